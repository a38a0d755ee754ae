// Stand-in for System.Data.OleDb and the Access/Jet engine, which can't run here. It is compiled
// into the program, so MyModule and Myclass use it instead of System.Data's OleDb classes, and it
// hands every call on to SQLite (Mono.Data.Sqlite). Only the members the code calls are here.
// The Jet and SQL Server forms the code writes are turned into SQLite's: select top N (also inside
// parentheses), @@IDENTITY and "int identity(1,1) primary key"; len(), Rnd(), timer() and NEWID()
// are registered as SQLite functions. A Jet connection string opens its Data Source file; a
// server string (Provider=sqloledb;...;Database=NAME) opens server/NAME.db beside the program
// when that file exists and otherwise fails like a server that can't be reached.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbException : Exception
    {
        public OleDbException(string message) : base(message) { }
    }

    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;
        private readonly string connectionString;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(LenFunction));
            SqliteFunction.RegisterFunction(typeof(RndFunction));
            SqliteFunction.RegisterFunction(typeof(TimerFunction));
            SqliteFunction.RegisterFunction(typeof(NewIdFunction));
        }

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        public void Open()
        {
            string file = DataFile(connectionString);
            if (!File.Exists(file))
            {
                throw new OleDbException("找不到数据库文件或服务器不可用: " + file);
            }
            Inner = new SqliteConnection("Data Source=" + file + ";Version=3;");
            Inner.Open();
        }

        /// <summary>
        /// The file a connection string names: Data Source for Jet, server/Database.db for a
        /// SQL Server string.
        /// </summary>
        internal static string DataFile(string connectionString)
        {
            var parts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0)
                {
                    parts[part.Substring(0, eq).Trim()] = part.Substring(eq + 1).Trim();
                }
            }
            string provider;
            parts.TryGetValue("Provider", out provider);
            if (provider != null && provider.IndexOf("sqloledb", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return Path.Combine(System.Windows.Forms.Application.StartupPath, "server", parts["Database"] + ".db");
            }
            return parts["Data Source"];
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            // Only the column schema is asked for: restrictions are catalog, schema, table, column.
            var table = new DataTable("Columns");
            table.Columns.Add("TABLE_NAME", typeof(string));
            table.Columns.Add("COLUMN_NAME", typeof(string));
            string tableName = Convert.ToString(restrictions[2]);
            string columnName = restrictions.Length > 3 ? restrictions[3] as string : null;
            using (var cmd = new SqliteCommand("PRAGMA table_info(\"" + tableName.Replace("\"", "\"\"") + "\")", Inner))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    string name = reader["name"].ToString();
                    if (columnName == null || string.Equals(name, columnName, StringComparison.OrdinalIgnoreCase))
                    {
                        table.Rows.Add(tableName, name);
                    }
                }
            }
            return table;
        }

        public void Close()
        {
            if (Inner != null)
            {
                Inner.Close();
            }
        }

        public void Dispose()
        {
            if (Inner != null)
            {
                Inner.Dispose();
                Inner = null;
            }
        }
    }

    public class OleDbTransaction : IDisposable
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit() { Inner.Commit(); }

        public void Rollback() { Inner.Rollback(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public class OleDbCommand : IDisposable
    {
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection) : this(commandText, connection, null) { }

        public OleDbCommand(string commandText, OleDbConnection connection, OleDbTransaction transaction)
        {
            CommandText = commandText;
            Connection = connection;
            Transaction = transaction;
        }

        internal SqliteCommand Build()
        {
            string sql = JetSql.Translate(CommandText);
            var cmd = new SqliteCommand(sql, Connection.Inner);
            if (Transaction != null)
            {
                cmd.Transaction = Transaction.Inner;
            }
            // Only the parameters the statement names are bound: MyModule keeps the insert's
            // parameters on the command when it asks for @@IDENTITY.
            foreach (var p in Parameters)
            {
                if (Regex.IsMatch(sql, Regex.Escape(p.ParameterName) + @"(?!\w)"))
                {
                    cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value ?? DBNull.Value));
                }
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (var cmd = Build())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (var cmd = Build())
            {
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, connection);
        }

        public int Fill(DataSet dataSet)
        {
            using (var cmd = SelectCommand.Build())
            using (var adapter = new SqliteDataAdapter(cmd))
            {
                return adapter.Fill(dataSet);
            }
        }
    }

    /// <summary>
    /// Rewrites the Jet and SQL Server forms that the program writes into SQLite's.
    /// </summary>
    internal static class JetSql
    {
        public static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bint\s+identity\s*\(\s*1\s*,\s*1\s*\)\s+primary\s+key", "integer primary key autoincrement", RegexOptions.IgnoreCase);
            Match m;
            while ((m = Regex.Match(sql, @"\bselect(?:\s+distinct)?(\s+top\s+(\d+))\s", RegexOptions.IgnoreCase)).Success)
            {
                int end = EndOfSelect(sql, m.Index);
                sql = sql.Substring(0, end) + " limit " + m.Groups[2].Value + " " + sql.Substring(end);
                sql = sql.Remove(m.Groups[1].Index, m.Groups[1].Length);
            }
            return sql;
        }

        /// <summary>
        /// The end of the select that starts at start: the parenthesis that closes around it, or
        /// the end of the text. Quoted text is skipped.
        /// </summary>
        private static int EndOfSelect(string sql, int start)
        {
            int depth = 0;
            bool quoted = false;
            for (int i = start; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    quoted = !quoted;
                }
                else if (!quoted && c == '(')
                {
                    depth++;
                }
                else if (!quoted && c == ')')
                {
                    if (depth == 0)
                    {
                        return i;
                    }
                    depth--;
                }
            }
            return sql.Length;
        }
    }

    [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class LenFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return args[0] == null || args[0] is DBNull ? (object)DBNull.Value : Convert.ToString(args[0]).Length;
        }
    }

    [SqliteFunction(Name = "Rnd", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class RndFunction : SqliteFunction
    {
        private static readonly Random random = new Random();

        public override object Invoke(object[] args)
        {
            return random.NextDouble();
        }
    }

    [SqliteFunction(Name = "timer", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal class TimerFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return DateTime.Now.TimeOfDay.TotalSeconds;
        }
    }

    [SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal class NewIdFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return Guid.NewGuid().ToString();
        }
    }
}
