// Stands in for Oracle.DataAccess (Oracle.DataAccess.Client and Oracle.DataAccess.Types), the
// unmanaged Oracle data provider: the Oracle client and server can't be had here. It offers only the
// members DBQuery, Item_ and SQLOraCheck call and hands the SQL on to SQLite; the SERVICE_NAME of the
// connect descriptor names the SQLite database file.
namespace Oracle.DataAccess.Types
{
}

namespace Oracle.DataAccess.Client
{
    using System.Data;
    using System.Data.SQLite;
    using System.Text.RegularExpressions;

    public class OracleConnection
    {
        internal SQLiteConnection con = new SQLiteConnection();

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return con.State; }
        }

        public void Open()
        {
            Match m = Regex.Match(ConnectionString ?? "", @"SERVICE_NAME\s*=\s*([^)]*)\)", RegexOptions.IgnoreCase);
            if (!m.Success || m.Groups[1].Value.Trim() == "")
                throw new System.ArgumentException("The connect descriptor names no SERVICE_NAME.");
            // FailIfMissing: an unknown service is an error, as with a real server.
            con = new SQLiteConnection("Data Source=" + m.Groups[1].Value.Trim() + ";FailIfMissing=True");
            con.Open();
        }

        public void Close()
        {
            con.Close();
        }

        public OracleCommand CreateCommand()
        {
            return new OracleCommand(this);
        }
    }

    public class OracleCommand
    {
        private readonly OracleConnection connection;

        internal OracleCommand(OracleConnection connection)
        {
            this.connection = connection;
        }

        public string CommandText { get; set; }

        public OracleDataReader ExecuteReader()
        {
            return new OracleDataReader(new SQLiteCommand(CommandText, connection.con).ExecuteReader());
        }
    }

    public class OracleDataReader
    {
        private readonly SQLiteDataReader reader;

        internal OracleDataReader(SQLiteDataReader reader)
        {
            this.reader = reader;
        }

        public bool HasRows
        {
            get { return reader.HasRows; }
        }

        public int FieldCount
        {
            get { return reader.FieldCount; }
        }

        public string GetName(int i)
        {
            return reader.GetName(i);
        }

        public object GetValue(int i)
        {
            return reader.GetValue(i);
        }

        public bool Read()
        {
            return reader.Read();
        }
    }

    public class OracleDataAdapter
    {
        private readonly SQLiteDataAdapter adapter;

        public OracleDataAdapter(string selectCommandText, OracleConnection connection)
        {
            adapter = new SQLiteDataAdapter(selectCommandText, connection.con);
        }

        public int Fill(DataSet dataSet)
        {
            return adapter.Fill(dataSet);
        }
    }
}
