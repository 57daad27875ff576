// Stand-in for a SQL Server ADO.NET provider (System.Data.SqlClient), reached by the program through
// System.Data.Common under the invariant name "System.Data.SqlClient.StandIn". SQL Server can't be had
// here: every statement goes to MariaDB through MySqlConnector instead, after the few T-SQL forms the
// program's SQL uses are rewritten (ISNULL, SELECT TOP n, 'True'/'False' written into bit columns,
// the column name sensitive, which MariaDB reserves).
// The connection string is a MySqlConnector one. String literals are read as SQL Server reads them
// (a backslash is a plain character).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Stubs.SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection() => new StandInConnection();
        public override DbCommand CreateCommand() => new StandInCommand();
        public override DbParameter CreateParameter() => new MySqlParameter();
    }

    public sealed class StandInConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();

        public override string ConnectionString
        {
            get => Inner.ConnectionString;
            set => Inner.ConnectionString = new MySqlConnectionStringBuilder(value ?? "") { NoBackslashEscapes = true }.ConnectionString;
        }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        public override void Open()
        {
            Inner.Open();
            // This server mode and the NoBackslashEscapes option set with the connection string go
            // together. The option makes MySqlConnector write parameter values without escaping
            // backslashes, and the mode makes the server keep a backslash in a literal as a plain
            // character, as SQL Server does. NULLIF turns an empty mode into NULL, which CONCAT_WS
            // skips, so no leading comma is written.
            using (var cmd = new MySqlCommand("SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@sql_mode, ''), 'NO_BACKSLASH_ESCAPES')", Inner))
                cmd.ExecuteNonQuery();
        }
        public override void Close() => Inner.Close();
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new StandInCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class StandInCommand : DbCommand
    {
        private readonly MySqlCommand inner = new MySqlCommand();
        private StandInConnection connection;

        /// <summary>The T-SQL text; it is rewritten for MariaDB when the command runs.</summary>
        public override string CommandText { get; set; }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        protected override DbConnection DbConnection { get => connection; set => connection = (StandInConnection)value; }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        protected override DbTransaction DbTransaction { get => inner.Transaction; set => inner.Transaction = (MySqlTransaction)value; }

        public override void Cancel() => inner.Cancel();
        /// <summary>
        /// Does nothing here, where SqlCommand.Prepare prepares the statement on the server.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();
        public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();
        public override object ExecuteScalar() => Ready().ExecuteScalar();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => new StandInDataReader(Ready().ExecuteReader(behavior));

        private MySqlCommand Ready()
        {
            inner.Connection = connection.Inner;
            // SqlCommand sends its text unchanged, but here it is rewritten at every execution.
            // The schema is read only when a quoted 'True' or 'False' is met.
            inner.CommandText = TSql.Rewrite(CommandText, () => TSql.SchemaOf(inner));
            return inner;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// MySqlConnector's reader, reporting no key columns in its schema, as SQL Server does unless asked for
    /// key info: DataTable.Load would otherwise make a primary key and fold joined rows that share it.
    /// </summary>
    public sealed class StandInDataReader : DbDataReader
    {
        private readonly DbDataReader r;
        internal StandInDataReader(DbDataReader reader) { r = reader; }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = r.GetSchemaTable();
            if (schema != null)
                foreach (DataRow row in schema.Rows)
                    row["IsKey"] = row["IsUnique"] = false;
            return schema;
        }
        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override object this[int ordinal] => r[ordinal];
        public override object this[string name] => r[name];
        public override bool Read() => r.Read();
        public override bool NextResult() => r.NextResult();
        public override void Close() => r.Close();
        public override bool GetBoolean(int ordinal) => r.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => r.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => r.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => r.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => r.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => r.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => r.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override Type GetFieldType(int ordinal) => r.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => r.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => r.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => r.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => r.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => r.GetInt64(ordinal);
        public override string GetName(int ordinal) => r.GetName(ordinal);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override string GetString(int ordinal) => r.GetString(ordinal);
        public override object GetValue(int ordinal) => r.GetValue(ordinal);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override bool IsDBNull(int ordinal) => r.IsDBNull(ordinal);

        protected override void Dispose(bool disposing)
        {
            if (disposing) r.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Rewrites the T-SQL forms the program uses; text inside string literals is left alone.</summary>
    internal static class TSql
    {
        internal sealed class Schema
        {
            public readonly Dictionary<string, List<string>> Columns = new Dictionary<string, List<string>>(); // table → columns in order
            public readonly HashSet<string> Bits = new HashSet<string>(); // "table.column" and "column" of each bit column
        }

        private static readonly Regex Token = new Regex(@"'(?:[^']|'')*'?|\[[^\]]*\]?|[\w@#$.]+|\s+|.", RegexOptions.Compiled);
        private static readonly ConcurrentDictionary<string, Schema> Schemas = new ConcurrentDictionary<string, Schema>();

        /// <summary>Table and column names with their bit columns (TINYINT(1) or BIT), read once per connection string.</summary>
        internal static Schema SchemaOf(MySqlCommand command) => Schemas.GetOrAdd(command.Connection.ConnectionString, key =>
        {
            var schema = new Schema();
            using (var cmd = new MySqlCommand("SELECT LOWER(TABLE_NAME), LOWER(COLUMN_NAME), LOWER(COLUMN_TYPE) FROM information_schema.COLUMNS " +
                "WHERE TABLE_SCHEMA = DATABASE() ORDER BY TABLE_NAME, ORDINAL_POSITION", command.Connection, command.Transaction))
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                {
                    string table = reader.GetString(0), column = reader.GetString(1);
                    if (!schema.Columns.TryGetValue(table, out var columns)) schema.Columns[table] = columns = new List<string>();
                    columns.Add(column);
                    if (reader.GetString(2) == "tinyint(1)" || reader.GetString(2) == "bit(1)")
                        schema.Bits.UnionWith(new[] { table + "." + column, column });
                }
            return schema;
        });

        private static string Name(string word) => word.Trim('[', ']').Split('.').Last().ToLowerInvariant();

        public static string Rewrite(string sql, Func<Schema> schemaOf)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            string[] t = Token.Matches(sql).Cast<Match>().Select(m => m.Value).ToArray();
            List<int> s = Enumerable.Range(0, t.Length).Where(i => !char.IsWhiteSpace(t[i][0])).ToList(); // significant tokens
            string W(int k) => k >= 0 && k < s.Count ? t[s[k]] : "";
            bool Is(int k, string word) => string.Equals(W(k), word, StringComparison.OrdinalIgnoreCase);

            string table = null;        // table of the current INSERT
            List<string> columns = null; // its column list, when one is written
            int depth = 0, valuesDepth = -1, position = 0;
            for (int k = 0; k < s.Count; k++)
            {
                string w = W(k);
                // SQL Server's ISNULL(a, b) gives b when a is null, while MariaDB's ISNULL takes
                // one argument and only tests for null. So the call becomes IFNULL, which matches
                // the T-SQL function.
                if (Is(k, "ISNULL") && Is(k + 1, "("))
                    t[s[k]] = "IFNULL";
                else if (Is(k, "sensitive")) // a column name, reserved in MariaDB only
                    t[s[k]] = "`" + w + "`";
                else if (Is(k, "SELECT") && Is(k + 1, "TOP") && int.TryParse(W(k + 2), out int n))
                {
                    // SELECT TOP n ... → SELECT ... LIMIT n, at the end of the statement or subquery.
                    t[s[k + 1]] = t[s[k + 2]] = "";
                    // For the program's query SELECT TOP 1 otherProps FROM Visit WHERE pID=@p0
                    // ORDER BY vDate DESC, vID DESC, no ) or ; follows at depth zero, so LIMIT 1
                    // is added after the final DESC. In (SELECT TOP 2 a FROM b) it goes before the
                    // closing parenthesis, as LIMIT 2 ).
                    int d = 0, j = k + 3;
                    for (; j < s.Count; j++)
                        if (W(j) == "(") d++;
                        else if ((W(j) == ")" && d-- == 0) || (W(j) == ";" && d == 0)) break;
                    if (j < s.Count) t[s[j]] = " LIMIT " + n + " " + t[s[j]];
                    else t[t.Length - 1] += " LIMIT " + n;
                }
                else if (Is(k, "INSERT"))
                {
                    int j = Is(k + 1, "INTO") ? k + 2 : k + 1;
                    table = Name(W(j));
                    columns = null;
                    if (W(j + 1) == "(")
                        for (columns = new List<string>(), j += 2; j < s.Count && W(j) != ")"; j++)
                            if (W(j) != ",") columns.Add(Name(W(j)));
                }
                else if (Is(k, "VALUES") && W(k + 1) == "(")
                {
                    valuesDepth = depth + 1;
                    position = 0;
                }
                else if (w == "(") depth++;
                else if (w == ")") { if (depth-- == valuesDepth) valuesDepth = -1; }
                else if (w == "," && depth == valuesDepth) position++;
                else if (w == ";") { depth = 0; valuesDepth = -1; }
                else if (w.Equals("'True'", StringComparison.OrdinalIgnoreCase) || w.Equals("'False'", StringComparison.OrdinalIgnoreCase))
                {
                    // A bool written as text: only SQL Server turns it into a bit, so give MariaDB 1/0,
                    // where it goes into a bit column (SET/WHERE col = 'True', or a VALUES list).
                    Schema schema = schemaOf();
                    string bit = null;
                    if (W(k - 1) == "=") bit = Name(W(k - 2));
                    else if (depth == valuesDepth && columns != null && position < columns.Count) bit = columns[position];
                    else if (depth == valuesDepth && columns == null && table != null && schema.Columns.TryGetValue(table, out var cols) && position < cols.Count)
                        bit = table + "." + cols[position];
                    if (bit != null && schema.Bits.Contains(bit))
                        t[s[k]] = w.Length == 6 ? "1" : "0";
                }
            }
            return string.Concat(t);
        }
    }
}
