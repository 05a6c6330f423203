// Stands in for the Access OLE DB provider: hands the SQL to SQLite.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    class OleDbConnection
    {
        public SqliteConnection db;
        /// <summary>
        /// Unlike the real class, the connection string goes unchanged to SQLite instead of an OLE
        /// DB provider.
        /// </summary>
        public OleDbConnection(string cs) => db = new SqliteConnection(cs);
        public void Open() => db.Open();
        public void Close() => db.Close();
    }

    class OleDbCommand
    {
        SqliteCommand cmd;
        public OleDbCommand(string sql, OleDbConnection conn) => cmd = new SqliteCommand(sql, conn.db);
        public int ExecuteNonQuery() => cmd.ExecuteNonQuery();
    }

    class OleDbDataAdapter : Common.DbDataAdapter
    {
        public OleDbDataAdapter(string sql, string cs) => SelectCommand = new SqliteCommand(sql, new SqliteConnection(cs));
    }
}
