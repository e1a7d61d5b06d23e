// Stand-in for the embedded SQL Compact database: an ADO.NET provider that hands each statement
// to SQLite (Mono.Data.Sqlite), after turning the SQL Server syntax that the project's SQL uses
// into SQLite's. It is named by the providerName of web.config; a real server needs only another
// setting.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Stubs
{
    public sealed class SqlCompactStandInFactory : DbProviderFactory
    {
        public static readonly SqlCompactStandInFactory Instance = new SqlCompactStandInFactory();

        static SqlCompactStandInFactory()
        {
            SqliteFunction.RegisterFunction(typeof(GetDate));
            SqliteFunction.RegisterFunction(typeof(Len));
            SqliteFunction.RegisterFunction(typeof(CharIndex));
        }

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(new SqliteCommand()); }
        public override DbParameter CreateParameter() { return new SqliteParameter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new SqliteConnectionStringBuilder(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }

        /// <summary>Turns the SQL Server syntax of a statement into SQLite's.</summary>
        public static string Translate(string sql)
        {
            // SQL Server subtracts whole days when an integer is taken from a datetime, and SQLite
            // cannot, so getdate() - 7 becomes datetime('now','localtime','-7 days'), in local
            // time as GetDate below gives.
            sql = Regex.Replace(sql, @"getdate\(\)\s*-\s*(\d+)", "datetime('now','localtime','-$1 days')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bN'", "'");
            // Only a TOP at the very start of the text is rewritten, and its count moves to a
            // LIMIT appended at the end: SELECT TOP (5) Name FROM t ORDER BY Name becomes SELECT
            // Name FROM t ORDER BY Name LIMIT 5.
            Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase);
            if (top.Success)
            {
                sql = "SELECT " + sql.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            }
            return sql;
        }
    }

    public sealed class StandInDataAdapter : DbDataAdapter { }

    public sealed class StandInConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Close() { Inner.Close(); }
        public override void Open() { Inner.Open(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new StandInCommand(Inner.CreateCommand()) { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class StandInCommand : DbCommand
    {
        private readonly SqliteCommand inner;
        private DbConnection connection;
        internal StandInCommand(SqliteCommand inner) { this.inner = inner; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (SqliteTransaction)value; } }
        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = value; inner.Connection = value == null ? null : ((StandInConnection)value).Inner; }
        }

        private SqliteCommand Prepared()
        {
            inner.CommandText = SqlCompactStandInFactory.Translate(CommandText);
            return inner;
        }

        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Does nothing, unlike SqlCeCommand.Prepare, which creates a prepared version of the
        /// command on the data source; here the text is translated anew on each execute instead.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        public override int ExecuteNonQuery() { return Prepared().ExecuteNonQuery(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return new StandInReader(Prepared().ExecuteReader(behavior)); }
        public override object ExecuteScalar() { return StandInReader.Narrow(Prepared().ExecuteScalar()); }
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>
    /// SQLite gives whole numbers as Int64; SQL Server gives int for counts, sums of ints and
    /// identity columns. The reader gives Int32 where the value fits, as the callers expect.
    /// </summary>
    public sealed class StandInReader : DbDataReader
    {
        private readonly DbDataReader inner;
        internal StandInReader(DbDataReader inner) { this.inner = inner; }

        internal static object Narrow(object value)
        {
            return value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue ? (object)(int)(long)value : value;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(inner.GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override System.Collections.IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        /// <summary>
        /// Reports Int32 for every column SQLite types as Int64, whatever its declared type, where
        /// SQL Server Compact reports each column's own type; GetSchemaTable below does the same to
        /// its DataType column.
        /// </summary>
        public override Type GetFieldType(int ordinal) { Type type = inner.GetFieldType(ordinal); return type == typeof(long) ? typeof(int) : type; }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(inner.GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return Narrow(inner.GetValue(ordinal)); }
        public override int GetValues(object[] values) { int count = inner.GetValues(values); for (int i = 0; i < count; i++) values[i] = Narrow(values[i]); return count; }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override void Close() { inner.Close(); }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = inner.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
            {
                if ((Type)row["DataType"] == typeof(long)) row["DataType"] = typeof(int);
            }
            return schema;
        }
    }

    [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
    public sealed class GetDate : SqliteFunction
    {
        /// <summary>
        /// Gives text to the second, not the datetime value with milliseconds that SQL Server's
        /// GETDATE gives.
        /// </summary>
        public override object Invoke(object[] args) { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
    }

    [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
    public sealed class Len : SqliteFunction
    {
        public override object Invoke(object[] args) { return args[0] is DBNull ? (object)DBNull.Value : Convert.ToString(args[0], CultureInfo.InvariantCulture).TrimEnd(' ').Length; }
    }

    /// <summary>CHARINDEX(find, text[, start]): the 1-based position of find in text, 0 when absent.</summary>
    [SqliteFunction(Name = "CHARINDEX", Arguments = -1, FuncType = FunctionType.Scalar)]
    public sealed class CharIndex : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            int start = args.Length > 2 ? Math.Max(Convert.ToInt32(args[2]) - 1, 0) : 0;
            string text = Convert.ToString(args[1], CultureInfo.InvariantCulture);
            return start > text.Length ? 0 : text.IndexOf(Convert.ToString(args[0], CultureInfo.InvariantCulture), start, StringComparison.OrdinalIgnoreCase) + 1;
        }
    }
}
