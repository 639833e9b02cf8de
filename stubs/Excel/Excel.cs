// Stand-in for Excel interop. Skeleton.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }
    public class Range
    {
        public Range Columns { get { return this; } }
        public Range Rows { get { return this; } }
        public int Count { get { return 0; } }
        public object Value { get; set; }
        public object Value2 { get; set; }
        public object Select() { return true; }
        public object get_Value(object type) { return Value; }
    }
    public class Worksheet
    {
        public Range UsedRange { get { return null; } }
        public Cells Cells { get; } = new Cells();
    }
    public class Cells { public object this[int r, int c] { get { return null; } } }
    public class Sheets { public object this[object i] { get { return null; } } }
    public interface _Workbook { void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null); Sheets Sheets { get; } }
    public class Workbook : _Workbook
    {
        public Sheets Sheets { get; } = new Sheets();
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null) { }
    }
    public class Workbooks
    {
        public Workbook Add(object Template) { return new Workbook(); }
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null, object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null) { return new Workbook(); }
    }
    public class Application
    {
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();
        public void Quit() { }
    }
}
