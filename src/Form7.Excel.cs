/*
 * Exports the contents of one DataGridView into a new, visible Excel workbook through Office
 * interop, and disposes the form's designer components. The text of textBox23 picks the grid. The
 * chosen branch writes that grid's column headers across row 1 of the first worksheet, then every
 * cell value below them, with one interop call per cell. The thread culture is switched to en-US
 * for the export and restored afterwards. Any exception is shown in a message box and not
 * rethrown.
 */
namespace w_panel_opr
{
    partial class Form7
    {
        /// <summary>
        /// Each branch tests a different value with an exact string comparison, so at most one grid
        /// is exported. Any other text, such as an empty box or " 1" with a space, still starts
        /// Excel and adds a workbook but leaves its first sheet blank.
        /// </summary>
        private void Excel()
{
    // The caller's culture is captured before the try so the finally block can always put it back,
    // whichever branch runs or fails.
    System.Globalization.CultureInfo originalCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
    try
    {
                // From here until the finally block, every interop call on this thread runs under
                // en-US. The switch sits inside the try, so an exception from this point on still
                // reaches the restore below.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
         //тимчасова зміна локалі                        

        Microsoft.Office.Interop.Excel.Application exApp = new Microsoft.Office.Interop.Excel.Application();
        // Excel is shown before any cell is written, so the user watches the sheet fill. Nothing
        // in this method saves, closes or quits the workbook or the application, so both stay open
        // in Excel when the method returns, and also after a later error.
        exApp.Visible = true;
         // Missing.Value is passed for the optional template argument of Workbooks.Add, so Excel
         // creates its default new workbook.
         object misValue = System.Reflection.Missing.Value;
         Microsoft.Office.Interop.Excel.Workbook workbook = exApp.Workbooks.Add(misValue);
        // Excel numbers sheets from 1, so Sheets[1] is the first worksheet; the indexer returns
        // object, hence the cast.
        Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[1];

        int i = 2;
        int j = 0;

           // Branch for "1". All fourteen branches below share the same layout and differ only in
           // the grid they read and the text that selects them, so a layout change has to be
           // repeated in each.
           if (textBox23.Text == "1")
           {

        // Column1 and Row1 anchor the output at cell A1. Excel cells are 1-based and grid indexes
        // 0-based, so grid column j1 lands in sheet column 1 + j1.
        int Column1 = 1;
                int Row1 = 1;
                // Headers come from HeaderText, not from the column name; a grid with three
                // columns fills A1, B1 and C1.
                for (int j1 = 0; j1 < dataGridView14.Columns.Count; j1++)
                {
                    Microsoft.Office.Interop.Excel.Range myRange1 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row1, Column1 + j1];
                    myRange1.Value2 = dataGridView14.Columns[j1].HeaderText;
                }
                // Row 2 keeps the data below the header row: grid row i1 goes to sheet row 2 + i1.
                // For example, grid cell [2, 3] (column 2, row 3) lands in row 5, column 3, which
                // is C5.
                ++Row1;
                    // Rows.Count counts every grid row, so when the grid allows adding rows, its
                    // empty new row is exported as well.
                    for (int i1 = 0; i1 < dataGridView14.Rows.Count; i1++)
                    {
                        for (int j1 = 0; j1 < dataGridView14.Columns.Count; j1++)
                        {
                            // A Range is fetched for each cell, so the work grows with rows times
                            // columns: 200 rows by 10 columns means 2,000 writes and 2,000
                            // selects.
                            Microsoft.Office.Interop.Excel.Range myRange1 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row1 + i1, Column1 + j1];
                            // A null cell becomes an empty string. Any other value is passed as
                            // the object the grid holds, not as its displayed text, so grid
                            // formatting is not carried over.
                            myRange1.Value2 = dataGridView14[j1, i1].Value == null ? "" : dataGridView14[j1, i1].Value;
                            // Select makes each written cell the active selection in turn, so
                            // after the loops the last cell of the last row is selected.
                            myRange1.Select();
                        }
                    }
                    
        }


            // Branch "13" reads dataGridView5. Its place between "1" and "2" does not matter,
            // since only one text can match.
            if (textBox23.Text == "13")
            {

                int Column13 = 1;
                int Row13 = 1;
                for (int j13 = 0; j13 < dataGridView5.Columns.Count; j13++)
                {
                    Microsoft.Office.Interop.Excel.Range myRange13 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row13, Column13 + j13];
                    myRange13.Value2 = dataGridView5.Columns[j13].HeaderText;
                }
                    // As in every branch, the header takes row 1 and grid row 0 goes to row 2, so
                    // a grid of 10 rows fills rows 2 to 11.
                    ++Row13;

