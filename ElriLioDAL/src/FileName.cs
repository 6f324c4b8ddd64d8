/*
 * Returns every row of the FileName table, or only the rows matching strWhere, which is appended
 * after WHERE unchanged.
 */
using System.Data;
using Maticsoft.DBUtility;

namespace ElriLio.DAL
{
    /// <summary>
    /// 数据访问类:FileName (发文文字)
    /// </summary>
    public class FileName
    {
        public DataSet GetList(string strWhere)
        {
            string strSql = "select * from FileName";
            if (strWhere.Trim() != "")
            {
                strSql += " where " + strWhere;
            }
            return DbHelperOleDb.Query(strSql);
        }
    }
}
