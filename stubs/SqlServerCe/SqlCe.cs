// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which no registry serves.
// It runs the program's SQL on an SQLite file through Mono.Data.Sqlite, with the members the
// program calls and the SQL Server Compact behaviours its SQL relies on.
using System;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        static SqlCeConnection()
        {
            SqliteFunction.RegisterFunction(typeof(TurkishNoCase));
            SqliteFunction.RegisterFunction(typeof(TurkishLike));
        }

        // Takes DataSource="<folder>\demoinc1.sdf";Password="..." . The password is not used:
        // the file is a plain SQLite file. A missing file is an error, not a new empty file.
        // WAL lets a reader left open on one connection coexist with a write on another.
        public SqlCeConnection(string connectionString)
        {
            var given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object path;
            if (!given.TryGetValue("DataSource", out path) && !given.TryGetValue("Data Source", out path))
                throw new ArgumentException("DataSource missing in the connection string");
            var sqlite = new DbConnectionStringBuilder();
            sqlite["Data Source"] = ((string)path).Replace('\\', Path.DirectorySeparatorChar);
            sqlite["FailIfMissing"] = "True";
            sqlite["Journal Mode"] = "WAL";
            sqlite["Synchronous"] = "Normal";
            Inner = new SqliteConnection(sqlite.ConnectionString);
        }

        public void Open()
        {
            try { Inner.Open(); }
            catch (Exception e) { throw SqlCeException.From(e); }
        }

        public void Close() { Inner.Close(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeCommand : IDisposable
    {
        readonly SqliteCommand inner;

        // "@p = 0" with a string "0" bound to @p: SQL Server Compact converts the string to a
        // number; SQLite would compare text with a number and never find them equal.
        static readonly Regex ParameterBeforeNumber =
            new Regex(@"(@\w+)(\s*(=|<>|!=|<=|>=|<|>)\s*-?\d)");

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            inner = new SqliteCommand(
                ParameterBeforeNumber.Replace(commandText, "CAST($1 AS NUMERIC)$2"), connection.Inner);
            Parameters = new SqlCeParameterCollection(inner.Parameters);
        }

        public SqlCeParameterCollection Parameters { get; }

        public SqlCeDataReader ExecuteReader()
        {
            try { return new SqlCeDataReader(inner.ExecuteReader()); }
            catch (Exception e) { throw SqlCeException.From(e); }
        }

        public int ExecuteNonQuery()
        {
            try { return inner.ExecuteNonQuery(); }
            catch (Exception e) { throw SqlCeException.From(e); }
        }

        public void Dispose() { inner.Dispose(); }
    }

    public class SqlCeParameterCollection
    {
        readonly SqliteParameterCollection inner;

        internal SqlCeParameterCollection(SqliteParameterCollection inner) { this.inner = inner; }

        public void AddWithValue(string parameterName, object value) { inner.AddWithValue(parameterName, value); }
    }

    public class SqlCeDataReader
    {
        readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteDataReader inner) { this.inner = inner; }

        public bool Read()
        {
            try { return inner.Read(); }
            catch (Exception e) { throw SqlCeException.From(e); }
        }

        public object this[int index]
        {
            get
            {
                try { return inner[index]; }
                catch (Exception e) { throw SqlCeException.From(e); }
            }
        }

        public void Close() { inner.Close(); }
    }

    public class SqlCeException : Exception
    {
        // SQL Server Compact's number for a duplicate value in a unique index or primary key.
        const int DuplicateKey = 25016;

        SqlCeException(string message, int nativeError, Exception inner) : base(message, inner)
        {
            NativeError = nativeError;
        }

        public int NativeError { get; }

        // Duplicate keys get 25016; every other engine error keeps SQLite's result code.
        internal static SqlCeException From(Exception e)
        {
            var sqlite = e as SqliteException;
            int code = sqlite != null ? (int)sqlite.ErrorCode : 1;
            if (e.Message.Contains("UNIQUE constraint failed"))
                code = DuplicateKey;
            return new SqlCeException(e.Message, code, e);
        }
    }

    // The schema declares every text column COLLATE NOCASE. This replaces SQLite's ASCII-only
    // NOCASE on each connection: case is ignored with Turkish rules (I/ı, İ/i), trailing spaces
    // are ignored, and the order is the Turkish alphabet.
    [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
    class TurkishNoCase : SqliteFunction
    {
        internal static readonly CultureInfo Turkish = new CultureInfo("tr-TR");

        public override int Compare(string x, string y)
        {
            return Turkish.CompareInfo.Compare(
                Turkish.TextInfo.ToUpper(x.TrimEnd(' ')), Turkish.TextInfo.ToUpper(y.TrimEnd(' ')));
        }
    }

    // LIKE with % and _, ignoring case with Turkish rules (SQLite's own LIKE folds ASCII only).
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    class TurkishLike : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull || args[1] is DBNull)
                return DBNull.Value;
            string pattern = TurkishNoCase.Turkish.TextInfo.ToUpper(Convert.ToString(args[0], CultureInfo.InvariantCulture));
            string text = TurkishNoCase.Turkish.TextInfo.ToUpper(Convert.ToString(args[1], CultureInfo.InvariantCulture));
            int p = 0, t = 0, star = -1, resume = 0;
            while (t < text.Length)
            {
                if (p < pattern.Length && (pattern[p] == '_' || pattern[p] == text[t])) { p++; t++; }
                else if (p < pattern.Length && pattern[p] == '%') { star = p++; resume = t; }
                else if (star >= 0) { p = star + 1; t = ++resume; }
                else return 0;
            }
            while (p < pattern.Length && pattern[p] == '%') p++;
            return p == pattern.Length ? 1 : 0;
        }
    }
}
