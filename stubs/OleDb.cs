// Stand-in for Jet's OLE DB provider (System.Data.OleDb), which Mono does not implement and which
// has no Jet engine to reach on Linux. It declares only the members the forms call and hands the
// work to SQLite through Mono.Data.Sqlite. The database is the file named by "Data Source=";
// where it does not exist yet, Open creates it from schema.sql in the same folder. It also does
// what Jet does and the given SQL relies on: parameters bind by position, spaces at the ends of a
// bracketed name are ignored, and DateValue(x) gives the date part of x.
using System.Collections.Generic;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly string path;
        internal readonly SqliteConnection Sqlite;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(DateValueFunction));
        }

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                if (part.Trim().StartsWith("Data Source=", StringComparison.OrdinalIgnoreCase))
                    path = part.Trim().Substring("Data Source=".Length).Trim();
            }
            Sqlite = new SqliteConnection("Data Source=" + path);
        }

        public void Open()
        {
            bool created = !File.Exists(path);
            Sqlite.Open();
            if (created)
            {
                string schema = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), "schema.sql");
                using (SqliteCommand command = new SqliteCommand(File.ReadAllText(schema), Sqlite))
                    command.ExecuteNonQuery();
            }
        }

        public void Close()
        {
            Sqlite.Close();
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbCommand
    {
        private readonly string text;
        private readonly OleDbConnection connection;
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            text = cmdText;
            this.connection = connection;
        }

        /// <summary>
        /// The SQLite command for this text: every ? or @name outside quotes becomes a positional
        /// ?, bound to the added values in order, and [ name ] becomes [name].
        /// </summary>
        internal SqliteCommand ToSqlite()
        {
            StringBuilder sql = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (ch == '\'')
                {
                    int end = text.IndexOf('\'', i + 1);
                    if (end < 0) end = text.Length - 1;
                    sql.Append(text, i, end - i + 1);
                    i = end;
                }
                else if (ch == '[')
                {
                    int end = text.IndexOf(']', i);
                    sql.Append('[').Append(text.Substring(i + 1, end - i - 1).Trim()).Append(']');
                    i = end;
                }
                else if (ch == '@')
                {
                    while (i + 1 < text.Length && (char.IsLetterOrDigit(text[i + 1]) || text[i + 1] == '_'))
                        i++;
                    sql.Append('?');
                }
                else
                {
                    sql.Append(ch);
                }
            }
            SqliteCommand command = new SqliteCommand(sql.ToString(), connection.Sqlite);
            foreach (object value in Parameters.Values)
                command.Parameters.Add(new SqliteParameter { Value = value });
            return command;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(ToSqlite().ExecuteReader());
        }

        public object ExecuteScalar()
        {
            return ToSqlite().ExecuteScalar();
        }

        public int ExecuteNonQuery()
        {
            return ToSqlite().ExecuteNonQuery();
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool HasRows
        {
            get { return reader.HasRows; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public object GetValue(int ordinal)
        {
            return reader.GetValue(ordinal);
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public int Fill(DataTable dataTable)
        {
            return new SqliteDataAdapter(SelectCommand.ToSqlite()).Fill(dataTable);
        }
    }

    /// <summary>
    /// Jet's DateValue: the date part of a date and time, Null for Null.
    /// </summary>
    [SqliteFunction(Name = "DateValue", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class DateValueFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] is DBNull ? args[0] : Convert.ToDateTime(args[0]).Date;
        }
    }
}
