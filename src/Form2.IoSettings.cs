/*
 * Saves I/O output settings, re-sorts three card grids, and switches between two button views on a
 * Windows Forms settings form. The save handler works in three passes. First it reads the six
 * fixed rows of dataGridView29 into locals, then it range-checks the grid, and only then it
 * replaces the single row of the SQL Server Compact table pk_io. The picture-box handlers each
 * empty a grid, call a sort routine with a key number, and repaint when a text box matches a grid
 * cell. The two link labels act as tabs: each one shows its own button set, hides the other's, and
 * reloads reader data.
 */
using System;
using System.Drawing;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Data.SqlServerCe;
namespace w_panel_opr
{
    public partial class Form2 :  System.Windows.Forms.Form
    {
        /// <summary>
        /// Turns rows 0-5 of dataGridView29 into one pk_io record. Column 2 is a value, 3 an id, 4
        /// a group, 5 a duration, 6 a flag used only by the duration check, and 7-14 are eight
        /// checkboxes. Any failed check shows a message, calls olumsuz17 and returns before the
        /// database is opened.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            // Each grid row has five locals: the suffixes kk, ke, kb, pk, pe and pb stand for rows
            // 0 to 5 in that order. A row that is skipped keeps these defaults, so it is still
            // written to pk_io as zeros and an empty role string.
            Int32 deger_kk = 0; Int16 id_kk = 0; Int16 pgrup_kk = 0; Int32 sure_kk = 0; string role_kk = ""; Int32 deger_ke = 0; Int16 id_ke = 0; Int16 pgrup_ke = 0; Int32 sure_ke = 0; string role_ke = ""; Int32 deger_kb = 0; Int16 id_kb = 0; Int16 pgrup_kb = 0; Int32 sure_kb = 0; string role_kb = ""; double deger_pk = 0; Int16 id_pk = 0; Int16 pgrup_pk = 0; Int32 sure_pk = 0; string role_pk = ""; double deger_pe = 0; Int16 id_pe = 0; Int16 pgrup_pe = 0; Int32 sure_pe = 0; string role_pe = ""; double deger_pb = 0; Int16 id_pb = 0; Int16 pgrup_pb = 0; Int32 sure_pb = 0; string role_pb = "";
            // A row is active only when column 3 is not null and not "", "0" or " ". Every other
            // text, including a longer run of spaces, passes this gate.
            if (dataGridView29[3, 0].Value != null && Convert.ToString(dataGridView29[3, 0].Value) != "" && Convert.ToString(dataGridView29[3, 0].Value) != "0" && Convert.ToString(dataGridView29[3, 0].Value) != " ")//ENUM_OUTPUT_FUNCTION_ACCESS_DENIED_PULSE
            {
                // Blank cells in columns 2-5 are replaced with "0" in the grid itself. The user
                // therefore sees the zeros, and the later int.Parse and ToString calls in the
                // check loop read "0" instead of empty text.
                if (Convert.ToString(dataGridView29[2, 0].Value) == "" || dataGridView29[2, 0].Value ==null) dataGridView29[2, 0].Value = "0";
                if (Convert.ToString(dataGridView29[3, 0].Value) == "" || dataGridView29[3, 0].Value == null) dataGridView29[3, 0].Value = "0";
                if (Convert.ToString(dataGridView29[4, 0].Value) == "" || dataGridView29[4, 0].Value == null) dataGridView29[4, 0].Value = "0";
                if (Convert.ToString(dataGridView29[5, 0].Value) == "" || dataGridView29[5, 0].Value == null) dataGridView29[5, 0].Value = "0";
                // Rows 0-2 keep only the whole part of the value, because Math.Truncate rounds
                // toward zero. For example, 123.9 becomes 123 and -4.7 becomes -4.
                deger_kk = Convert.ToInt32(Math.Truncate(Convert.ToDouble(dataGridView29[2, 0].Value)));
                // The id and group are converted to Int16 here, before the check loop runs. Text
                // outside the Int16 range therefore makes Convert.ToInt16 throw at this point, and
                // no lang89 or lang90 message is shown.
                id_kk = Convert.ToInt16(dataGridView29[3, 0].Value);
                pgrup_kk = Convert.ToInt16(dataGridView29[4, 0].Value);
                // The text "***" in the duration column is stored as 251, one above the 250 limit.
                // The check loop skips the duration test for "***", so this value is never
                // rejected.
                if (Convert.ToString(dataGridView29[5, 0].Value) == "***") { sure_kk = 251; }
                else { sure_kk = Convert.ToInt32(dataGridView29[5, 0].Value); }
                // Columns 7 to 14 build an eight-character string of '1' and '0', with column 7
                // first. For example, if only columns 7 and 14 are ticked, the result is
                // "10000001". Convert.ToBoolean returns false for a null cell, so an untouched
                // checkbox counts as '0'.
                if (Convert.ToBoolean(dataGridView29[7, 0].Value) == true) role_kk = role_kk + "1"; else role_kk = role_kk + "0";
                if (Convert.ToBoolean(dataGridView29[8, 0].Value) == true) role_kk = role_kk + "1"; else role_kk = role_kk + "0";
                if (Convert.ToBoolean(dataGridView29[9, 0].Value) == true) role_kk = role_kk + "1"; else role_kk = role_kk + "0";
                if (Convert.ToBoolean(dataGridView29[10, 0].Value) == true) role_kk = role_kk + "1"; else role_kk = role_kk + "0";
                if (Convert.ToBoolean(dataGridView29[11, 0].Value) == true) role_kk = role_kk + "1"; else role_kk = role_kk + "0";
                if (Convert.ToBoolean(dataGridView29[12, 0].Value) == true) role_kk = role_kk + "1"; else role_kk = role_kk + "0";
                if (Convert.ToBoolean(dataGridView29[13, 0].Value) == true) role_kk = role_kk + "1"; else role_kk = role_kk + "0";
                if (Convert.ToBoolean(dataGridView29[14, 0].Value) == true) role_kk = role_kk + "1"; else role_kk = role_kk + "0";
            }
            // Row 1 goes through the same normalise-and-read steps as row 0, into the _ke locals.
            if (dataGridView29[3, 1].Value != null && Convert.ToString(dataGridView29[3, 1].Value) != "" && Convert.ToString(dataGridView29[3, 1].Value) != "0" && Convert.ToString(dataGridView29[3, 1].Value) != " ")//ENUM_OUTPUT_FUNCTION_ACCESS_DENIED_ON_UNITL_VALID_ACCESS
            {
                if (Convert.ToString(dataGridView29[2, 1].Value) == "" || dataGridView29[2, 1].Value == null) dataGridView29[2, 1].Value = "0";
                if (Convert.ToString(dataGridView29[3, 1].Value) == "" || dataGridView29[3, 1].Value == null) dataGridView29[3, 1].Value = "0";
                if (Convert.ToString(dataGridView29[4, 1].Value) == "" || dataGridView29[4, 1].Value == null) dataGridView29[4, 1].Value = "0";
                if (Convert.ToString(dataGridView29[5, 1].Value) == "" || dataGridView29[5, 1].Value == null) dataGridView29[5, 1].Value = "0";
                deger_ke = Convert.ToInt32(Math.Truncate(Convert.ToDouble(dataGridView29[2, 1].Value)));
                id_ke = Convert.ToInt16(dataGridView29[3, 1].Value);
                pgrup_ke = Convert.ToInt16(dataGridView29[4, 1].Value);
                if (Convert.ToString(dataGridView29[5, 1].Value) == "***") { sure_ke = 251; }
                else { sure_ke = Convert.ToInt32(dataGridView29[5, 1].Value); }
                if (Convert.ToBoolean(dataGridView29[7, 1].Value) == true) role_ke = role_ke + "1"; else role_ke = role_ke + "0";
                if (Convert.ToBoolean(dataGridView29[8, 1].Value) == true) role_ke = role_ke + "1"; else role_ke = role_ke + "0";
                if (Convert.ToBoolean(dataGridView29[9, 1].Value) == true) role_ke = role_ke + "1"; else role_ke = role_ke + "0";
                if (Convert.ToBoolean(dataGridView29[10, 1].Value) == true) role_ke = role_ke + "1"; else role_ke = role_ke + "0";
                if (Convert.ToBoolean(dataGridView29[11, 1].Value) == true) role_ke = role_ke + "1"; else role_ke = role_ke + "0";
                if (Convert.ToBoolean(dataGridView29[12, 1].Value) == true) role_ke = role_ke + "1"; else role_ke = role_ke + "0";
                if (Convert.ToBoolean(dataGridView29[13, 1].Value) == true) role_ke = role_ke + "1"; else role_ke = role_ke + "0";
                if (Convert.ToBoolean(dataGridView29[14, 1].Value) == true) role_ke = role_ke + "1"; else role_ke = role_ke + "0";
            }
            // Row 2 goes through the same steps, into the _kb locals, with the value again cut to
            // its whole part.
            if (dataGridView29[3, 2].Value != null && Convert.ToString(dataGridView29[3, 2].Value) != "" && Convert.ToString(dataGridView29[3, 2].Value) != "0" && Convert.ToString(dataGridView29[3, 2].Value) != " ")//ENUM_OUTPUT_FUNCTION_ACCESS_GRANTED_PULSE
            {
                if (Convert.ToString(dataGridView29[2, 2].Value) == "" || dataGridView29[2, 2].Value == null) dataGridView29[2, 2].Value = "0";
                if (Convert.ToString(dataGridView29[3, 2].Value) == "" || dataGridView29[3, 2].Value == null) dataGridView29[3, 2].Value = "0";
                if (Convert.ToString(dataGridView29[4, 2].Value) == "" || dataGridView29[4, 2].Value == null) dataGridView29[4, 2].Value = "0";
                if (Convert.ToString(dataGridView29[5, 2].Value) == "" || dataGridView29[5, 2].Value == null) dataGridView29[5, 2].Value = "0";
                deger_kb = Convert.ToInt32(Math.Truncate(Convert.ToDouble(dataGridView29[2, 2].Value)));
                id_kb = Convert.ToInt16(dataGridView29[3, 2].Value);
                pgrup_kb = Convert.ToInt16(dataGridView29[4, 2].Value);
                if (Convert.ToString(dataGridView29[5, 2].Value) == "***") { sure_kb = 251; }
                else { sure_kb = Convert.ToInt32(dataGridView29[5, 2].Value); }
                if (Convert.ToBoolean(dataGridView29[7, 2].Value) == true) role_kb = role_kb + "1"; else role_kb = role_kb + "0";
                if (Convert.ToBoolean(dataGridView29[8, 2].Value) == true) role_kb = role_kb + "1"; else role_kb = role_kb + "0";
                if (Convert.ToBoolean(dataGridView29[9, 2].Value) == true) role_kb = role_kb + "1"; else role_kb = role_kb + "0";
                if (Convert.ToBoolean(dataGridView29[10, 2].Value) == true) role_kb = role_kb + "1"; else role_kb = role_kb + "0";
                if (Convert.ToBoolean(dataGridView29[11, 2].Value) == true) role_kb = role_kb + "1"; else role_kb = role_kb + "0";
                if (Convert.ToBoolean(dataGridView29[12, 2].Value) == true) role_kb = role_kb + "1"; else role_kb = role_kb + "0";
                if (Convert.ToBoolean(dataGridView29[13, 2].Value) == true) role_kb = role_kb + "1"; else role_kb = role_kb + "0";
                if (Convert.ToBoolean(dataGridView29[14, 2].Value) == true) role_kb = role_kb + "1"; else role_kb = role_kb + "0";
            }
            // Row 3 starts the second group of three rows, whose values keep one decimal place
            // instead of being cut to an integer.
            if (dataGridView29[3, 3].Value != null && Convert.ToString(dataGridView29[3, 3].Value) != "" && Convert.ToString(dataGridView29[3, 3].Value) != "0" && Convert.ToString(dataGridView29[3, 3].Value) != " ")//ENUM_OUTPUT_FUNCTION_DOOR_OPENED_PULSE
            {
                if (Convert.ToString(dataGridView29[2, 3].Value) == "" || dataGridView29[2, 3].Value == null) dataGridView29[2, 3].Value = "0";
                if (Convert.ToString(dataGridView29[3, 3].Value) == "" || dataGridView29[3, 3].Value == null) dataGridView29[3, 3].Value = "0";
                if (Convert.ToString(dataGridView29[4, 3].Value) == "" || dataGridView29[4, 3].Value == null) dataGridView29[4, 3].Value = "0";
                if (Convert.ToString(dataGridView29[5, 3].Value) == "" || dataGridView29[5, 3].Value == null) dataGridView29[5, 3].Value = "0";
                // Multiplying by 10, truncating and dividing by 10 keeps one decimal place. For
                // example, 12.37 becomes 123.7, then 123, then 12.3.
                deger_pk = Math.Truncate(Convert.ToDouble(dataGridView29[2, 3].Value) * 10) / 10;
                id_pk = Convert.ToInt16(dataGridView29[3, 3].Value);
                pgrup_pk = Convert.ToInt16(dataGridView29[4, 3].Value);
                if (Convert.ToString(dataGridView29[5, 3].Value) == "***") { sure_pk = 251; }
                else { sure_pk = Convert.ToInt32(dataGridView29[5, 3].Value); }
                if (Convert.ToBoolean(dataGridView29[7, 3].Value) == true) role_pk = role_pk + "1"; else role_pk = role_pk + "0";
                if (Convert.ToBoolean(dataGridView29[8, 3].Value) == true) role_pk = role_pk + "1"; else role_pk = role_pk + "0";
                if (Convert.ToBoolean(dataGridView29[9, 3].Value) == true) role_pk = role_pk + "1"; else role_pk = role_pk + "0";
                if (Convert.ToBoolean(dataGridView29[10, 3].Value) == true) role_pk = role_pk + "1"; else role_pk = role_pk + "0";
                if (Convert.ToBoolean(dataGridView29[11, 3].Value) == true) role_pk = role_pk + "1"; else role_pk = role_pk + "0";
                if (Convert.ToBoolean(dataGridView29[12, 3].Value) == true) role_pk = role_pk + "1"; else role_pk = role_pk + "0";
                if (Convert.ToBoolean(dataGridView29[13, 3].Value) == true) role_pk = role_pk + "1"; else role_pk = role_pk + "0";
                if (Convert.ToBoolean(dataGridView29[14, 3].Value) == true) role_pk = role_pk + "1"; else role_pk = role_pk + "0";
            }
            // Row 4 goes through the same steps as row 3, with one decimal place kept, into the
            // _pe locals.
            if (dataGridView29[3, 4].Value != null && Convert.ToString(dataGridView29[3, 4].Value) != "" && Convert.ToString(dataGridView29[3, 4].Value) != "0" && Convert.ToString(dataGridView29[3, 4].Value) != " ")//ENUM_OUTPUT_FUNCTION_DOOR_OPENED_ON_UNTIL
            {
                if (Convert.ToString(dataGridView29[2, 4].Value) == "" || dataGridView29[2, 4].Value == null) dataGridView29[2, 4].Value = "0";
                if (Convert.ToString(dataGridView29[3, 4].Value) == "" || dataGridView29[3, 4].Value == null) dataGridView29[3, 4].Value = "0";
                if (Convert.ToString(dataGridView29[4, 4].Value) == "" || dataGridView29[4, 4].Value == null) dataGridView29[4, 4].Value = "0";
                if (Convert.ToString(dataGridView29[5, 4].Value) == "" || dataGridView29[5, 4].Value == null) dataGridView29[5, 4].Value = "0";
                deger_pe = Math.Truncate(Convert.ToDouble(dataGridView29[2, 4].Value) * 10) / 10;
                id_pe = Convert.ToInt16(dataGridView29[3, 4].Value);
                pgrup_pe = Convert.ToInt16(dataGridView29[4, 4].Value);
                if (Convert.ToString(dataGridView29[5, 4].Value) == "***") { sure_pe = 251; }
                else { sure_pe = Convert.ToInt32(dataGridView29[5, 4].Value); }
                if (Convert.ToBoolean(dataGridView29[7, 4].Value) == true) role_pe = role_pe + "1"; else role_pe = role_pe + "0";
                if (Convert.ToBoolean(dataGridView29[8, 4].Value) == true) role_pe = role_pe + "1"; else role_pe = role_pe + "0";
                if (Convert.ToBoolean(dataGridView29[9, 4].Value) == true) role_pe = role_pe + "1"; else role_pe = role_pe + "0";
                if (Convert.ToBoolean(dataGridView29[10, 4].Value) == true) role_pe = role_pe + "1"; else role_pe = role_pe + "0";
                if (Convert.ToBoolean(dataGridView29[11, 4].Value) == true) role_pe = role_pe + "1"; else role_pe = role_pe + "0";
                if (Convert.ToBoolean(dataGridView29[12, 4].Value) == true) role_pe = role_pe + "1"; else role_pe = role_pe + "0";
                if (Convert.ToBoolean(dataGridView29[13, 4].Value) == true) role_pe = role_pe + "1"; else role_pe = role_pe + "0";
                if (Convert.ToBoolean(dataGridView29[14, 4].Value) == true) role_pe = role_pe + "1"; else role_pe = role_pe + "0";
            }
            // Row 5 goes through the same steps as row 3, into the _pb locals.
            if (dataGridView29[3, 5].Value != null && Convert.ToString(dataGridView29[3, 5].Value) != "" && Convert.ToString(dataGridView29[3, 5].Value) != "0" && Convert.ToString(dataGridView29[3, 5].Value) != " ")//ENUM_OUTPUT_FUNCTION_DOOR_OPENED_IN_ERROR - DOOR_FORCED_OPEN & DOOR_HEARD_OPEN_TOO_LONG
            {
                if (Convert.ToString(dataGridView29[2, 5].Value) == "" || dataGridView29[2, 5].Value == null) dataGridView29[2, 5].Value = "0";
                if (Convert.ToString(dataGridView29[3, 5].Value) == "" || dataGridView29[3, 5].Value == null) dataGridView29[3, 5].Value = "0";
                if (Convert.ToString(dataGridView29[4, 5].Value) == "" || dataGridView29[4, 5].Value == null) dataGridView29[4, 5].Value = "0";
                if (Convert.ToString(dataGridView29[5, 5].Value) == "" || dataGridView29[5, 5].Value == null) dataGridView29[5, 5].Value = "0";
                deger_pb = Math.Truncate(Convert.ToDouble(dataGridView29[2, 5].Value) * 10) / 10;
                id_pb = Convert.ToInt16(dataGridView29[3, 5].Value);
                pgrup_pb = Convert.ToInt16(dataGridView29[4, 5].Value);
                if (Convert.ToString(dataGridView29[5, 5].Value) == "***") { sure_pb = 251; }
                else { sure_pb = Convert.ToInt32(dataGridView29[5, 5].Value); }
                if (Convert.ToBoolean(dataGridView29[7, 5].Value) == true) role_pb = role_pb + "1"; else role_pb = role_pb + "0";
                if (Convert.ToBoolean(dataGridView29[8, 5].Value) == true) role_pb = role_pb + "1"; else role_pb = role_pb + "0";
                if (Convert.ToBoolean(dataGridView29[9, 5].Value) == true) role_pb = role_pb + "1"; else role_pb = role_pb + "0";
                if (Convert.ToBoolean(dataGridView29[10, 5].Value) == true) role_pb = role_pb + "1"; else role_pb = role_pb + "0";
                if (Convert.ToBoolean(dataGridView29[11, 5].Value) == true) role_pb = role_pb + "1"; else role_pb = role_pb + "0";
                if (Convert.ToBoolean(dataGridView29[12, 5].Value) == true) role_pb = role_pb + "1"; else role_pb = role_pb + "0";
                if (Convert.ToBoolean(dataGridView29[13, 5].Value) == true) role_pb = role_pb + "1"; else role_pb = role_pb + "0";
                if (Convert.ToBoolean(dataGridView29[14, 5].Value) == true) role_pb = role_pb + "1"; else role_pb = role_pb + "0";
            }
            // This loop runs after every row has been read and normalised. It walks every grid
            // row, and only indexes 0-5 have an activity gate here. Any row past index 5 is
            // checked without one.
            for (int i = 0; i < dataGridView29.Rows.Count; i++)
            {
                // An inactive row 0 falls into the empty branch, so nothing is checked. This has
                // the same effect as the continue used for rows 1-5.
                if (i == 0 && (dataGridView29[3, 0].Value == null || Convert.ToString(dataGridView29[3, 0].Value) == "" || Convert.ToString(dataGridView29[3, 0].Value) == "0" || Convert.ToString(dataGridView29[3, 0].Value) == " ")) { }
                else
                {
                    // Inactive rows 1-5 are skipped, so their untouched cells can never trip a
                    // range message.
                    if (i == 1 && (dataGridView29[3, 1].Value == null || Convert.ToString(dataGridView29[3, 1].Value) == "" || Convert.ToString(dataGridView29[3, 1].Value) == "0" || Convert.ToString(dataGridView29[3, 1].Value) == " ")) continue;
                    if (i == 2 && (dataGridView29[3, 2].Value == null || Convert.ToString(dataGridView29[3, 2].Value) == "" || Convert.ToString(dataGridView29[3, 2].Value) == "0" || Convert.ToString(dataGridView29[3, 2].Value) == " ")) continue;
                    if (i == 3 && (dataGridView29[3, 3].Value == null || Convert.ToString(dataGridView29[3, 3].Value) == "" || Convert.ToString(dataGridView29[3, 3].Value) == "0" || Convert.ToString(dataGridView29[3, 3].Value) == " ")) continue;
                    if (i == 4 && (dataGridView29[3, 4].Value == null || Convert.ToString(dataGridView29[3, 4].Value) == "" || Convert.ToString(dataGridView29[3, 4].Value) == "0" || Convert.ToString(dataGridView29[3, 4].Value) == " ")) continue;
                    if (i == 5 && (dataGridView29[3, 5].Value == null || Convert.ToString(dataGridView29[3, 5].Value) == "" || Convert.ToString(dataGridView29[3, 5].Value) == "0" || Convert.ToString(dataGridView29[3, 5].Value) == " ")) continue;

                    // Column 2 may be at most 65000 in rows 0-2, whole part only, as it is saved,
                    // and at most 6500 in rows 3-5, read as a double. Only the upper bound is
                    // checked.
                    if (i < 3)
                    {
                        // Value.ToString() is safe here only because active rows had blank cells
                        // set to "0" above. For example, 65000.9 truncates to 65000 and passes,
                        // while 65001 fails with lang88.
                        if (65000 < Math.Truncate(Convert.ToDouble(dataGridView29.Rows[i].Cells[2].Value.ToString())))
                        { MessageBox.Show(lang88); olumsuz17(); return; }
                    }
                    else if (6500 < Convert.ToDouble(dataGridView29.Rows[i].Cells[2].Value.ToString()))
                    { MessageBox.Show(lang88); olumsuz17(); return; }
                    // An id above 99 is rejected with lang89. There is no lower bound, so a
                    // negative id passes.
                    if (99 < int.Parse(dataGridView29.Rows[i].Cells[3].Value.ToString()))
                    { MessageBox.Show(lang89); olumsuz17(); return; }
                    // A group above 9 is rejected with lang90, again with no lower bound.
                    if (9 < int.Parse(dataGridView29.Rows[i].Cells[4].Value.ToString()))
                    { MessageBox.Show(lang90); olumsuz17(); return; }
                    // The "***" duration skips only the duration test. This line must stay after
                    // the id and group checks, or those checks would be skipped for such rows.
                    if (Convert.ToString(dataGridView29.Rows[i].Cells[5].Value) == "***") continue;
                    // A duration above 250 is refused only when column 6 is not ticked. For
                    // example, 300 with column 6 ticked passes and is saved as 300.
                    if (250 < int.Parse(dataGridView29.Rows[i].Cells[5].Value.ToString()) && !Convert.ToBoolean(dataGridView29.Rows[i].Cells[6].Value))
                    { MessageBox.Show(lang91); olumsuz17(); return; }
                
                }
            }

