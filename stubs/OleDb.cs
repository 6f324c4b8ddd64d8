// Stand-in for the Jet engine behind System.Data.OleDb: Mono's OleDb throws NotImplementedException.
// Only the members this project calls; each call is handed on to Mono.Data.Sqlite over the file
// named by "Data Source=" in the connection string (Provider is ignored).
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { Integer, VarChar, Date }

    public class OleDbParameter
    {
        /// <summary>
        /// The type and size are dropped, and ParameterName alone binds the value in ToSqlite; real
        /// OleDb uses the type and size and binds parameters by their order, ignoring their names.
        /// </summary>
        public OleDbParameter(string name, OleDbType type, int size = 0) { ParameterName = name; }
        public string ParameterName { get; }
        public object Value { get; set; }
    }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            string path = "";
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    path = part.Substring(eq + 1).Trim().Replace('\\', '/');
            }
            Inner = new SqliteConnection("Data Source=" + path);
        }

        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }
        public OleDbTransaction BeginTransaction() { return new OleDbTransaction(Inner.BeginTransaction()); }
    }

    public class OleDbTransaction
    {
        internal readonly SqliteTransaction Inner;
        internal OleDbTransaction(SqliteTransaction inner) { Inner = inner; }
        public void Commit() { Inner.Commit(); }
        public void Rollback() { Inner.Rollback(); }
    }

    public class OleDbCommand
    {
        public OleDbCommand() { }
        public OleDbCommand(string commandText, OleDbConnection connection) { CommandText = commandText; Connection = connection; }
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public List<OleDbParameter> Parameters { get; } = new List<OleDbParameter>();

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(CommandText, Connection.Inner);
            if (Transaction != null) cmd.Transaction = Transaction.Inner;
            foreach (OleDbParameter p in Parameters)
                cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value));
            return cmd;
        }

        public int ExecuteNonQuery() { using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteNonQuery(); }
        public object ExecuteScalar() { using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteScalar(); }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand command;
        public OleDbDataAdapter(OleDbCommand selectCommand) { command = selectCommand; }
        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand cmd = command.ToSqlite())
                return new SqliteDataAdapter(cmd).Fill(dataSet);
        }
    }
}
