// Stands in for Microsoft.Office.Interop.Excel, the COM interop that drives the Excel
// program. There is no Excel and no COM here, so the work goes to ClosedXML, which reads and
// writes .xlsx files itself. Only the members this program calls are present:
//   Application: new, Visible, Workbooks, Quit
//   Workbooks:   Open (reads an .xlsx/.xlsm file), Add (a new workbook with one sheet)
//   Workbook / _Workbook: Sheets, Close (with 1 to 3 arguments)
//   Sheets[1]:   the first worksheet, typed dynamic as in the embedded interop types
//   Worksheet:   Cells[row, column], UsedRange
//   Range:       Rows.Count, Columns.Count, Count, Value and get_Value (read),
//                Value2 (write), Select, [row, column]
// What differs from Excel:
//   - Nothing is shown on screen. An application made Visible is how the report export hands
//     a workbook to the user; here every changed workbook of a visible application is written
//     to exports/excel-<timestamp>.xlsx beside the program once the program is idle again (the
//     next System.Windows.Forms.Application.Idle), and the path is printed on the console.
//   - Close(true) saves a changed workbook to its own file (unless it was opened read-only),
//     to the Filename argument if one is given, or, for a new workbook, into exports/.
//   - UsedRange covers the cells that hold a value (Excel also counts formatted empty cells).
//   - Text written through Value2 stays text; Excel would parse "123" into a number.
//   - Only the Open Office XML formats ClosedXML reads; .xls and text files are refused.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }

    public class Application
    {
        private readonly List<Workbook> open = new List<Workbook>();
        private bool visible;
        private bool idleHooked;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value)
                    HookIdle();
            }
        }

        // Closes every workbook without saving, as Excel does when it is told not to ask.
        public void Quit()
        {
            foreach (Workbook book in open.ToArray())
                book.Discard();
            visible = false;
            UnhookIdle();
        }

        internal void Opened(Workbook book) { open.Add(book); }

        internal void Closed(Workbook book) { open.Remove(book); }

        internal void Changed()
        {
            if (visible)
                HookIdle();
        }

        private void HookIdle()
        {
            if (idleHooked)
                return;
            idleHooked = true;
            System.Windows.Forms.Application.Idle += OnIdle;
        }

        private void UnhookIdle()
        {
            if (!idleHooked)
                return;
            idleHooked = false;
            System.Windows.Forms.Application.Idle -= OnIdle;
        }

        private void OnIdle(object sender, EventArgs e)
        {
            UnhookIdle();
            if (!visible)
                return;
            foreach (Workbook book in open.ToArray())
            {
                if (book.Dirty)
                    book.Export();
            }
        }

        internal static bool Given(object argument)
        {
            return argument != null && argument != Type.Missing && !(argument is System.Reflection.Missing);
        }
    }

    public class Workbooks
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        public Workbook Add(object Template)
        {
            if (Application.Given(Template))
                throw new NotSupportedException("Excel stand-in: Workbooks.Add takes no template.");
            var xl = new XLWorkbook();
            xl.AddWorksheet("Sheet1");
            var book = new Workbook(application, xl, null, false);
            application.Opened(book);
            return book;
        }

        // Only Filename and ReadOnly matter for a file ClosedXML reads; the other arguments
        // concern text files, links and passwords, which the callers leave at neutral values.
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string path = Path.GetFullPath(Filename);
            if (!File.Exists(path))
                throw new FileNotFoundException("Excel stand-in: '" + Filename + "' could not be found.", path);
            string extension = Path.GetExtension(path).ToLowerInvariant();
            if (extension != ".xlsx" && extension != ".xlsm" && extension != ".xltx" && extension != ".xltm")
                throw new NotSupportedException("Excel stand-in: only .xlsx/.xlsm workbooks can be opened, not '" + Filename + "'.");
            bool readOnly = Application.Given(ReadOnly) && Convert.ToBoolean(ReadOnly, CultureInfo.InvariantCulture);
            var book = new Workbook(application, new XLWorkbook(path), path, readOnly);
            application.Opened(book);
            return book;
        }
    }

    public interface _Workbook
    {
        Sheets Sheets { get; }
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
    }

    public class Workbook : _Workbook
    {
        private readonly Application application;
        private readonly string path;
        private readonly bool readOnly;
        private string exportPath;
        private bool closed;

        internal Workbook(Application application, XLWorkbook xl, string path, bool readOnly)
        {
            this.application = application;
            this.path = path;
            this.readOnly = readOnly;
            Xl = xl;
            Sheets = new Sheets(this);
        }

        internal XLWorkbook Xl { get; }

        internal bool Dirty { get; private set; }

        public Sheets Sheets { get; }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (closed)
                return;
            bool save = Application.Given(SaveChanges) && Convert.ToBoolean(SaveChanges, CultureInfo.InvariantCulture);
            if (save && Dirty)
            {
                if (Application.Given(Filename))
                    SaveTo(Path.GetFullPath(Convert.ToString(Filename, CultureInfo.InvariantCulture)));
                else if (path == null)
                    Export();
                else if (!readOnly)
                    SaveTo(path);
                else
                    Console.WriteLine("Excel stand-in: " + path + " was opened read-only; changes not saved.");
            }
            Discard();
        }

        internal void Discard()
        {
            if (closed)
                return;
            closed = true;
            application.Closed(this);
            Xl.Dispose();
        }

        internal void CheckOpen()
        {
            if (closed)
                throw new ObjectDisposedException("Workbook", "Excel stand-in: the workbook has been closed.");
        }

        internal void MarkChanged()
        {
            Dirty = true;
            application.Changed();
        }

        // Writes the workbook into the exports folder beside the program; a workbook exported
        // again keeps its first file name.
        internal void Export()
        {
            if (exportPath == null)
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "exports");
                Directory.CreateDirectory(folder);
                string stamp = DateTime.Now.ToString("yyyyMMdd-HHmmss", CultureInfo.InvariantCulture);
                string candidate = Path.Combine(folder, "excel-" + stamp + ".xlsx");
                for (int n = 2; File.Exists(candidate); n++)
                    candidate = Path.Combine(folder, "excel-" + stamp + "-" + n + ".xlsx");
                exportPath = candidate;
            }
            SaveTo(exportPath);
        }

        private void SaveTo(string file)
        {
            CheckOpen();
            Xl.SaveAs(file);
            Dirty = false;
            Console.WriteLine("Excel stand-in: workbook written to " + file);
        }
    }

    public class Sheets
    {
        private readonly Workbook book;

        internal Sheets(Workbook book)
        {
            this.book = book;
        }

        // Index is a 1-based position or a sheet name.
        public dynamic this[object Index]
        {
            get
            {
                book.CheckOpen();
                IXLWorksheet sheet = Index is string name
                    ? book.Xl.Worksheets.Worksheet(name)
                    : book.Xl.Worksheets.Worksheet(Convert.ToInt32(Index, CultureInfo.InvariantCulture));
                return new Worksheet(book, sheet);
            }
        }
    }

    public class Worksheet
    {
        internal Worksheet(Workbook book, IXLWorksheet sheet)
        {
            Book = book;
            Sheet = sheet;
        }

        internal Workbook Book { get; }

        internal IXLWorksheet Sheet { get; }

        public Range Cells
        {
            get { return new Range(this, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber, Range.Counting.Cells); }
        }

        // From the first to the last cell holding a value; A1 alone on an empty sheet, as in Excel.
        public Range UsedRange
        {
            get
            {
                Book.CheckOpen();
                IXLRange used = Sheet.RangeUsed();
                if (used == null)
                    return new Range(this, 1, 1, 1, 1, Range.Counting.Cells);
                IXLRangeAddress a = used.RangeAddress;
                return new Range(this, a.FirstAddress.RowNumber, a.FirstAddress.ColumnNumber,
                    a.LastAddress.RowNumber, a.LastAddress.ColumnNumber, Range.Counting.Cells);
            }
        }
    }

    public class Range
    {
        internal enum Counting { Cells, Rows, Columns }

        private readonly Worksheet sheet;
        private readonly int top, left, bottom, right;
        private readonly Counting counting;

        internal Range(Worksheet sheet, int top, int left, int bottom, int right, Counting counting)
        {
            this.sheet = sheet;
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
            this.counting = counting;
        }

        public Range Rows
        {
            get { return new Range(sheet, top, left, bottom, right, Counting.Rows); }
        }

        public Range Columns
        {
            get { return new Range(sheet, top, left, bottom, right, Counting.Columns); }
        }

        public int Count
        {
            get
            {
                int rows = bottom - top + 1, columns = right - left + 1;
                switch (counting)
                {
                    case Counting.Rows: return rows;
                    case Counting.Columns: return columns;
                    default: return checked(rows * columns);
                }
            }
        }

        // A cell counted from this range's top-left corner, 1-based as in Excel.
        public Range this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = top + Convert.ToInt32(RowIndex, CultureInfo.InvariantCulture) - 1;
                int column = left + Convert.ToInt32(ColumnIndex, CultureInfo.InvariantCulture) - 1;
                if (row < 1 || row > XLHelper.MaxRowNumber || column < 1 || column > XLHelper.MaxColumnNumber)
                    throw new ArgumentOutOfRangeException(nameof(RowIndex), "Excel stand-in: cell outside the sheet.");
                return new Range(sheet, row, column, row, column, Counting.Cells);
            }
        }

        // Read as Excel hands it out: null for an empty cell, double for numbers, string, bool,
        // DateTime for dates, a day fraction for times, and Excel's Int32 code for an error value.
        public object Value
        {
            get { return ReadSingleCell(); }
        }

        public object get_Value(object RangeValueDataType)
        {
            return ReadSingleCell();
        }

        public object Value2
        {
            set
            {
                sheet.Book.CheckOpen();
                XLCellValue cellValue = ToCellValue(value);
                if (top == bottom && left == right)
                    sheet.Sheet.Cell(top, left).Value = cellValue;
                else
                    sheet.Sheet.Range(top, left, bottom, right).Value = cellValue;
                sheet.Book.MarkChanged();
            }
        }

        // Makes the range's first cell the sheet's active cell.
        public object Select()
        {
            sheet.Book.CheckOpen();
            sheet.Sheet.ActiveCell = sheet.Sheet.Cell(top, left);
            return true;
        }

        private object ReadSingleCell()
        {
            sheet.Book.CheckOpen();
            if (top != bottom || left != right)
                throw new NotSupportedException("Excel stand-in: Value is read from single cells only.");
            IXLCell cell = sheet.Sheet.Cell(top, left);
            XLCellValue v;
            try
            {
                v = cell.Value;
            }
            catch (Exception) when (cell.HasFormula)
            {
                v = cell.CachedValue; // a formula ClosedXML cannot evaluate: the value Excel saved
            }
            switch (v.Type)
            {
                case XLDataType.Blank: return null;
                case XLDataType.Boolean: return v.GetBoolean();
                case XLDataType.Number: return v.GetNumber();
                case XLDataType.Text: return v.GetText();
                case XLDataType.DateTime: return v.GetDateTime();
                case XLDataType.TimeSpan: return v.GetTimeSpan().TotalDays;
                default: return ErrorCode(v.GetError());
            }
        }

        // Excel reports an error value as the COM error 0x800A0000 plus its xlErr number.
        private static int ErrorCode(XLError error)
        {
            int xlErr;
            switch (error)
            {
                case XLError.NullValue: xlErr = 2000; break;
                case XLError.DivisionByZero: xlErr = 2007; break;
                case XLError.IncompatibleValue: xlErr = 2015; break;
                case XLError.CellReference: xlErr = 2023; break;
                case XLError.NameNotRecognized: xlErr = 2029; break;
                case XLError.NumberInvalid: xlErr = 2036; break;
                default: xlErr = 2042; break; // #N/A
            }
            return unchecked((int)0x800A0000) + xlErr;
        }

        private static XLCellValue ToCellValue(object value)
        {
            switch (value)
            {
                case null: return Blank.Value;
                case DBNull _: return Blank.Value;
                case string s: return s;
                case bool b: return b;
                case DateTime d: return d;
                case TimeSpan t: return t;
                case char c: return c.ToString();
                case IConvertible n when IsNumber(n.GetTypeCode()):
                    return Convert.ToDouble(n, CultureInfo.InvariantCulture);
                default: return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        private static bool IsNumber(TypeCode code)
        {
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }
    }
}
