// Stand-in for the Access (ACE OLE DB 12.0) provider, which does not exist on this machine, and for
// Mono's System.Data.OleDb, which throws NotImplementedException. Only the classes and members the
// program calls. An Access database file is served by SQLite (Mono.Data.Sqlite); an Excel 12.0
// connection string opens an .xlsx workbook through ClosedXML. What ACE does for this code is done
// here: parameters bind by position (a name repeated in one statement is one parameter), "Top n",
// #date# literals, dates given as text into Date/Time columns, Int32/Boolean/DateTime/Double values
// out, and engine errors as OleDbException with ErrorCode 0x80004005.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Every error gets the same HResult here. The OleDbException of System.Data.OleDb carries the
    /// provider's own HRESULT and fills an Errors collection, which this class does not have.
    /// </summary>
    public sealed class OleDbException : System.Runtime.InteropServices.ExternalException
    {
        public OleDbException(string message, Exception inner) : base(message, inner)
        {
            HResult = unchecked((int)0x80004005);
        }
    }

    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string Provider { get { return Get("Provider"); } set { this["Provider"] = value; } }
        public string DataSource { get { return Get("Data Source"); } set { this["Data Source"] = value; } }

        public OleDbConnectionStringBuilder() { }
        public OleDbConnectionStringBuilder(string connectionString) { ConnectionString = connectionString; }

        string Get(string key)
        {
            object value;
            return TryGetValue(key, out value) ? value.ToString() : "";
        }
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;
        internal XLWorkbook Workbook;

        public string ConnectionString { get; set; }

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        /// <summary>
        /// A connection that is already open is not refused here, unlike OleDbConnection, which
        /// throws InvalidOperationException when Open is called on it again.
        /// </summary>
        public void Open()
        {
            try
            {
                OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder(ConnectionString);
                string path = builder.DataSource.Trim().Replace('\\', Path.DirectorySeparatorChar);
                if (!Path.IsPathRooted(path) && !File.Exists(path))
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
                if (!File.Exists(path))
                    throw new FileNotFoundException("Could not find file '" + builder.DataSource + "'.");
                object extended;
                if (builder.TryGetValue("Extended Properties", out extended) && extended.ToString().Contains("Excel"))
                    Workbook = new XLWorkbook(path);
                else
                {
                    Sqlite = new SqliteConnection("Data Source=" + path + ";Default Timeout=30");
                    Sqlite.Open();
                    using (SqliteCommand check = Sqlite.CreateCommand())
                    {
                        check.CommandText = "PRAGMA foreign_keys = ON; SELECT count(*) FROM sqlite_master";
                        check.ExecuteScalar();
                    }
                }
            }
            catch (OleDbException) { throw; }
            catch (Exception ex)
            {
                Close();
                throw new OleDbException(ex.Message, ex);
            }
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Dispose();
            if (Workbook != null) Workbook.Dispose();
            Sqlite = null;
            Workbook = null;
        }

        public void Dispose() { Close(); }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        /// <summary>
        /// A deferred transaction, as ACE's: it locks nothing until this connection itself writes,
        /// so other connections may write meanwhile (TransactioninsoranceBIZ relies on it).
        /// </summary>
        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Sqlite.BeginTransaction(IsolationLevel.ReadCommitted), this);
        }

        /// <summary>Lists the worksheets of an Excel workbook as "Name$" in column 2 (TABLE_NAME).</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            // Both arguments are ignored. Any schema Guid gives the table list and restrictions
            // filter nothing, unlike OLE DB, which applies them. Only the first four of the
            // provider's schema columns are built.
            DataTable table = new DataTable("Tables");
            foreach (string column in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                table.Columns.Add(column);
            if (Workbook != null)
                foreach (IXLWorksheet sheet in Workbook.Worksheets)
                    table.Rows.Add(null, null, sheet.Name + "$", "TABLE");
            else
                using (SqliteCommand command = Sqlite.CreateCommand())
                {
                    command.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table'";
                    using (SqliteDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                            table.Rows.Add(null, null, reader.GetString(0), "TABLE");
                }
            return table;
        }
    }

    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction Sqlite;
        public OleDbConnection Connection { get; private set; }

        internal OleDbTransaction(SqliteTransaction sqlite, OleDbConnection connection) { Sqlite = sqlite; Connection = connection; }

        public void Commit() { Sqlite.Commit(); }
        public void Rollback() { Sqlite.Rollback(); }
    }

    public sealed class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
            Add(parameter);
            return parameter;
        }
    }

    public sealed class OleDbCommand
    {
        const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        static readonly Regex Placeholder = new Regex(@"@\w+");
        static readonly Regex DateLiteral = new Regex(@"#\s*([^#]*?)\s*#");
        static readonly Regex Top = new Regex(@"^\s*select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
        static readonly Regex Sheet = new Regex(@"from\s*\[(.+?)\$?\]", RegexOptions.IgnoreCase);
        static readonly Regex Compared = new Regex(@"\[?(\w+)\]?\)?\s*(=|<>|<=|>=|<|>)\s*$");
        static readonly Regex InsertInto = new Regex(@"^\s*insert\s+into\s+\[?(\w+)\]?\s*(\(([^)]*)\))?\s*values", RegexOptions.IgnoreCase);

        public string CommandText { get; set; }
        /// <summary>
        /// CommandType is kept but never read, so every command runs as SQL text, where OLE DB
        /// would run a stored procedure by name.
        /// </summary>
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        OleDbDataReader open;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public int ExecuteNonQuery()
        {
            return Run(command => command.ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            OleDbDataReader reader = ExecuteReader();
            object value = reader.Read() ? reader[0] : null;
            reader.Close();
            return value;
        }

        /// <summary>
        /// As OLE DB's, a reader reads only while its connection is open, and a command has one
        /// open reader at a time; CloseConnection closes the connection with the reader.
        /// </summary>
        public OleDbDataReader ExecuteReader(CommandBehavior behavior = CommandBehavior.Default)
        {
            if (open != null && !open.IsClosed)
                throw new InvalidOperationException("There is already an open DataReader associated with this Command which must be closed first.");
            open = Connection.Workbook != null ? ReadSheet() : Query();
            open.Connection = Connection;
            open.CloseConnection = (behavior & CommandBehavior.CloseConnection) != 0;
            return open;
        }

        /// <summary>
        /// All rows are read into memory before the reader is returned, where an OLE DB reader
        /// fetches rows as Read advances.
        /// </summary>
        OleDbDataReader Query()
        {
            return Run(command =>
            {
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    string[] names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                    string[] types = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetDataTypeName(i) ?? "").ToArray();
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = new object[names.Length];
                        for (int i = 0; i < row.Length; i++)
                            row[i] = FromEngine(reader.GetValue(i), types[i]);
                        rows.Add(row);
                    }
                    return new OleDbDataReader(names, rows);
                }
            });
        }

        /// <summary>Every used row of the named sheet, each cell as text (HDR=NO).</summary>
        OleDbDataReader ReadSheet()
        {
            // Only the sheet name is taken from the SQL; the rest of the statement, such as a
            // column list or WHERE, is ignored. The first row is never used as column names,
            // although ACE defaults to HDR=YES. Numeric cells come back as text, where ACE returns
            // Double.
            try
            {
                IXLWorksheet sheet = Connection.Workbook.Worksheet(Sheet.Match(CommandText).Groups[1].Value);
                List<object[]> rows = new List<object[]>();
                IXLRange used = sheet.RangeUsed();
                int width = used == null ? 0 : used.LastColumn().ColumnNumber();
                if (used != null)
                    for (int r = 1; r <= used.LastRow().RowNumber(); r++)
                        rows.Add(Enumerable.Range(1, width).Select(c =>
                        {
                            string text = sheet.Cell(r, c).GetFormattedString();
                            return text == "" ? (object)DBNull.Value : text;
                        }).ToArray());
                return new OleDbDataReader(Enumerable.Range(1, width).Select(c => "F" + c).ToArray(), rows);
            }
            catch (Exception ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }

        T Run<T>(Func<SqliteCommand, T> action)
        {
            // A closed connection leaves Sqlite null, so the command fails here with an
            // OleDbException wrapping the null reference, where OleDbCommand throws
            // InvalidOperationException for a connection that is not open.
            try
            {
                using (SqliteCommand command = Connection.Sqlite.CreateCommand())
                {
                    if (Transaction != null) command.Transaction = Transaction.Sqlite;
                    Prepare(command);
                    return action(command);
                }
            }
            catch (OleDbException) { throw; }
            catch (Exception ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Turns the Access SQL into SQLite SQL and binds the parameters by position: each distinct
        /// placeholder name takes the next parameter. A value bound to a Date/Time column is stored in
        /// one canonical text form, whether it came as a DateTime or as text.
        /// </summary>
        void Prepare(SqliteCommand command)
        {
            string sql = DateLiteral.Replace(CommandText, m => "'" + ToDate(m.Groups[1].Value, CultureInfo.InvariantCulture) + "'");
            Match top = Top.Match(sql);
            if (top.Success)
                sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;

            List<string> names = new List<string>();
            List<string> columns = InsertColumns(sql);
            sql = Placeholder.Replace(sql, m =>
            {
                int index = names.IndexOf(m.Value);
                if (index < 0)
                {
                    index = names.Count;
                    names.Add(m.Value);
                    string column = null;
                    if (columns != null)
                        column = index < columns.Count ? columns[index] : null;
                    else
                    {
                        Match compared = Compared.Match(sql.Substring(0, m.Index));
                        if (compared.Success) column = compared.Groups[1].Value;
                    }
                    // A placeholder with no parameter at its position binds null here, where ACE
                    // fails with "No value given for one or more required parameters."
                    object value = index < Parameters.Count ? Parameters[index].Value : null;
                    command.Parameters.Add(new SqliteParameter("@p" + index, ToEngine(value, column != null && IsDateColumn(column))));
                }
                return "@p" + index;
            });
            command.CommandText = sql;
        }

        /// <summary>The columns a positional INSERT fills, in order; null for other statements.</summary>
        List<string> InsertColumns(string sql)
        {
            Match insert = InsertInto.Match(sql);
            if (!insert.Success) return null;
            if (insert.Groups[2].Success)
                return insert.Groups[3].Value.Split(',').Select(c => c.Trim().Trim('[', ']')).ToList();
            List<string> columns = new List<string>();
            using (SqliteCommand info = Connection.Sqlite.CreateCommand())
            {
                info.CommandText = "PRAGMA table_info([" + insert.Groups[1].Value + "])";
                using (SqliteDataReader reader = info.ExecuteReader())
                    while (reader.Read())
                        columns.Add(reader["name"].ToString());
            }
            return columns;
        }

        static Dictionary<string, bool> dateColumns;

        /// <summary>Whether any table declares a column of this name as Date/Time.</summary>
        bool IsDateColumn(string column)
        {
            if (dateColumns == null)
            {
                Dictionary<string, bool> found = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
                foreach (DataRow table in Connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null).Rows)
                    using (SqliteCommand info = Connection.Sqlite.CreateCommand())
                    {
                        info.CommandText = "PRAGMA table_info([" + table[2] + "])";
                        using (SqliteDataReader reader = info.ExecuteReader())
                            while (reader.Read())
                                if (reader["type"].ToString().ToUpperInvariant().StartsWith("DATE"))
                                    found[reader["name"].ToString()] = true;
                    }
                dateColumns = found;
            }
            return dateColumns.ContainsKey(column);
        }

        static object ToEngine(object value, bool dateColumn)
        {
            if (value == null || value == DBNull.Value) return null;
            if (value is DateTime) return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? 1 : 0;
            if (value is float) return (double)(float)value;
            if (dateColumn && value is string)
                return ToDate((string)value, CultureInfo.CurrentCulture) ?? value;
            return value;
        }

        /// <summary>Text read as a date the way Access reads it: canonical, ISO, then the given culture.</summary>
        static string ToDate(string text, CultureInfo culture)
        {
            DateTime date;
            if (DateTime.TryParseExact(text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, culture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date.ToString(DateFormat, CultureInfo.InvariantCulture);
            return null;
        }

        static object FromEngine(object value, string declared)
        {
            if (value == null || value == DBNull.Value) return DBNull.Value;
            string type = declared.ToUpperInvariant();
            if (type.StartsWith("DATE") && !(value is DateTime))
                return DateTime.ParseExact(Convert.ToString(value, CultureInfo.InvariantCulture), DateFormat, CultureInfo.InvariantCulture);
            if (type.StartsWith("BOOL")) return Convert.ToInt64(value) != 0;
            if (type == "DOUBLE") return Convert.ToDouble(value);
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue) return (int)(long)value;
            if (value is string && type == "")
            {
                DateTime date;
                if (DateTime.TryParseExact((string)value, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    return date;
            }
            return value;
        }
    }

    /// <summary>A forward-only reader over the rows a command returned.</summary>
    public sealed class OleDbDataReader
    {
        readonly string[] names;
        readonly List<object[]> rows;
        int current = -1;
        internal OleDbConnection Connection;
        internal bool CloseConnection;

        internal OleDbDataReader(string[] names, List<object[]> rows)
        {
            this.names = names;
            this.rows = rows;
        }

        public bool HasRows { get { return rows.Count > 0; } }
        public int FieldCount { get { return names.Length; } }

        public bool IsClosed { get; private set; }

        public bool Read()
        {
            if (IsClosed || (Connection.Sqlite == null && Connection.Workbook == null))
                throw new InvalidOperationException("Invalid attempt to call Read when reader is closed.");
            return ++current < rows.Count;
        }

        public void Close()
        {
            IsClosed = true;
            if (CloseConnection) Connection.Close();
        }

        /// <summary>
        /// Before the first Read this indexes row -1 and throws ArgumentOutOfRangeException, where
        /// OleDbDataReader throws InvalidOperationException when there is no current row.
        /// </summary>
        public object this[int ordinal] { get { return rows[current][ordinal]; } }

        public object this[string name]
        {
            get
            {
                for (int i = 0; i < names.Length; i++)
                    if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase))
                        return rows[current][i];
                throw new IndexOutOfRangeException(name);
            }
        }
    }
}
