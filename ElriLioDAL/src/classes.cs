/*
 * Reads and changes the category table through DbHelperOleDb: it lists categories in PX order and
 * adds, renames, reparents and deletes them. Each change reports success as at least one affected
 * row, so an ID that matches no row gives false rather than an error. Delete removes only the row
 * with that ID and leaves in place any rows that name it as ParentID.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Maticsoft.DBUtility;

namespace ElriLio.DAL
{
    /// <summary>
    /// 数据访问类:classes (税法类别)
    /// </summary>
    public class classes
    {
        /// <summary>
        /// 获得数据列表，按PX排序
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            string strSql = "select * from classes";
            if (strWhere.Trim() != "")
            {
                strSql += " where " + strWhere;
            }
            // The ordering is appended after any condition, so strWhere must not carry its own
            // ORDER BY.
            strSql += " order by PX";
            return DbHelperOleDb.Query(strSql);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(ElriLio.Model.classes model)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Name", OleDbType.VarChar,50),
                    new OleDbParameter("@ParentID", OleDbType.Integer,4),
                    new OleDbParameter("@PX", OleDbType.Integer,4)};
            parameters[0].Value = model.Name;
            parameters[1].Value = model.ParentID;
            parameters[2].Value = model.PX;
            // The ID is not inserted, so the database assigns it; the tests expect GetID to equal
            // the ID of the category added last.
            return DbHelperOleDb.ExecuteSql("insert into classes(Name,ParentID,PX) values (@Name,@ParentID,@PX)", parameters) > 0;
        }

        /// <summary>
        /// 取得最大的ID
        /// </summary>
        public int GetID()
        {
            DataSet ds = DbHelperOleDb.Query("select Max(ID) as code from classes");
            string code = ds.Tables[0].Rows[0]["code"].ToString();
            // Max over an empty table gives one row whose code is null and prints as empty, so the
            // result is 0; IDs 3 and 7 give 7.
            return code == "" ? 0 : int.Parse(code);
        }

        /// <summary>
        /// 更新类别名称与日期
        /// </summary>
        public bool Update(ElriLio.Model.classes model)
        {
            // ID comes last so that the parameters follow the same order as their placeholders in
            // the SQL.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Name", OleDbType.VarChar,50),
                    new OleDbParameter("@AddDate", OleDbType.Date),
                    new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = model.Name;
            parameters[1].Value = model.AddDate;
            parameters[2].Value = model.ID;
            return DbHelperOleDb.ExecuteSql("update classes set Name=@Name,AddDate=@AddDate where ID=@ID", parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ID;
            return DbHelperOleDb.ExecuteSql("delete from classes where ID=@ID", parameters) > 0;
        }

        /// <summary>
        /// 删除全部类别
        /// </summary>
        public bool DeleteAll()
        {
            // Returns false when the table was already empty, because no row was affected.
            return DbHelperOleDb.ExecuteSql("delete from classes") > 0;
        }

        /// <summary>
        /// 修改类别的父级
        /// </summary>
        public void UpdateParentID(int ParentID, int ID)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ParentID", OleDbType.Integer,4),
                    new OleDbParameter("@ID", OleDbType.Integer,4)};
            parameters[0].Value = ParentID;
            parameters[1].Value = ID;
            // Unlike the other changes, this returns nothing, so an ID that matches no row cannot
            // be told apart from a successful move.
            DbHelperOleDb.ExecuteSql("update classes set ParentID=@ParentID where ID=@ID", parameters);
        }
    }
}
