// Stands in for System.Data.OleDb and the Jet 4.0 provider behind it, which Mono does not implement: only the
// members the program calls, handing the work to SQLite through Mono.Data.Sqlite. The connection string is taken
// as the program builds it ("Provider=...;Data Source=<dir>\lanravan2.esc"); Jet's yes/no literals become 1/0,
// "?" parameters bind by position in the order added, and a failing statement raises OleDbException.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnection
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder();
            given.ConnectionString = connectionString;
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            // SQLite opens the file itself, so the Windows separator the program writes is mapped here.
            sqlite.DataSource = ((string)given["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            sqlite.FailIfMissing = true;
            Sqlite = new SqliteConnection(sqlite.ConnectionString);
        }

        public void Open()
        {
            OleDbException.Run(() => { Sqlite.Open(); return 0; });
        }

        public void Close()
        {
            Sqlite.Close();
        }
    }

    internal sealed class OleDbCommand
    {
        private static readonly Regex JetLiterals = new Regex(@"'[^']*'|""[^""]*""|\b(yes|no)\b", RegexOptions.IgnoreCase);

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this()
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public int CommandTimeout { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand command = ToSqlite();
            return new OleDbDataReader(command, OleDbException.Run(() => command.ExecuteReader(behavior)));
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return OleDbException.Run(() => command.ExecuteNonQuery());
        }

        internal SqliteCommand ToSqlite()
        {
            string sql = JetLiterals.Replace(CommandText, m =>
                !m.Groups[1].Success ? m.Value : m.Value.Equals("yes", StringComparison.OrdinalIgnoreCase) ? "1" : "0");
            SqliteCommand command = new SqliteCommand(sql, Connection.Sqlite);
            foreach (object value in Parameters.Values)
                command.Parameters.Add(new SqliteParameter { Value = value }); // unnamed, so it fills the next "?"
            return command;
        }
    }

    internal sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        /// <summary>As with Jet, the name is not used: values fill the "?" marks in the order they are added.</summary>
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    internal sealed class OleDbDataReader
    {
        private readonly SqliteCommand _command;
        private readonly SqliteDataReader _reader;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader reader)
        {
            _command = command;
            _reader = reader;
        }

        public bool Read()
        {
            return OleDbException.Run(() => _reader.Read());
        }

        public int GetInt32(int ordinal)
        {
            return _reader.GetInt32(ordinal);
        }

        public string GetString(int ordinal)
        {
            return _reader.GetString(ordinal);
        }

        public bool GetBoolean(int ordinal)
        {
            return _reader.GetBoolean(ordinal);
        }

        public void Close()
        {
            _reader.Close();
            _command.Dispose();
        }
    }

    internal sealed class OleDbDataAdapter
    {
        private readonly SqliteDataAdapter _adapter = new SqliteDataAdapter();

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public DataTableMappingCollection TableMappings
        {
            get { return _adapter.TableMappings; }
        }

        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand command = SelectCommand.ToSqlite())
            {
                _adapter.SelectCommand = command;
                return OleDbException.Run(() => _adapter.Fill(dataSet));
            }
        }
    }

    internal sealed class OleDbException : ExternalException
    {
        private OleDbException(string message, Exception inner) : base(message, inner)
        {
        }

        internal static T Run<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }
    }
}
