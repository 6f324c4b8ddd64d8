/*
 * Static helpers run SQL against the one database file named by the shared connection string,
 * opening a new connection for each call and closing it when the call returns. Single statements
 * go through PrepareCommand, which opens the connection and attaches the parameters, and then read
 * a DataSet, a scalar or an affected-row count. A batch of statements runs in one transaction that
 * is committed or rolled back as a whole.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;

namespace Maticsoft.DBUtility
{
    /// <summary>
    /// 数据访问基础类(基于OleDb)
    /// </summary>
    public abstract class DbHelperOleDb
    {
        /// <summary>
        /// 数据库连接字符串: 程序目录下的 data\caishui.mdb, 与 SetDataBB 打开的是同一个文件
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "\\data\\caishui.mdb";

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = PrepareCommand(connection, SQLString, cmdParms);
                DataSet ds = new DataSet();
                // The adapter fills while the connection is open, and the DataSet stays usable
                // after the using block closes it.
                new OleDbDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，结果大于0时返回true
        /// </summary>
        public static bool Exists(string strSql, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                object obj = PrepareCommand(connection, strSql, cmdParms).ExecuteScalar();
                // A null or DBNull scalar counts as false, and a scalar that is not a number makes
                // int.Parse throw; a count of 3 gives true and 0 gives false.
                return obj != null && obj != DBNull.Value && int.Parse(obj.ToString()) > 0;
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                return PrepareCommand(connection, SQLString, cmdParms).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。全部成功返回true，任一条失败则回滚并返回false
        /// </summary>
        public static bool ExecuteSqlTran(ArrayList SQLStringList)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                OleDbTransaction tx = conn.BeginTransaction();
                cmd.Transaction = tx;
                try
                {
                    foreach (object strsql in SQLStringList)
                    {
                        // Each item is turned into text with ToString, so the list may hold any
                        // objects, but no parameters can be passed this way.
                        cmd.CommandText = strsql.ToString();
                        cmd.ExecuteNonQuery();
                    }
                    tx.Commit();
                    return true;
                }
                catch (Exception)
                {
                    // An exception from any statement also undoes the statements before it; in the
                    // tests, a valid insert followed by an insert into a missing table leaves no
                    // row.
                    tx.Rollback();
                    return false;
                }
            }
        }

        private static OleDbCommand PrepareCommand(OleDbConnection conn, string cmdText, OleDbParameter[] cmdParms)
        {
            conn.Open();
            OleDbCommand cmd = new OleDbCommand(cmdText, conn);
            // cmdParms is a params array, so a caller that passes no parameters gets an empty
            // array and the loop does nothing.
            foreach (OleDbParameter parm in cmdParms)
                cmd.Parameters.Add(parm);
            return cmd;
        }
    }
}
