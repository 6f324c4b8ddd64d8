/*
 * Reads and writes rows of the ShuiFa table and of ShuiFaLeiBieMx, a link table that pairs ShuiFa
 * IDs with classes IDs. All database work goes through the static DbHelperOleDb helpers. Writes
 * that touch several rows, such as replacing links or deleting a record with its links, are
 * collected into an ArrayList and sent in one ExecuteSqlTran call. The list queries append the
 * caller's text directly after an existing condition, so that text has to begin with a connective
 * such as " and ". Exists(string) is the exception and takes a complete condition.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Maticsoft.DBUtility;//Please add references
using System.Collections;

namespace ElriLio.DAL
{
	/// <summary>
	/// 数据访问类:ShuiFa
	/// </summary>
	public class ShuiFa
	{
		public ShuiFa()
		{}
		#region  BasicMethod

        /// <summary>
        /// 取得最大的ID
        /// </summary>
        public int GetID()
        {
            // Max(id) yields one row even on an empty table, holding NULL. DBNull converts to an
            // empty string, so the check below leaves Code at 0. With ids 3, 7 and 12 the result
            // is 12.
            string sql = "select Max(id) as code from shuifa ";
            DataSet ds = DbHelperOleDb.Query(sql);
            int Code = 0;
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["code"].ToString() != "")
            {
                Code = int.Parse(ds.Tables[0].Rows[0]["code"].ToString());
            }
            return Code;

        }

        /// <summary>
        /// 判断某id是否存在库中
        /// </summary>
        public bool Exists(int ID)
        {
           
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ShuiFa");
            strSql.Append(" where ID=@ID ");
            // OleDb binds parameters by position rather than by name, so the array order must
            // match the order of the placeholders in the SQL.
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据查询条件查询相关记录
        /// </summary>
        public int Exists(string strwhere)
        {
            // strwhere is the whole condition after "where", for example "ID=5". The count comes
            // from loading every matching row into the DataSet.
            string strSql = "select * from ShuiFa where " + strwhere;
            DataSet ds = DbHelperOleDb.Query(strSql);
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 取出所有分类的名称，以逗号方式间隔
        /// </summary>
        public string GetLiebieStrs(string shuifaid)
        {
            // Joins the link table to classes, so the query returns one row per class linked to
            // the given ShuiFa ID. The Name column of each row is collected.
            string strSql = "select * from classes,ShuiFaLeiBieMX where id = ShuiFaLeiBieMX.LeibieID and ShuiFaID = @ShuiFaID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ShuiFaID", OleDbType.Integer,4)			};
            // A string is assigned to an Integer parameter, so shuifaid has to hold an integer for
            // the conversion to succeed when the query runs.
            parameters[0].Value = shuifaid;
            DataSet ds = DbHelperOleDb.Query(strSql, parameters);
            string str = "";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Only the last name goes without a comma. Rows A, B, C give "A,B,C", one row
                // gives "A", and no rows give "".
                if (i != ds.Tables[0].Rows.Count - 1)
                {
                    str = str + ds.Tables[0].Rows[i]["Name"].ToString() + ",";
                }
                else
                {
                    str += ds.Tables[0].Rows[i]["Name"].ToString();
                }
            }
            return str;
           
        }
        //判断类别ID中是否包含税法
        public bool getshuifabyLeibieID(int nleibieid)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns true when at least one link row references the given class ID.
            strSql.Append("select count(1) from ShuiFaLeiBieMx");
            strSql.Append(" where LeiBieID=@LeiBieID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@LeiBieID", OleDbType.Integer,4)			};
            parameters[0].Value = nleibieid;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 取得类别ID以及类别的名称
        /// </summary>
        /// <param name="strleibieNames">以逗号格式，，且转变ref内容</param>
        public string getLeiBies(string strshuifaid, ref string strleibieNames)
        {
            // Uses the same join as GetLiebieStrs, but returns the IDs and passes the names back
            // through the ref argument.
            string strSql = "select * from ShuiFaLeiBieMx,classes where classes.id = ShuiFaLeiBieMx.LeiBieID and ShuiFaID = @ShuiFaID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ShuiFaID", OleDbType.Integer,4)			};
            parameters[0].Value = strshuifaid;

            DataSet ds = DbHelperOleDb.Query(strSql, parameters);
            string str = "";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Every ID is followed by a comma, including the last, so links 3 and 8 give
                // "3,8,". Names are appended to whatever strleibieNames held on entry, so callers
                // pass "" to get a fresh list. The trailing comma makes this output unsuitable for
                // ToIdList as it stands.
                str = str + ds.Tables[0].Rows[i]["LeibieID"].ToString() + ",";
                strleibieNames = strleibieNames + ds.Tables[0].Rows[i]["Name"].ToString()+",";
            }
            return str;
        }

        /// <summary>
        /// 添加税法类别与id
        /// </summary>
        /// <param name="leiBieIDs"></param>
        /// <param name="shuifaid"></param>
        public void AddLeiBieMX(string[] leiBieIDs, int shuifaid)
        {
            string strSql = "";
            ArrayList strList = new ArrayList();
            // Each class ID goes through int.Parse before it is put into the SQL. A non-numeric
            // entry therefore throws before anything runs. An empty array sends an empty list to
            // ExecuteSqlTran.
            for (int i = 0; i < leiBieIDs.Length; i++)
            {
                strSql = "";

                strSql += "insert into ShuiFaLeiBieMx(";
                strSql += "ShuiFaID,LeibieID)";
                strSql = strSql + " values (" + shuifaid + "," + int.Parse(leiBieIDs[i]) + ")";
                strList.Add(strSql);
            }
            DbHelperOleDb.ExecuteSqlTran(strList);
           

        }

        /// <summary>
        /// Parses each comma-separated piece as an int and rejoins the pieces, so the IN lists
        /// built from it hold only numbers. For example, " 4,07" becomes "4,7". An empty string, or
        /// a trailing comma such as "3,8,", leaves an empty piece, and int.Parse throws
        /// FormatException on it.
        /// </summary>
        private static string ToIdList(string ids)
        {
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = int.Parse(parts[i]).ToString();
            }
            return string.Join(",", parts);
        }

        //删除类别ids
        public void delLeiBieMx(string strshuifaid)
        {
            string strSql = "";
            // strshuifaid may list several ShuiFa IDs, and the link rows of each one are removed.
            strSql = "delete from ShuiFaLeiBieMx where ShuiFaID in (" + ToIdList(strshuifaid) + ")";
            DbHelperOleDb.ExecuteSql(strSql);
        }

        //更新类别ids到税法
        public void UpdateLeiBieMX(string[] leiBieIDs, int shuifaid)
        {
            string strSql = "";
            ArrayList strList = new ArrayList();
            // The delete is queued before the inserts, so after the batch runs the links equal
            // exactly leiBieIDs. An empty array just removes every link. A duplicate ID in the
            // array is inserted twice.
            strSql = "delete from ShuiFaLeiBieMx where ShuiFaID = " + shuifaid;

            strList.Add(strSql);
            for (int i = 0; i < leiBieIDs.Length; i++)
            {
                strSql = "";


                strSql += "insert into ShuiFaLeiBieMx(";
                strSql += "ShuiFaID,LeibieID)";
                strSql = strSql + " values (" + shuifaid + "," + int.Parse(leiBieIDs[i]) + ")";
                strList.Add(strSql);
            }
            DbHelperOleDb.ExecuteSqlTran(strList);

        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(ElriLio.Model.ShuiFa model)
		{
			// The column list leaves out ID and FaWenJiGuan. GetModel reads FaWenJiGuan, but
			// neither Add nor Update writes it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into ShuiFa(");
			strSql.Append("Title,Context,FlieID,Province,ReleaseDate,YouXiaoXing,FileYear,FileBianHao,FileZi)");
			strSql.Append(" values (");
			strSql.Append("@Title,@Context,@FlieID,@Province,@ReleaseDate,@YouXiaoXing,@FileYear,@FileBianHao,@FileZi)");
			// These are positional parameters, so they follow the column order above. Context is
			// given size 0.
			OleDbParameter[] parameters = {
					new OleDbParameter("@Title", OleDbType.VarChar,100),
					new OleDbParameter("@Context", OleDbType.VarChar,0),
					new OleDbParameter("@FlieID", OleDbType.VarChar,50),
					new OleDbParameter("@Province", OleDbType.VarChar,10),
					new OleDbParameter("@ReleaseDate", OleDbType.Date),
					new OleDbParameter("@YouXiaoXing", OleDbType.VarChar,50),
                    new OleDbParameter("@FileYear", OleDbType.VarChar,10),
                    new OleDbParameter("@FileBianHao", OleDbType.VarChar,20),
                    new OleDbParameter("@FileZi", OleDbType.VarChar,10)};
			parameters[0].Value = model.Title;
			parameters[1].Value = model.Context;
			parameters[2].Value = model.FlieID;
			parameters[3].Value = model.Province;
			parameters[4].Value = model.ReleaseDate;
			parameters[5].Value = model.YouXiaoXing;
            parameters[6].Value = model.FileYear;
            parameters[7].Value = model.FileBianHao;
            parameters[8].Value = model.FileZi;
			// Returns true only when the insert affected at least one row.
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ElriLio.Model.ShuiFa model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update ShuiFa set ");
			strSql.Append("Title=@Title,");
			strSql.Append("Context=@Context,");
			strSql.Append("FlieID=@FlieID,");
			strSql.Append("Province=@Province,");
			strSql.Append("ReleaseDate=@ReleaseDate,");
			strSql.Append("YouXiaoXing=@YouXiaoXing,");
            strSql.Append("FileYear=@FileYear,");
            strSql.Append("FileBianHao=@FileBianHao,");
            strSql.Append("FileZi=@FileZi");
			strSql.Append(" where ID=@ID ");
			// @ID comes last because its placeholder is last in the SQL text, after the nine SET
			// values.
			OleDbParameter[] parameters = {
					new OleDbParameter("@Title", OleDbType.VarChar,100),
					new OleDbParameter("@Context", OleDbType.VarChar,0),
					new OleDbParameter("@FlieID", OleDbType.VarChar,50),
					new OleDbParameter("@Province", OleDbType.VarChar,10),
					new OleDbParameter("@ReleaseDate", OleDbType.Date),
					new OleDbParameter("@YouXiaoXing", OleDbType.VarChar,50),
                    new OleDbParameter("@FileYear", OleDbType.VarChar,10),
                    new OleDbParameter("@FileBianHao", OleDbType.VarChar,20),
                    new OleDbParameter("@FileZi", OleDbType.VarChar,10),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
			parameters[0].Value = model.Title;
			parameters[1].Value = model.Context;
			parameters[2].Value = model.FlieID;
			parameters[3].Value = model.Province;
			parameters[4].Value = model.ReleaseDate;
			parameters[5].Value = model.YouXiaoXing;
            parameters[6].Value = model.FileYear;
            parameters[7].Value = model.FileBianHao;
            parameters[8].Value = model.FileZi;
			parameters[9].Value = model.ID;

			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			ArrayList strList=new ArrayList();
            // Deletes the ShuiFa row and its link rows in one ExecuteSqlTran call, so links are
            // not left pointing at a removed record. The result is whatever the helper returns.
            string strSql = "delete from ShuiFa where ID = " + ID;
            strList.Add(strSql);
            strSql = "delete from ShuiFaLeiBieMx where ShuiFaID = " + ID;
            strList.Add(strSql);
			return DbHelperOleDb.ExecuteSqlTran(strList);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool Delete(string strid)
        {
            ArrayList strList = new ArrayList();
            // The normalized list serves both deletes. Input "5,9" produces "ID in (5,9)" and
            // "ShuiFaID in (5,9)".
            string idList = ToIdList(strid);
            string strSql = "delete from ShuiFa where ID in (" + idList + ")";
            strList.Add(strSql);
            strSql = "delete from ShuiFaLeiBieMx where ShuiFaID in (" + idList + ")";
            strList.Add(strSql);
            return DbHelperOleDb.ExecuteSqlTran(strList);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ElriLio.Model.ShuiFa GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,Title,Context,FlieID,Province,FaWenJiGuan,ReleaseDate,YouXiaoXing,FileYear,FileBianHao,FileZi from ShuiFa ");
			strSql.Append(" where ID=@ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			ElriLio.Model.ShuiFa model=new ElriLio.Model.ShuiFa();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString(),parameters);
			// Returns null when no row has this ID. Otherwise the model is filled from the first
			// row.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				model.Title=ds.Tables[0].Rows[0]["Title"].ToString();
				model.Context=ds.Tables[0].Rows[0]["Context"].ToString();
				model.FlieID=ds.Tables[0].Rows[0]["FlieID"].ToString();
				model.Province=ds.Tables[0].Rows[0]["Province"].ToString();
				model.FaWenJiGuan=ds.Tables[0].Rows[0]["FaWenJiGuan"].ToString();
				// An empty ReleaseDate leaves the model's default value in place. A filled one is
				// turned into a string and parsed back into a DateTime.
				if(ds.Tables[0].Rows[0]["ReleaseDate"].ToString()!="")
				{
					model.ReleaseDate=DateTime.Parse(ds.Tables[0].Rows[0]["ReleaseDate"].ToString());
				}
				model.YouXiaoXing=ds.Tables[0].Rows[0]["YouXiaoXing"].ToString();
				model.FileYear=ds.Tables[0].Rows[0]["FileYear"].ToString();
				model.FileBianHao=ds.Tables[0].Rows[0]["FileBianHao"].ToString();
				model.FileZi=ds.Tables[0].Rows[0]["FileZi"].ToString();
				return model;
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// 根据where的某一个内容返回需要的结果集
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            string strSql = "SELECT shuifa.id,Title,Context,FlieID,Province,ReleaseDate,YouXiaoXing,FileYear,FileBianHao,FileZi";
            // The inner join through the link table gives one row per ShuiFa–class pair. A ShuiFa
            // with three classes appears three times, and one with no classes does not appear. The
            // caller's condition can refer to class columns through the alias leibie.
            strSql += " FROM shuiFa, (SELECT * FROM classes, shuiFaLeiBieMx WHERE classes.id=shuiFaLeiBieMx.LeibieID) AS leibie";
            strSql += " WHERE leibie.shuifaid=shuifa.id  ";
            // strWhere is appended right after the join condition, so a non-empty value has to
            // start with " and ". A null value would throw on Trim.
            if (strWhere.Trim() != "")
            {
                strSql += strWhere;
            }
            // Sorts the newest ReleaseDate first.
            strSql += " order by ReleaseDate desc";

            return DbHelperOleDb.Query(strSql);
        }

        /// <summary>
        /// 获得税法的数据
        /// </summary>
        public DataSet GetShuiFaList(string strWhere)
        {
            // "1= 1" gives an optional " and ..." fragment something to attach to. An empty
            // strWhere returns every row.
            string strSql = "select * from shuifa where 1= 1 ";
               if (strWhere.Trim() != "")
            {
                strSql += strWhere;
            }
            strSql += " order by ReleaseDate desc";

            return DbHelperOleDb.Query(strSql);
        }

        /// <summary>
        /// 根据id取得结果集
        /// </summary>
        public DataSet getListbyid(string strid)
        {
            string strSql;
            strSql = "select * from shuifa where id = @ID";
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            // The string ID is bound to an Integer parameter, so it has to hold an integer value.
            parameters[0].Value = strid;

            return DbHelperOleDb.Query(strSql, parameters);

        }
        /// <summary>
        /// 根据条件返回结果集
        /// </summary>
        public DataSet GetListShuiFa(string strWhere)
        {
            // Applies the same fragment rule as GetShuiFaList but adds no ordering, so rows come
            // back in whatever order the database returns them.
            string strSql = "select * from shuifa where 1 = 1";
               if (strWhere.Trim() != "")
            {
                strSql += strWhere;
            }

            return DbHelperOleDb.Query(strSql);
        }
        #endregion  BasicMethod
    }
}
