// Stand-in for System.Data.OleDb: Mono's classes throw NotImplementedException and there is no Jet
// engine here. Only the members the program calls, handed on to Mono.Data.Sqlite. The connection
// string's Data Source names the database file (backslashes become slashes, Provider is ignored);
// a missing file fails to open, and "?" placeholders bind by position.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Date = 7
    }

    public sealed class OleDbConnection
    {
        private readonly string connectionString;
        private readonly SqliteConnection inner = new SqliteConnection();

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// The SQLite connection, pointed at the Data Source file whenever it is closed, so that a
        /// data adapter can open it too.
        /// </summary>
        internal SqliteConnection Inner
        {
            get
            {
                if (inner.State == ConnectionState.Closed)
                {
                    DbConnectionStringBuilder given = new DbConnectionStringBuilder();
                    given.ConnectionString = connectionString;
                    SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
                    sqlite.DataSource = given["Data Source"].ToString().Replace('\\', '/');
                    sqlite.FailIfMissing = true;
                    inner.ConnectionString = sqlite.ConnectionString;
                }
                return inner;
            }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            inner.Close();
        }
    }

    public sealed class OleDbParameter
    {
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter();
            parameter.Value = value;
            Items.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// The type is ignored here, and the value starts as null, which is bound as DBNull. The
        /// real OleDbParameterCollection.Add records the given OleDbType on the parameter.
        /// </summary>
        public OleDbParameter Add(string parameterName, OleDbType type)
        {
            return AddWithValue(parameterName, null);
        }

        public void Clear()
        {
            Items.Clear();
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        /// <summary>
        /// Unnamed SQLite parameters fill the "?" placeholders in the order they were added.
        /// </summary>
        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = new SqliteCommand(CommandText, Connection.Inner);
            foreach (OleDbParameter parameter in Parameters.Items)
            {
                SqliteParameter bound = new SqliteParameter();
                bound.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(bound);
            }
            return command;
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteScalar();
            }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteNonQuery();
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(ToSqlite().ExecuteReader());
        }

        /// <summary>
        /// Dispose does nothing in this stub. The real OleDbCommand releases its resources on
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public sealed class OleDbDataReader
    {
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public object this[string name]
        {
            get { return inner[name]; }
        }

        public object this[int ordinal]
        {
            get { return inner[ordinal]; }
        }

        public bool Read()
        {
            return inner.Read();
        }

        public void Close()
        {
            inner.Close();
        }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
            : this(new OleDbCommand(selectCommandText, connection))
        {
        }

        public OleDbCommand SelectCommand { get; private set; }

        public int Fill(DataSet dataSet)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.ToSqlite()))
            {
                return adapter.Fill(dataSet);
            }
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.ToSqlite()))
            {
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Dispose does nothing in this stub. The real OleDbDataAdapter disposes as a component.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
