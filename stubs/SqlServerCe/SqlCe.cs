// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which no registry serves. Skeleton.
using System;
namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        public SqlCeConnection(string connectionString) { }
        public void Open() { }
        public void Close() { }
        public void Dispose() { }
    }
    public class SqlCeParameterCollection
    {
        public object AddWithValue(string name, object value) { return null; }
    }
    public class SqlCeCommand : IDisposable
    {
        public SqlCeCommand(string text, SqlCeConnection connection) { }
        public SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();
        public int ExecuteNonQuery() { return 0; }
        public SqlCeDataReader ExecuteReader() { return null; }
        public void Dispose() { }
    }
    public class SqlCeDataReader
    {
        public bool Read() { return false; }
        public object this[int i] { get { return null; } }
        public void Close() { }
    }
    public class SqlCeException : Exception
    {
        public int NativeError { get; }
    }
}