            // The using block disposes the connection on every exit, including the early return
            // after a failed delete.
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                baglanti.Open();
                // Every row of pk_io is deleted first, so a successful save leaves exactly the one
                // row inserted below.
                using (SqlCeCommand komutsil = new SqlCeCommand("DELETE from pk_io", baglanti))
                {
                    try
                    {
                        komutsil.ExecuteNonQuery();
                    }
                    catch (SqlCeException ex)
                    {
                        // The message shows the native SQL CE error code. The method then returns
                        // without inserting, so pk_io keeps whatever the failed delete left.
                        System.Windows.Forms.MessageBox.Show("delete error " + ex.NativeError.ToString());
                        baglanti.Close();
                        return;
                    }
                }

                // One row with 30 columns is inserted. Parameters bind by name, so the order of
                // the AddWithValue calls below does not have to follow the column list.
                using (SqlCeCommand komutkaydet = new SqlCeCommand("insert into pk_io(kk_deger,kk_id,kk_sure,kk_role,ke_deger,ke_id,ke_sure,ke_role,kb_deger,kb_id,kb_sure,kb_role,kk_pgrup,ke_pgrup,kb_pgrup,pk_deger,pk_id,pk_sure,pk_role,pe_deger,pe_id,pe_sure,pe_role,pb_deger,pb_id,pb_sure,pb_role,pk_pgrup,pe_pgrup,pb_pgrup) VALUES (@kk_deger,@kk_id,@kk_sure,@kk_role,@ke_deger,@ke_id,@ke_sure,@ke_role,@kb_deger,@kb_id,@kb_sure,@kb_role,@kk_pgrup,@ke_pgrup,@kb_pgrup,@pk_deger,@pk_id,@pk_sure,@pk_role,@pe_deger,@pe_id,@pe_sure,@pe_role,@pb_deger,@pb_id,@pb_sure,@pb_role,@pk_pgrup,@pe_pgrup,@pb_pgrup)", baglanti))
                {
                    // The kk_ parameters take the row 2 (_kb) locals, the ke_ parameters take row
                    // 0 (_kk), and the kb_ parameters take row 1 (_ke). For example, a value typed
                    // in row 0 column 2 ends up in ke_deger. Anything that maps pk_io back to grid
                    // rows has to follow this same mapping.
                    komutkaydet.Parameters.AddWithValue("@kk_deger", deger_kb);
                    komutkaydet.Parameters.AddWithValue("@kk_id", id_kb);
                    komutkaydet.Parameters.AddWithValue("@kk_pgrup", pgrup_kb);
                    komutkaydet.Parameters.AddWithValue("@kk_sure", sure_kb);
                    komutkaydet.Parameters.AddWithValue("@kk_role", role_kb);
                    komutkaydet.Parameters.AddWithValue("@ke_deger", deger_kk);
                    komutkaydet.Parameters.AddWithValue("@ke_id", id_kk);
                    komutkaydet.Parameters.AddWithValue("@ke_pgrup", pgrup_kk);
                    komutkaydet.Parameters.AddWithValue("@ke_sure", sure_kk);
                    komutkaydet.Parameters.AddWithValue("@ke_role", role_kk);
                    komutkaydet.Parameters.AddWithValue("@kb_deger", deger_ke);
                    komutkaydet.Parameters.AddWithValue("@kb_id", id_ke);
                    komutkaydet.Parameters.AddWithValue("@kb_pgrup", pgrup_ke);
                    komutkaydet.Parameters.AddWithValue("@kb_sure", sure_ke);
                    komutkaydet.Parameters.AddWithValue("@kb_role", role_ke);
                    // The second group follows the same rotation: pk_ takes row 5 (_pb), pe_ takes
                    // row 3 (_pk), and pb_ takes row 4 (_pe).
                    komutkaydet.Parameters.AddWithValue("@pk_deger", deger_pb);
                    komutkaydet.Parameters.AddWithValue("@pk_id", id_pb);
                    komutkaydet.Parameters.AddWithValue("@pk_pgrup", pgrup_pb);
                    komutkaydet.Parameters.AddWithValue("@pk_sure", sure_pb);
                    komutkaydet.Parameters.AddWithValue("@pk_role", role_pb);
                    komutkaydet.Parameters.AddWithValue("@pe_deger", deger_pk);
                    komutkaydet.Parameters.AddWithValue("@pe_id", id_pk);
                    komutkaydet.Parameters.AddWithValue("@pe_pgrup", pgrup_pk);
                    komutkaydet.Parameters.AddWithValue("@pe_sure", sure_pk);
                    komutkaydet.Parameters.AddWithValue("@pe_role", role_pk);
                    komutkaydet.Parameters.AddWithValue("@pb_deger", deger_pe);
                    komutkaydet.Parameters.AddWithValue("@pb_id", id_pe);
                    komutkaydet.Parameters.AddWithValue("@pb_pgrup", pgrup_pe);
                    komutkaydet.Parameters.AddWithValue("@pb_sure", sure_pe);
                    komutkaydet.Parameters.AddWithValue("@pb_role", role_pe);

                    try
                    {
                        // ioyaz is called only after the insert succeeds.
                        komutkaydet.ExecuteNonQuery();
                        ioyaz();
                    }
                    catch (SqlCeException )
                    {
                        // The delete has already been committed as a separate command at this
                        // point. So when the insert throws a SqlCeException, pk_io is left with no
                        // row, and only olumsuz17 runs.
                        olumsuz17();
                    }
                }
                // The explicit Close comes before the using block ends, which would also release
                // the connection.
                baglanti.Close();
            }
        }
        /// <summary>
        /// Empties dataGridView7 and calls kart_sirala with key 1, so any rows in the grid
        /// afterwards come from that call. It then compares textBox4 with column 1 of each row.
        /// </summary>
        private void pictureBox57_Click(object sender, EventArgs e)
        {
            dataGridView7.Rows.Clear();
            kart_sirala(1);
            int i;
            // The loop stops at Count - 1, so the last row is never compared. A match only calls
            // this.Update, which repaints pending invalid areas of the form. It does not select or
            // scroll to the row.
            for (i = 0; i < dataGridView7.Rows.Count - 1; i++)
            {
                if (textBox4.Text == Convert.ToString(dataGridView7[1, i].Value))
                {
                    this.Update();
                }
            }
            // This puts the caret at the end of the search text, so typing continues after what is
            // already entered.
            textBox4.SelectionStart = (Convert.ToInt16(textBox4.Text.Length));
        }

        /// <summary>
        /// Same pattern as pictureBox57, using key 2 for kart_sirala, textBox3 and column 2.
        /// </summary>
        private void pictureBox58_Click(object sender, EventArgs e)
        {
            dataGridView7.Rows.Clear();
            kart_sirala(2);
            int i;
            for (i = 0; i < dataGridView7.Rows.Count - 1; i++)
            {
                if (textBox3.Text == Convert.ToString(dataGridView7[2, i].Value))
                {
                    this.Update();
                }
            }
            textBox3.SelectionStart = (Convert.ToInt16(textBox3.Text.Length));
        }

        /// <summary>
        /// Same pattern, using key 3, textBox2 and column 3 of dataGridView7.
        /// </summary>
        private void pictureBox59_Click(object sender, EventArgs e)
        {
            dataGridView7.Rows.Clear();
            kart_sirala(3);
            int i;
            for (i = 0; i < dataGridView7.Rows.Count - 1; i++)
            {
                if (textBox2.Text == Convert.ToString(dataGridView7[3, i].Value))
                {
                    this.Update();
                }
            }
            textBox2.SelectionStart = (Convert.ToInt16(textBox2.Text.Length));
        }
        /// <summary>
        /// Same pattern on dataGridView15 through kart_sirala_ziyaretci with key 1, comparing
        /// textBox72 with column 3.
        /// </summary>
        private void pictureBox60_Click(object sender, EventArgs e)
        {
            dataGridView15.Rows.Clear();
            kart_sirala_ziyaretci(1);
            int i;
            for (i = 0; i < dataGridView15.Rows.Count - 1; i++)
            {
                if (textBox72.Text == Convert.ToString(dataGridView15[3, i].Value))
                {
                    this.Update();
                }
            }
            textBox72.SelectionStart = (Convert.ToInt16(textBox72.Text.Length));
        }

        /// <summary>
        /// Uses kart_sirala_ziyaretci with key 2 and compares textBox71 with column 4 of
        /// dataGridView15.
        /// </summary>
        private void pictureBox61_Click(object sender, EventArgs e)
        {
            dataGridView15.Rows.Clear();
            kart_sirala_ziyaretci(2);
            int i;
            for (i = 0; i < dataGridView15.Rows.Count - 1; i++)
            {
                if (textBox71.Text == Convert.ToString(dataGridView15[4, i].Value))
                {
                    this.Update();
                }
            }
            textBox71.SelectionStart = (Convert.ToInt16(textBox71.Text.Length));
        }
        /// <summary>
        /// Uses kart_sirala_ziyaretci with key 3 and compares textBox54 with column 0 of
        /// dataGridView15.
        /// </summary>
        private void pictureBox62_Click(object sender, EventArgs e)
        {
            dataGridView15.Rows.Clear();
            kart_sirala_ziyaretci(3);
            int i;
            for (i = 0; i < dataGridView15.Rows.Count - 1; i++)
            {
                if (textBox54.Text == Convert.ToString(dataGridView15[0, i].Value))
                {
                    this.Update();
                }
            }
            textBox54.SelectionStart = (Convert.ToInt16(textBox54.Text.Length));
        }
        /// <summary>
        /// Same pattern on dataGridView22 through kart_sirala_yukle with key 1, comparing
        /// textBox106 with column 1.
        /// </summary>
        private void pictureBox64_Click(object sender, EventArgs e)
        {
            dataGridView22.Rows.Clear();
            kart_sirala_yukle(1);
            int i;
            for (i = 0; i < dataGridView22.Rows.Count - 1; i++)
            {
                if (textBox106.Text == Convert.ToString(dataGridView22[1, i].Value))
                {
                    this.Update();
                }
            }
            textBox106.SelectionStart = (Convert.ToInt16(textBox106.Text.Length));
        }

        /// <summary>
        /// Uses kart_sirala_yukle with key 2 and compares textBox105 with column 2.
        /// </summary>
        private void pictureBox66_Click(object sender, EventArgs e)
        {
            dataGridView22.Rows.Clear();
            kart_sirala_yukle(2);
            int i;
            for (i = 0; i < dataGridView22.Rows.Count - 1; i++)
            {
                if (textBox105.Text == Convert.ToString(dataGridView22[2, i].Value))
                {
                    this.Update();
                }
            }
            textBox105.SelectionStart = (Convert.ToInt16(textBox105.Text.Length));
        }

        /// <summary>
        /// Uses kart_sirala_yukle with key 3 and compares textBox108 with column 3.
        /// </summary>
        private void pictureBox65_Click(object sender, EventArgs e)
        {
            dataGridView22.Rows.Clear();
            kart_sirala_yukle(3);
            int i;
            for (i = 0; i < dataGridView22.Rows.Count - 1; i++)
            {
                if (textBox108.Text == Convert.ToString(dataGridView22[3, i].Value))
                {
                    this.Update();
                }
            }
            textBox108.SelectionStart = (Convert.ToInt16(textBox108.Text.Length));
        }
        /// <summary>
        /// Uses kart_sirala_yukle with key 0 and compares textBox107 with column 0.
        /// </summary>
        private void pictureBox63_Click(object sender, EventArgs e)
        {
            dataGridView22.Rows.Clear();
            kart_sirala_yukle(0);
            int i;
            // Unlike the other sort handlers, this loop runs to Count, so the last row of
            // dataGridView22 is compared as well.
            for (i = 0; i < dataGridView22.Rows.Count; i++)
            {
                if (textBox107.Text == Convert.ToString(dataGridView22[0, i].Value))
                {
                    this.Update();
                }
            }
            textBox107.SelectionStart = (Convert.ToInt16(textBox107.Text.Length));
        }

        /// <summary>
        /// Selects the first of two tab-like views. Both handlers set the same 18 buttons, each to
        /// the opposite state, so exactly one of the two button sets is visible at a time.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ActiveBorder marks this link as the current view, and Menu resets the other link.
            linkLabel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            linkLabel2.BackColor = System.Drawing.SystemColors.Menu;
            // Shows buttons 19-22, 54-57 and 44, and hides buttons 40-43, 50-53 and 45. linkLabel2
            // reverses this exact list.
            button19.Visible = true; button20.Visible = true; button21.Visible = true; button22.Visible = true; button54.Visible = true; button55.Visible = true; button56.Visible = true; button57.Visible = true; button40.Visible = false; button41.Visible = false; button42.Visible = false; button43.Visible = false; button50.Visible = false; button51.Visible = false; button52.Visible = false; button53.Visible = false;button44.Visible=true;button45.Visible=false;

            // textBox137 and label109 appear only in this view. linkLabel2 hides them again.
            textBox137.Visible = true; label109.Visible = true;
            // The picture boxes come in triples. In each triple the middle box is shown and the
            // other two are hidden. This handler is the only place shown that resets them.
            pictureBox24.Visible = false; //ENGELLİ RÖLESİ
            pictureBox23.Visible = true;
            pictureBox68.Visible = false;
            pictureBox25.Visible = false; //ZİYARETÇİ RÖLESİ
            pictureBox22.Visible = true;
            pictureBox69.Visible = false;
            pictureBox26.Visible = false; //ÜYE RÖLESİ
            pictureBox21.Visible = true;
            pictureBox70.Visible = false;
            pictureBox27.Visible = false; //ARAÇ RÖLESİ
            pictureBox20.Visible = true;
            pictureBox71.Visible = false;
            pictureBox76.Visible = false; //MANUEL RÖLESİ
            pictureBox74.Visible = true;
            pictureBox82.Visible = false;
            pictureBox79.Visible = false; //KAŞIYICIDAN GELEN
            pictureBox78.Visible = true;
            pictureBox83.Visible = false;
            pictureBox81.Visible = false; //TELEFONDAN GELEN
            pictureBox80.Visible = true;
            pictureBox84.Visible = false;
            // This last triple follows the same hide-show-hide pattern as the labelled ones above
            // it.
            pictureBox77.Visible = false;
            pictureBox75.Visible = true;
            pictureBox85.Visible = false;
            // label75 is emptied on every view switch.
            label75.Text = "";
            // Reader fields are reloaded only when row 0 column 1 of dataGridView13 holds a value.
            // Column 1 goes to textBox40, column 3 to textBox27, and okuyucu_oku runs after both
            // are set.
            if (dataGridView13[1, 0].Value != null && dataGridView13[1, 0].Value != "")
            {
                textBox40.Text = Convert.ToString(dataGridView13[1, 0].Value);
                textBox27.Text = Convert.ToString(dataGridView13[3, 0].Value);
                okuyucu_oku();
            }
            // acik_oku runs on every switch to this view, even when dataGridView13 row 0 is empty.
            acik_oku();
        }

        /// <summary>
        /// Selects the second view. It swaps the link colours and button sets, and ends with
        /// kilitle_oku instead of acik_oku.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            linkLabel1.BackColor = System.Drawing.SystemColors.Menu;


            // This is the exact inverse of the button list in linkLabel1.
            button40.Visible = true; button41.Visible = true; button42.Visible = true; button43.Visible = true;  button50.Visible = true; button51.Visible = true; button52.Visible = true; button53.Visible = true; button19.Visible = false; button20.Visible = false; button21.Visible = false; button22.Visible = false; button54.Visible = false; button55.Visible = false; button56.Visible = false; button57.Visible = false; button45.Visible = true; button44.Visible = false;
            // Hides the text box and label that only the first view shows.
            textBox137.Visible = false; label109.Visible = false;

            label75.Text = "";
            // Same guarded reload from row 0 of dataGridView13 as in linkLabel1.
            if (dataGridView13[1, 0].Value != null && dataGridView13[1, 0].Value != "")
            {
                textBox40.Text = Convert.ToString(dataGridView13[1, 0].Value);
                textBox27.Text = Convert.ToString(dataGridView13[3, 0].Value);
                okuyucu_oku();
            }
            // The picture-box triples are not touched here. They keep the state linkLabel1 last
            // gave them, or their initial state if linkLabel1 has not been clicked.
            kilitle_oku();
        }
    }
}
