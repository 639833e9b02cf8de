/*
 * Sends whichever result grid is on screen to the DGVPrinter helper, either as a print preview or
 * as a print job, and starts a spreadsheet export through the form's Excel method. Both print
 * handlers walk the same fixed list of grids and act only on the first one whose Visible is true.
 * If no grid is visible, nothing happens. Each branch builds a fresh printer object and gives it a
 * title from one of the lang fields (label38 picks the title for three of the grids), a subtitle
 * with the current time, page numbering, and a footer read from label39 at the moment of the
 * click. A separate timer handler shows rchmesaj once it holds text, then clears and hides it and
 * stops itself after the tools counter passes 10.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Data.SqlClient;
using System.Net.Sockets;

namespace w_panel_opr
{
    public partial class Form7 : Form

    {
        /// <summary>
        /// Tick counter for timer1_Tick. Each tick adds one, and once the value exceeds 10 the
        /// message is hidden and the timer is disabled. Nothing in this file sets it back, so it
        /// must be lowered again before timer1 is re-enabled. Otherwise the first new tick already
        /// exceeds 10 and hides the message at once.
        /// </summary>
        public int tools;

        

        /// <summary>
        /// Grids the print handlers test, in this fixed order: 14, 5, 15, 17, 19, 6, 20, 21, 22,
        /// 23, 1, 2, 3, 4. Only the Visible flag is consulted, so if two grids are visible
        /// together, only the earlier one in that order is printed.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView14;
        private System.Windows.Forms.DataGridView dataGridView15;
        private System.Windows.Forms.DataGridView dataGridView17;
        private System.Windows.Forms.DataGridView dataGridView19;
        private System.Windows.Forms.DataGridView dataGridView20;
        private System.Windows.Forms.DataGridView dataGridView21;
        private System.Windows.Forms.DataGridView dataGridView22;
        private System.Windows.Forms.DataGridView dataGridView23;
        /// <summary>
        /// Its Text becomes the printed footer in every branch. The text is read at each click, so
        /// whatever the label shows at that moment goes on the page.
        /// </summary>
        private System.Windows.Forms.Label label39;
        /// <summary>
        /// Message box driven by timer1_Tick: it is made visible when it has text, and it is
        /// emptied and hidden when the tick count runs out.
        /// </summary>
        private System.Windows.Forms.TextBox rchmesaj;
        /// <summary>
        /// Drives timer1_Tick. Its Interval is switched to 500 ms when the message appears, and it
        /// is disabled when tools passes 10.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Holds "1" or "2" and chooses between two titles for grids 15, 2 and 4. The test is an
        /// exact string comparison, so any other text, such as "01" or a value with spaces, matches
        /// neither case.
        /// </summary>
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridView dataGridView6;

        /// <summary>
        /// Title strings handed to the printer, one per grid branch. Grids 15, 2 and 4 each have a
        /// pair chosen by label38.
        /// </summary>
        string lang238;
        string lang239;
        string lang240;
        string lang241;
        string lang242;
        string lang243;
        string lang244;
        string lang245;
       
        /// <summary>
        /// Grids 20, 21 and 22 all print under this one title.
        /// </summary>
        string lang247;
        string lang248;
        string lang249;
        string lang250;
        string lang251;
        string lang252;
        string lang253;
        /// <summary>
        /// Prefix for every subtitle. It is joined ahead of ": {0}" before string.Format runs, so
        /// it becomes part of the format string itself. A null value simply drops out, leaving only
        /// ": " and the time. Any brace it contains is parsed as a format item and can make
        /// string.Format throw.
        /// </summary>
        string lang266;

        /// <summary>
        /// Opens a print preview of the visible grid. Its branches match button25_Click one for one
        /// except for the final call, so a change to a title or a layout setting has to be made in
        /// both handlers to keep the preview and the printout alike.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {


            // Grid 14 has the highest priority and is used even if a later grid is also visible.
            if (dataGridView14.Visible == true)
            {

                // A new printer object is built for each click, so no setting carries over from an
                // earlier preview or print.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang238;
                // The time format uses a two-digit day and month, a four-digit year, two spaces,
                // then 24-hour hours and minutes. For example, the seventh day of the third month
                // at 9:05 pm appears as 07.03, the year, then "21:05". The colon is the culture's
                // time separator, so the current culture may render it differently. The dots are
                // literal.
                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
                // LineLimit lays out only whole lines of the subtitle within its rectangle. NoClip
                // lets text that overhangs the rectangle show instead of being cut off.
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                // Together with the next three settings, this asks for page numbers in the header,
                // with the total page count after the "/" separator.
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                // Column widths start from the width of the cell data (the DataWidth setting
                // below) and are then scaled in proportion.
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                // The footer is set in every branch from the same label, so all grids share one
                // footer text.
                printer.Footer = label39.Text;

                // The footer is limited to the final page rather than repeated on each one.
                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                // Only this grid is handed over. Other grids that happen to be visible are not
                // previewed.
                printer.PrintPreviewDataGridView(dataGridView14);
            }
            else if (dataGridView5.Visible == true)
            {
                // Grid 5 is reached only when grid 14 is hidden. It uses the lang239 title.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang239;
                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               
                

                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintPreviewDataGridView(dataGridView5);
            }
            else if (dataGridView15.Visible == true)
            {
                // Grid 15 is one of the three grids whose title depends on label38.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();


                // With "1" the title is lang240, and with "2" it is lang244. For any other label38
                // text, no Title is assigned in this branch before the preview.
                if (label38.Text == "1")
                {
                    printer.Title = lang240; 
                }
                else if (label38.Text == "2")
                {
                    printer.Title = lang244; 
                }
              
                // From here on, the settings are the same as in the grid 14 branch.
                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               
               

                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintPreviewDataGridView(dataGridView15);
            }
            else if (dataGridView17.Visible == true)
            {
                // Grid 17 uses the lang241 title and the shared layout.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang241;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               

                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintPreviewDataGridView(dataGridView17);
            }
            else if (dataGridView19.Visible == true)
            {
                // Grid 19 uses the lang242 title.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang242;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               

                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintPreviewDataGridView(dataGridView19);
            }
            else if (dataGridView6.Visible == true)
            {
                // Grid 6 uses the lang243 title.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang243;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               

                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintPreviewDataGridView(dataGridView6);
            }
            else if (dataGridView20.Visible == true)
            {
                // Grids 20, 21 and 22 are separate branches but all assign lang247, so their
                // previews show the same heading.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang247;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               

                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintPreviewDataGridView(dataGridView20);
            }
            else if (dataGridView21.Visible == true)
            {
                // Same title as grid 20; only the grid passed at the end differs.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang247;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               

                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintPreviewDataGridView(dataGridView21);
            }
            else if (dataGridView22.Visible == true)
            {
                // Third grid with the lang247 heading.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang247;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintPreviewDataGridView(dataGridView22);
            }
            else if (dataGridView23.Visible == true)
            {
                // Grid 23 uses the lang245 title, the last of the first group before grids 1 to 4
                // are checked.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang245;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               

                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintPreviewDataGridView(dataGridView23);
            }


            else if (dataGridView1.Visible == true)
            {

                // Grid 1 is checked only after all the higher-numbered grids above are hidden. It
                // uses lang248.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang248;
                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
                
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintPreviewDataGridView(dataGridView1);
            }
            else if (dataGridView2.Visible == true)
            {
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();


                // For grid 2, label38 "1" gives lang249 and "2" gives lang250. Any other text
                // leaves Title unassigned here.
                if (label38.Text == "1")
                {
                    printer.Title = lang249;
                }
                else if (label38.Text == "2")
                {
                    printer.Title = lang250; 
                }

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               

                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintPreviewDataGridView(dataGridView2);
            }

            else if (dataGridView3.Visible == true)
            {


                // Grid 3 uses the fixed title lang251.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang251;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));

                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintPreviewDataGridView(dataGridView3);
            }
            else if (dataGridView4.Visible == true)
            {
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();



                // For grid 4, label38 chooses lang252 or lang253. Grid 4 is the last branch, so if
                // it too is hidden the click does nothing.
                if (label38.Text == "1")
                {
                    printer.Title = lang252;
                }
                else if (label38.Text == "2")
                {
                    printer.Title = lang253; 
                }

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               
               
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                // The preview is requested for the grid as it stands at this moment, so rows added
                // or sorted afterwards are not included.
                printer.PrintPreviewDataGridView(dataGridView4);
            }




        }

        /// <summary>
        /// Sends the visible grid to the print call instead of the preview. The grid order, titles,
        /// subtitle and footer are the same as in button7_Click.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {


            // Same priority as the preview handler: grid 14 first.
            if (dataGridView14.Visible == true)
            {

                // A fresh printer again, so the preview handler's object and settings are not
                // reused.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang238;
                // The subtitle time is taken at the click, not when the pages are rendered.
                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;
               
                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                // Print call for grid 14, in place of the preview used by button7_Click.
                printer.PrintDataGridView(dataGridView14);
            }
            else if (dataGridView5.Visible == true)
            {
                // Grid 5 with the lang239 title.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang239;
                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               
               
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;
              
                printer.PrintDataGridView(dataGridView5);
            }
            else if (dataGridView15.Visible == true)
            {
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();


                // Same label38 rule as the preview: "1" gives lang240, "2" gives lang244, and any
                // other text sets no title.
                if (label38.Text == "1")
                {
                    printer.Title = lang240; 
                }
                else if (label38.Text == "2")
                {
                    printer.Title = lang244; 
                }
            
                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               
               
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;
               
                // Grid 15 is sent to the print call with whichever title was chosen above.
                printer.PrintDataGridView(dataGridView15);
            }
            else if (dataGridView17.Visible == true)
            {
                // Grid 17 with lang241.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang241;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
              
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintDataGridView(dataGridView17);
            }
            else if (dataGridView19.Visible == true)
            {

                // Grid 19 with lang242.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang242;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
              

                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintDataGridView(dataGridView19);
            }
            else if (dataGridView6.Visible == true)
            {
                // Grid 6 with lang243.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang243;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
                
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintDataGridView(dataGridView6);
            }
            else if (dataGridView20.Visible == true)
            {
                // Grids 20, 21 and 22 again share lang247 on paper.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang247;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
                
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintDataGridView(dataGridView20);
            }
            else if (dataGridView21.Visible == true)
            {
                // Second of the three lang247 branches.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang247;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
                
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintDataGridView(dataGridView21);
            }
            else if (dataGridView22.Visible == true)
            {
                // Third lang247 branch, for grid 22.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang247;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               

                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintDataGridView(dataGridView22);
            }
            else if (dataGridView23.Visible == true)
            {
                // Grid 23 with lang245.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang245;
                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
                
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintDataGridView(dataGridView23);
            }


            else if (dataGridView1.Visible == true)
            {

                // Grid 1 with lang248, reached only when grids 14 to 23 in the list above are all
                // hidden.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang248;
                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintDataGridView(dataGridView1);
            }
            else if (dataGridView2.Visible == true)
            {
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();


                // For grid 2, "1" gives lang249 and "2" gives lang250, matching the preview
                // branch.
                if (label38.Text == "1")
                {
                    printer.Title = lang249; 
                }
                else if (label38.Text == "2")
                {
                    printer.Title = lang250; 
                }

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintDataGridView(dataGridView2);
            }

            else if (dataGridView3.Visible == true)
            {


                // Grid 3 with lang251.
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();

                printer.Title = lang251;

                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
               
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                printer.PrintDataGridView(dataGridView3);
            }
            else if (dataGridView4.Visible == true)
            {
                DGVPrinterHelper.DGVPrinter printer = new DGVPrinterHelper.DGVPrinter();


                // For grid 4, "1" gives lang252 and "2" gives lang253. If none of the listed grids
                // is visible, the handler ends without printing.
                if (label38.Text == "1")
                {
                    printer.Title = lang252; 
                }
                else if (label38.Text == "2")
                {
                    printer.Title = lang253; 
                }
                printer.SubTitle = string.Format(lang266 + ": {0}", DateTime.Now.ToString("dd.MM.yyyy  HH:mm"));
                
                printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.PageSeparator = "/";
                printer.PorportionalColumns = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.ColumnWidth = DGVPrinterHelper.DGVPrinter.ColumnWidthSetting.DataWidth;

                printer.Footer = label39.Text;

                printer.FooterPrint = DGVPrinterHelper.DGVPrinter.PrintLocation.LastOnly;

                // Last possible print target in the chain.
                printer.PrintDataGridView(dataGridView4);
            }







        }

        /// <summary>
        /// The export button does no work of its own.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            // The export runs entirely in the form's Excel method, synchronously on the UI thread,
            // because no thread or task is started here.
            Excel();
        }

        /// <summary>
        /// Runs on each timer1 tick. It first shows a pending message, then counts the tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // An already visible message is left as it is, and only the counter below advances.
            if (rchmesaj.Visible == true)
            {

            }
            else
            {
                // A hidden box with empty text stays hidden, but the tick is still counted, so the
                // timer stops after 11 ticks even if no message ever appears.
                if (rchmesaj.Text != "")
                {
                    // The message becomes visible on the first tick that finds text in the box.
                    rchmesaj.Visible = true;
                    // From here on, ticks come every 500 ms. If tools starts at 0 and the message
                    // appears on the first tick, ten more half-second ticks follow before it is
                    // hidden, about five seconds on screen.
                    timer1.Interval = 500;
                }
            }


            // The counter advances on every tick, whether or not a message is shown.
            tools++;
            // The test is strictly greater than 10, so the tick that raises tools from 10 to 11
            // ends the display.
            if (tools > 10)
            {

                // The text is cleared before hiding, so a later tick would not show the old
                // message again.
                rchmesaj.Text = "";

                rchmesaj.Visible = false;
                // Disabling the timer stops further ticks. tools keeps its value above 10 until
                // something else changes it.
                timer1.Enabled = false;

            }
        }
    }
}
