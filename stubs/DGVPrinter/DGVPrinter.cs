// Stand-in for DGVPrinter. Skeleton.
using System.Drawing;
using System.Windows.Forms;
namespace DGVPrinterHelper
{
    public class DGVPrinter
    {
        public enum PrintLocation { All, FirstOnly, LastOnly, None }
        public enum ColumnWidthSetting { Porportional, CellWidth, DataWidth }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public StringFormatFlags SubTitleFormatFlags { get; set; }
        public bool PageNumbers { get; set; }
        public bool PageNumberInHeader { get; set; }
        public bool ShowTotalPageNumber { get; set; }
        public bool PorportionalColumns { get; set; }
        public StringAlignment HeaderCellAlignment { get; set; }
        public ColumnWidthSetting ColumnWidth { get; set; }
        public string Footer { get; set; }
        public PrintLocation FooterPrint { get; set; }
        public string PageSeparator { get; set; }
        public void PrintDataGridView(DataGridView dgv) { }
        public void PrintPreviewDataGridView(DataGridView dgv) { }
    }
}