                for (int i13 = 0; i13 < dataGridView5.Rows.Count; i13++)
                    {
                        for (int j13 = 0; j13 < dataGridView5.Columns.Count; j13++)
                        {
                            Microsoft.Office.Interop.Excel.Range myRange13 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row13 + i13, Column13 + j13];
                            myRange13.Value2 = dataGridView5[j13, i13].Value == null ? "" : dataGridView5[j13, i13].Value;
                            myRange13.Select();
                        }
                    }
               
        }

           // Branch "2" reads dataGridView15. Every branch writes to the same sheet area, so the
           // workbook only ever holds one grid.
           if (textBox23.Text == "2")
           {

               int Column2 = 1;
               int Row2 = 1;
               for (int j2 = 0; j2 < dataGridView15.Columns.Count; j2++)
               {
                   Microsoft.Office.Interop.Excel.Range myRange2 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row2, Column2 + j2];
                   myRange2.Value2 = dataGridView15.Columns[j2].HeaderText;
               }
               ++Row2;

               for (int i2 = 0; i2 < dataGridView15.Rows.Count; i2++)
               {
                   for (int j2 = 0; j2 < dataGridView15.Columns.Count; j2++)
                   {
                       Microsoft.Office.Interop.Excel.Range myRange2 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row2 + i2, Column2+ j2];
                       myRange2.Value2 = dataGridView15[j2,i2].Value == null ? "" : dataGridView15[j2, i2].Value;
                       myRange2.Select();
                   }
               }

           }


           // Branch "3" reads dataGridView17; with five columns, its header ends at E1.
           if (textBox23.Text == "3")
           {

               int Column3 = 1;
               int Row3 = 1;
               for (int j3 = 0; j3 < dataGridView17.Columns.Count; j3++)
               {
                   Microsoft.Office.Interop.Excel.Range myRange3 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row3, Column3 + j3];
                   myRange3.Value2 = dataGridView17.Columns[j3].HeaderText;
               }
               ++Row3;
               for (int i3 = 0; i3 < dataGridView17.Rows.Count; i3++)
               {
                   for (int j3 = 0; j3 < dataGridView17.Columns.Count; j3++)
                   {
                       Microsoft.Office.Interop.Excel.Range myRange3 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row3 + i3, Column3 + j3];
                       myRange3.Value2 = dataGridView17[j3, i3].Value == null ? "" : dataGridView17[j3, i3].Value;
                       myRange3.Select();
                   }
               }
           }
           // Branch "4" reads dataGridView19. A grid with columns but no rows still writes its
           // header row.
           if (textBox23.Text == "4")
           {
               int Column4 = 1;
               int Row4 = 1;
               for (int j4 = 0; j4 < dataGridView19.Columns.Count; j4++)
               {
                   Microsoft.Office.Interop.Excel.Range myRange4 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row4, Column4 + j4];
                   myRange4.Value2 = dataGridView19.Columns[j4].HeaderText;
               }
               ++Row4;
               for (int i4 = 0; i4 < dataGridView19.Rows.Count; i4++)
               {
                   for (int j4 = 0; j4 < dataGridView19.Columns.Count; j4++)
                   {
                       Microsoft.Office.Interop.Excel.Range myRange4 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row4 + i4, Column4 + j4];
                       myRange4.Value2 = dataGridView19[j4, i4].Value == null ? "" : dataGridView19[j4, i4].Value;
                       myRange4.Select();
                   }
               }
           }

            // Branch "14" reads dataGridView6. A grid with no columns writes nothing at all, not
            // even a header, because both loops are bounded by Columns.Count.
            if (textBox23.Text == "14")
            {

                int Column14 = 1;
                int Row14 = 1;
                for (int j14 = 0; j14 < dataGridView6.Columns.Count; j14++)
                {
                    Microsoft.Office.Interop.Excel.Range myRange14 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row14, Column14 + j14];
                    myRange14.Value2 = dataGridView6.Columns[j14].HeaderText;
                }
                    ++Row14;
                for (int i14 = 0; i14 < dataGridView6.Rows.Count; i14++)
                    {
                        for (int j14 = 0; j14 < dataGridView6.Columns.Count; j14++)
                        {
                            Microsoft.Office.Interop.Excel.Range myRange14 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row14 + i14, Column14 + j14];
                            myRange14.Value2 = dataGridView6[j14, i14].Value == null ? "" : dataGridView6[j14, i14].Value;
                            myRange14.Select();
                        }
                    }
                    
        }


            // Branch "5" reads dataGridView20. The last data row lands at sheet row Rows.Count +
            // 1, so 30 grid rows end at row 31.
            if (textBox23.Text == "5")
            {

                int Column5 = 1;
                int Row5 = 1;
                for (int j5 = 0; j5 < dataGridView20.Columns.Count; j5++)
                {
                    Microsoft.Office.Interop.Excel.Range myRange5 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row5, Column5 + j5];
                    myRange5.Value2 = dataGridView20.Columns[j5].HeaderText;
                }
                    ++Row5;
                    for (int i5 = 0; i5 < dataGridView20.Rows.Count; i5++)
                    {
                        for (int j5 = 0; j5 < dataGridView20.Columns.Count; j5++)
                        {
                            Microsoft.Office.Interop.Excel.Range myRange5 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row5 + i5, Column5 + j5];
                            myRange5.Value2 = dataGridView20[j5, i5].Value == null ? "" : dataGridView20[j5, i5].Value;
                            myRange5.Select();
                        }
                    }
                   
        }


            // Branch "6" reads dataGridView21, the grid that hareket_icmal_kartoku fills with card
            // number, name and count.
            if (textBox23.Text == "6")
            {

        int Column6 = 1;
                int Row6 = 1;
                for (int j6 = 0; j6 < dataGridView21.Columns.Count; j6++)
                {
                    Microsoft.Office.Interop.Excel.Range myRange6 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row6, Column6 + j6];
                    myRange6.Value2 = dataGridView21.Columns[j6].HeaderText;
                }
                    ++Row6;
                for (int i6 = 0; i6 < dataGridView21.Rows.Count; i6++)
                    {
                        for (int j6 = 0; j6 < dataGridView21.Columns.Count; j6++)
                        {
                            Microsoft.Office.Interop.Excel.Range myRange6 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row6 + i6, Column6 + j6];
                            myRange6.Value2 = dataGridView21[j6, i6].Value == null ? "" : dataGridView21[j6, i6].Value;
                            myRange6.Select();
                        }
                    }
                    
        }


            // Branch "7" reads dataGridView22, the grid that hareket_icmal_oku fills with a group
            // label and a passage count.
            if (textBox23.Text == "7")
            {

                int Column7 = 1;
                int Row7 = 1;
                for (int j7 = 0; j7 < dataGridView22.Columns.Count; j7++)
                {
                    Microsoft.Office.Interop.Excel.Range myRange7 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row7, Column7 + j7];
                    myRange7.Value2 = dataGridView22.Columns[j7].HeaderText;
                }
                ++Row7;
                    for (int i7 = 0; i7 < dataGridView22.Rows.Count; i7++)
                    {
                        for (int j7 = 0; j7 < dataGridView22.Columns.Count; j7++)
                        {
                            Microsoft.Office.Interop.Excel.Range myRange7 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row7 + i7, Column7 + j7];
                            myRange7.Value2 = dataGridView22[j7, i7].Value == null ? "" : dataGridView22[j7, i7].Value;
                            myRange7.Select();
                        }
                    }
                    
        }


            // Branch "8" reads dataGridView23.
            if (textBox23.Text == "8")
            {

        int Column8 = 1;
                int Row8 = 1;
                for (int j8 = 0; j8 < dataGridView23.Columns.Count; j8++)
                {
                    Microsoft.Office.Interop.Excel.Range myRange8 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row8, Column8 + j8];
                    myRange8.Value2 = dataGridView23.Columns[j8].HeaderText;
                }
                    ++Row8;
                for (int i8 = 0; i8 < dataGridView23.Rows.Count; i8++)
                    {
                        for (int j8 = 0; j8 < dataGridView23.Columns.Count; j8++)
                        {
                            Microsoft.Office.Interop.Excel.Range myRange8 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row8 + i8, Column8 + j8];
                            myRange8.Value2 = dataGridView23[j8, i8].Value == null ? "" : dataGridView23[j8, i8].Value;
                            myRange8.Select();
                        }
                    }
                   
        }

            // Branch "9" reads dataGridView1.
            if (textBox23.Text == "9")
            {

                int Column9 = 1;
                int Row9 = 1;
                for (int j9 = 0; j9 < dataGridView1.Columns.Count; j9++)
                {
                    Microsoft.Office.Interop.Excel.Range myRange9 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row9, Column9 + j9];
                    myRange9.Value2 = dataGridView1.Columns[j9].HeaderText;
                }
                    ++Row9;

                for (int i9 = 0; i9 < dataGridView1.Rows.Count; i9++)
                    {
                        for (int j9 = 0; j9 < dataGridView1.Columns.Count; j9++)
                        {
                            Microsoft.Office.Interop.Excel.Range myRange9 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row9 + i9, Column9 + j9];
                            myRange9.Value2 = dataGridView1[j9, i9].Value == null ? "" : dataGridView1[j9, i9].Value;
                            myRange9.Select();
                        }
                    }
                    
        }

            // Branch "10" reads dataGridView2. The comparison is exact, so "10" never triggers
            // branch "1".
            if (textBox23.Text == "10")
            {

        int Column10 = 1;
                int Row10 = 1;
                for (int j10 = 0; j10 < dataGridView2.Columns.Count; j10++)
                {
                    Microsoft.Office.Interop.Excel.Range myRange10 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row10, Column10 + j10];
                    myRange10.Value2 = dataGridView2.Columns[j10].HeaderText;
                }
                    ++Row10;

                for (int i10 = 0; i10 < dataGridView2.Rows.Count; i10++)
                    {
                        for (int j10 = 0; j10 < dataGridView2.Columns.Count; j10++)
                        {
                            Microsoft.Office.Interop.Excel.Range myRange10 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row10 + i10, Column10 + j10];
                            myRange10.Value2 = dataGridView2[j10, i10].Value == null ? "" : dataGridView2[j10, i10].Value;
                            myRange10.Select();
                        }
                    }
                    
        }


            // Branch "11" reads dataGridView3.
            if (textBox23.Text == "11")
            {

        int Column11 = 1;
                int Row11 = 1;
                for (int j11 = 0; j11 < dataGridView3.Columns.Count; j11++)
                {
                    Microsoft.Office.Interop.Excel.Range myRange11 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row11, Column11 + j11];
                    myRange11.Value2 = dataGridView3.Columns[j11].HeaderText;
                }
                    ++Row11;
                    for (int i11 = 0; i11 < dataGridView3.Rows.Count; i11++)
                    {
                        for (int j11 = 0; j11 < dataGridView3.Columns.Count; j11++)
                        {
                            Microsoft.Office.Interop.Excel.Range myRange11 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row11 + i11, Column11 + j11];
                            myRange11.Value2 = dataGridView3[j11, i11].Value == null ? "" : dataGridView3[j11, i11].Value;
                            myRange11.Select();
                        }
                    }
                   
        }


            // Branch "12" reads dataGridView4.
            if (textBox23.Text == "12")
            {

                int Column12 = 1;
                int Row12 = 1;
                for (int j12 = 0; j12 < dataGridView4.Columns.Count; j12++)
                {
                    Microsoft.Office.Interop.Excel.Range myRange12 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row12, Column12 + j12];
                    myRange12.Value2 = dataGridView4.Columns[j12].HeaderText;
                }
                    ++Row12;

                for (int i12 = 0; i12 < dataGridView4.Rows.Count; i12++)
                    {
                        for (int j12 = 0; j12 < dataGridView4.Columns.Count; j12++)
                        {
                            Microsoft.Office.Interop.Excel.Range myRange12 = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[Row12 + i12, Column12 + j12];
                            myRange12.Value2 = dataGridView4[j12, i12].Value == null ? "" : dataGridView4[j12, i12].Value;
                            myRange12.Select();
                        }
                    }
                    
        }

        
           // The culture is put back before leaving the try. The finally block sets it again on
           // every path, so a throw anywhere above still restores it.
           System.Threading.Thread.CurrentThread.CurrentCulture = originalCulture;
    }


    

    catch (System.Exception ex)
    {
        // Only the message text is shown. The exception is not rethrown, so the caller continues
        // normally, and an Excel instance opened before the failure stays open.
        System.Windows.Forms.MessageBox.Show(ex.Message);
    }
    finally
    {
        // Runs after success and after the catch alike, so the thread never keeps en-US once the
        // method returns.
        System.Threading.Thread.CurrentThread.CurrentCulture = originalCulture;
    }
}


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is null when there are none. They
            // are released only on a disposing call, that is from Dispose() and not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form is told to dispose on both paths, with the same flag it was given.
            base.Dispose(disposing);
        }


    }
}
