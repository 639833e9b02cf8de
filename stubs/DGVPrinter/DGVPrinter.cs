// Stands in for DGVPrinter (namespace DGVPrinterHelper), the third-party class that prints a
// DataGridView with a title, subtitle, footer and page numbers. Only the members this program
// calls are present. The pages are drawn by a System.Drawing.Printing PrintPage handler that
// lays out the visible columns (widths from the data or from the grid, spread to the page
// width when PorportionalColumns is set) and splits the visible rows into pages.
// Where a printer is installed, a PrintDocument carries that handler:
//   PrintPreviewDataGridView shows it in a PrintPreviewDialog;
//   PrintDataGridView asks with a PrintDialog, then prints.
// Where none is (PrinterSettings.InstalledPrinters is empty; Mono's PrintDocument.Print and
// PreviewPrintController then refuse to run), the same handler draws each A4 page onto a
// 150 dpi bitmap whose Graphics counts in hundredths of an inch, as a printer's does:
//   PrintPreviewDataGridView shows those pages in a plain scrolling window;
//   PrintDataGridView saves them as PNG files in a "prints" folder beside the program,
//     print-<timestamp>-p<n>.png, and writes each path to the console.
// Columns that do not fit are narrowed to the page width rather than continued on extra pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DGVPrinterHelper
{
    public class DGVPrinter
    {
        public enum PrintLocation { All, FirstOnly, LastOnly, None }

        public enum ColumnWidthSetting { CellWidth, DataWidth }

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
        public string PageSeparator { get; set; } = "/";

        private static bool HavePrinter
        {
            get { return PrinterSettings.InstalledPrinters.Count > 0; }
        }

        public void PrintPreviewDataGridView(DataGridView dgv)
        {
            if (HavePrinter)
            {
                using (PrintDocument document = CreateDocument(dgv))
                using (var dialog = new PrintPreviewDialog { Document = document, UseAntiAlias = true })
                {
                    dialog.WindowState = FormWindowState.Maximized;
                    dialog.ShowDialog(dgv.FindForm());
                }
                return;
            }
            List<Bitmap> pages = RenderPages(new Job(this, dgv));
            using (var window = new Form { Text = Title ?? dgv.Name, Size = new Size(900, 1000), KeyPreview = true })
            {
                var panel = new FlowLayoutPanel
                {
                    Dock = DockStyle.Fill,
                    AutoScroll = true,
                    FlowDirection = FlowDirection.TopDown,
                    WrapContents = false,
                    BackColor = Color.DimGray,
                };
                foreach (Bitmap page in pages)
                {
                    panel.Controls.Add(new PictureBox
                    {
                        Image = page,
                        SizeMode = PictureBoxSizeMode.Zoom,
                        Size = new Size(PageWidth, PageHeight),
                        Margin = new Padding(20),
                    });
                }
                window.Controls.Add(panel);
                window.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) window.Close(); };
                window.ShowDialog(dgv.FindForm());
            }
            foreach (Bitmap page in pages)
                page.Dispose();
        }

        public void PrintDataGridView(DataGridView dgv)
        {
            if (HavePrinter)
            {
                using (PrintDocument document = CreateDocument(dgv))
                using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
                {
                    if (dialog.ShowDialog(dgv.FindForm()) == DialogResult.OK)
                        document.Print();
                }
                return;
            }

            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "prints");
            Directory.CreateDirectory(folder);
            string stamp = DateTime.Now.ToString("yyyyMMdd-HHmmss", CultureInfo.InvariantCulture);
            string prefix = "print-" + stamp;
            for (int n = 2; Directory.GetFiles(folder, prefix + "-p*.png").Length > 0; n++)
                prefix = "print-" + stamp + "-" + n;

            List<Bitmap> pages = RenderPages(new Job(this, dgv));
            for (int i = 0; i < pages.Count; i++)
            {
                string file = Path.Combine(folder, prefix + "-p" + (i + 1).ToString("00", CultureInfo.InvariantCulture) + ".png");
                pages[i].Save(file, System.Drawing.Imaging.ImageFormat.Png);
                pages[i].Dispose();
                Console.WriteLine("DGVPrinter stand-in: page " + (i + 1) + " printed to " + file);
            }
        }

        // A4 in hundredths of an inch, with the margins used on every page.
        private const int PageWidth = 827, PageHeight = 1169, PageMargin = 60, Dpi = 150;

        // Runs the PrintPage handler once per page on bitmaps instead of a printer.
        private static List<Bitmap> RenderPages(Job job)
        {
            var pages = new List<Bitmap>();
            var pageBounds = new Rectangle(0, 0, PageWidth, PageHeight);
            Rectangle marginBounds = Rectangle.Inflate(pageBounds, -PageMargin, -PageMargin);
            job.Reset();
            PrintPageEventArgs e;
            do
            {
                // Drawn as 100 dpi pixels (a hundredth of an inch each, fonts sized to match),
                // scaled up to the bitmap's 150 dpi by the world transform.
                var page = new Bitmap(PageWidth * Dpi / 100, PageHeight * Dpi / 100);
                page.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    g.PageUnit = GraphicsUnit.Pixel;
                    g.ScaleTransform(Dpi / 100f, Dpi / 100f);
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    e = new PrintPageEventArgs(g, marginBounds, pageBounds, null);
                    job.PrintPage(null, e);
                }
                page.SetResolution(Dpi, Dpi);
                pages.Add(page);
            }
            while (e.HasMorePages);
            return pages;
        }

        private PrintDocument CreateDocument(DataGridView dgv)
        {
            var document = new PrintDocument { DocumentName = string.IsNullOrEmpty(Title) ? dgv.Name : Title };
            document.DefaultPageSettings.Margins = new Margins(PageMargin, PageMargin, PageMargin, PageMargin);
            var job = new Job(this, dgv);
            document.BeginPrint += (s, e) => job.Reset();
            document.PrintPage += job.PrintPage;
            return document;
        }

        // One run over the grid. The layout is made on the first page, with that page's Graphics.
        private sealed class Job
        {
            private const float Pad = 4f;
            private readonly DGVPrinter p;
            private readonly DataGridView dgv;
            private readonly DataGridViewColumn[] columns;
            private readonly DataGridViewRow[] rows;
            private float[] widths;
            private List<int> pageStarts;
            private int page;
            private Font bodyFont, headerFont, titleFont, subTitleFont;

            public Job(DGVPrinter printer, DataGridView grid)
            {
                p = printer;
                dgv = grid;
                columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
                rows = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).ToArray();
            }

            public void Reset()
            {
                page = 0;
                pageStarts = null;
            }

            public void PrintPage(object sender, PrintPageEventArgs e)
            {
                Graphics g = e.Graphics;
                RectangleF area = e.MarginBounds;
                if (pageStarts == null)
                    Layout(g, area);

                bool last = page == pageStarts.Count - 1;
                float y = area.Top;
                string number = PageNumberText();

                if (number != null && p.PageNumberInHeader)
                    y += DrawText(g, number, bodyFont, area.Left, y, area.Width, StringAlignment.Far, 0);
                y += DrawText(g, p.Title, titleFont, area.Left, y, area.Width, StringAlignment.Center, 0);
                y += DrawText(g, p.SubTitle, subTitleFont, area.Left, y, area.Width, StringAlignment.Center, p.SubTitleFormatFlags);
                y += Pad;

                // Column headers, then this page's rows.
                float rowHeight = RowHeight(g, bodyFont), headerHeight = RowHeight(g, headerFont);
                float x = area.Left;
                for (int c = 0; c < columns.Length; c++)
                {
                    var cell = new RectangleF(x, y, widths[c], headerHeight);
                    g.FillRectangle(Brushes.Gainsboro, cell);
                    g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                    DrawCell(g, columns[c].HeaderText, headerFont, cell, p.HeaderCellAlignment);
                    x += widths[c];
                }
                y += headerHeight;

                int end = last ? rows.Length : pageStarts[page + 1];
                for (int r = pageStarts[page]; r < end; r++)
                {
                    x = area.Left;
                    for (int c = 0; c < columns.Length; c++)
                    {
                        var cell = new RectangleF(x, y, widths[c], rowHeight);
                        g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                        DataGridViewCell gridCell = rows[r].Cells[columns[c].Index];
                        // Every cell is drawn as black text in the body font inside a gray border,
                        // whatever colours and font the cell's style sets; DGVPrinter itself
                        // prints with each cell's style colours and font.
                        DrawCell(g, CellText(gridCell), bodyFont, cell, Horizontal(gridCell.InheritedStyle.Alignment));
                        x += widths[c];
                    }
                    y += rowHeight;
                }

                if (FooterOn(page == 0, last))
                    DrawText(g, p.Footer, bodyFont, area.Left, y + Pad, area.Width, StringAlignment.Near, 0);
                if (number != null && !p.PageNumberInHeader)
                    DrawText(g, number, bodyFont, area.Left, area.Bottom - bodyFont.GetHeight(g), area.Width, StringAlignment.Center, 0);

                page++;
                e.HasMorePages = !last;
            }

            private void Layout(Graphics g, RectangleF area)
            {
                bodyFont = dgv.DefaultCellStyle.Font ?? dgv.Font;
                headerFont = new Font(dgv.ColumnHeadersDefaultCellStyle.Font ?? dgv.Font, FontStyle.Bold);
                titleFont = new Font(dgv.Font.FontFamily, 14f, FontStyle.Bold);
                subTitleFont = new Font(dgv.Font.FontFamily, 10f, FontStyle.Regular);

                // Column widths, in the page's units.
                widths = new float[columns.Length];
                for (int c = 0; c < columns.Length; c++)
                {
                    if (p.ColumnWidth == ColumnWidthSetting.DataWidth)
                    {
                        float w = g.MeasureString(columns[c].HeaderText ?? "", headerFont).Width;
                        foreach (DataGridViewRow row in rows)
                            w = Math.Max(w, g.MeasureString(CellText(row.Cells[columns[c].Index]), bodyFont).Width);
                        widths[c] = w + 2 * Pad;
                    }
                    else
                    {
                        widths[c] = columns[c].Width * 100f / 96f;
                    }
                }
                float total = widths.Sum();
                if (total > 0 && (p.PorportionalColumns || total > area.Width))
                {
                    for (int c = 0; c < widths.Length; c++)
                        widths[c] *= area.Width / total;
                }

                // Rows per page: what is left below the heading block, less the footer where
                // it is printed and the page number line when it sits at the bottom.
                string widest = PageNumberText(999, 999);
                float heading = (widest != null && p.PageNumberInHeader ? MeasureHeight(g, widest, bodyFont, area.Width, 0) : 0)
                    + MeasureHeight(g, p.Title, titleFont, area.Width, 0)
                    + MeasureHeight(g, p.SubTitle, subTitleFont, area.Width, p.SubTitleFormatFlags)
                    + Pad + RowHeight(g, headerFont);
                float bottom = widest != null && !p.PageNumberInHeader ? bodyFont.GetHeight(g) : 0;
                float footer = string.IsNullOrEmpty(p.Footer) ? 0 : Pad + MeasureHeight(g, p.Footer, bodyFont, area.Width, 0);
                float space = area.Height - heading - bottom;
                int full = Math.Max(1, (int)(space / RowHeight(g, bodyFont)));
                int withFooter = Math.Max(1, (int)((space - footer) / RowHeight(g, bodyFont)));

                pageStarts = new List<int>();
                for (int start = 0; ; )
                {
                    pageStarts.Add(start);
                    bool first = pageStarts.Count == 1;
                    if (rows.Length - start <= (FooterOn(first, true) ? withFooter : full))
                        break;
                    start += FooterOn(first, false) ? withFooter : full;
                }
            }

            private bool FooterOn(bool first, bool last)
            {
                if (string.IsNullOrEmpty(p.Footer))
                    return false;
                switch (p.FooterPrint)
                {
                    case PrintLocation.All: return true;
                    case PrintLocation.FirstOnly: return first;
                    case PrintLocation.LastOnly: return last;
                    default: return false;
                }
            }

            private string PageNumberText()
            {
                return PageNumberText(page + 1, pageStarts.Count);
            }

            private string PageNumberText(int number, int count)
            {
                if (!p.PageNumbers)
                    return null;
                return p.ShowTotalPageNumber ? number + (p.PageSeparator ?? "/") + count : number.ToString(CultureInfo.CurrentCulture);
            }

            private static float RowHeight(Graphics g, Font font)
            {
                return font.GetHeight(g) + 2 * Pad;
            }

            private static string CellText(DataGridViewCell cell)
            {
                object value = cell.FormattedValue;
                // An image value prints as an empty cell here, while DGVPrinter draws the image of
                // an image cell.
                return value == null || value is Image ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            }

            private static float MeasureHeight(Graphics g, string text, Font font, float width, StringFormatFlags flags)
            {
                if (string.IsNullOrEmpty(text))
                    return 0;
                using (var format = new StringFormat(flags))
                    return g.MeasureString(text, font, new SizeF(width, float.MaxValue), format).Height;
            }

            // Draws wrapped text across the page width and returns the height it took.
            private static float DrawText(Graphics g, string text, Font font, float x, float y, float width, StringAlignment alignment, StringFormatFlags flags)
            {
                if (string.IsNullOrEmpty(text))
                    return 0;
                float height = MeasureHeight(g, text, font, width, flags);
                using (var format = new StringFormat(flags) { Alignment = alignment })
                    g.DrawString(text, font, Brushes.Black, new RectangleF(x, y, width, height), format);
                return height;
            }

            private static void DrawCell(Graphics g, string text, Font font, RectangleF cell, StringAlignment alignment)
            {
                var inner = RectangleF.Inflate(cell, -Pad, 0);
                using (var format = new StringFormat(StringFormatFlags.NoWrap)
                {
                    Alignment = alignment,
                    LineAlignment = StringAlignment.Center,
                    Trimming = StringTrimming.EllipsisCharacter,
                })
                    g.DrawString(text ?? "", font, Brushes.Black, inner, format);
            }

            private static StringAlignment Horizontal(DataGridViewContentAlignment alignment)
            {
                switch (alignment)
                {
                    case DataGridViewContentAlignment.TopCenter:
                    case DataGridViewContentAlignment.MiddleCenter:
                    case DataGridViewContentAlignment.BottomCenter:
                        return StringAlignment.Center;
                    case DataGridViewContentAlignment.TopRight:
                    case DataGridViewContentAlignment.MiddleRight:
                    case DataGridViewContentAlignment.BottomRight:
                        return StringAlignment.Far;
                    default:
                        return StringAlignment.Near;
                }
            }
        }
    }
}
