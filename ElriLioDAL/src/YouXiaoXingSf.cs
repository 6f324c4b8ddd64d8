/*
 * Returns every row of the YouXiaoXingSf table, or only the rows matching strWhere, which is
 * appended after WHERE unchanged; a blank condition adds no WHERE.
 */
using System.Data;
using Maticsoft.DBUtility;

namespace ElriLio.DAL
{
    /// <summary>
    /// 数据访问类:YouXiaoXingSf (税法有效性)
    /// </summary>
    public class YouXiaoXingSf
    {
        public DataSet GetList(string strWhere)
        {
            string strSql = "select * from YouXiaoXingSf";
            if (strWhere.Trim() != "")
            {
                strSql += " where " + strWhere;
            }
            return DbHelperOleDb.Query(strSql);
        }
    }
}
