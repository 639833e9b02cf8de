/*
 * Event handlers and helpers behind two entry panels and the door log. The key handlers on
 * textBox74 and textBox54 clear the detail fields and tick boxes. They then reload dataGridView15
 * through kartlar_oku_ziyaretci, kart_oku_ziyaretci and kart_sirala_ziyaretci, and button7 stamps
 * an exit time on the matching ziyaretci row before dropping it from the grid. The comboBox6 and
 * comboBox7 handlers tick reader rows in dataGridView14 and dataGridView19 from rota_det, with
 * textBox60 and textBox81 acting as one-shot flags that make the next drop-down click reload
 * routes. The kapi_ac and kilitle helpers each insert one row into kapi_ac_det or kapi_kilit_det,
 * and the field fotovarmi is shared by several handlers here.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Windows.Forms;

#endregion

namespace w_panel_opr {
    public partial class Form2 : Form {
        /// <summary>
        /// Backspace and Return take different paths. Backspace clears everything, including
        /// textBox54 and textBox74, reloads the full list and returns early. Return keeps both key
        /// boxes, clears only the details and then filters dataGridView15 by the card in textBox74.
        /// Any other key falls through to the digit check at the end.
        /// </summary>
        private void textBox74_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Back) {
                textBox54.Text = "";
                textBox74.Text = "";
                textBox72.Text = "";
                textBox71.Text = "";
                textBox73.Text = "";
                maskedTextBox1.Text = "";
                textBox59.Text = "";
                textBox57.Text = "";
                textBox56.Text = "";
                textBox67.Text = "";
                textBox78.Text = "";
                textBox68.Text = "";
                textBox69.Text = "";
                textBox76.Text = "";

                comboBox5.SelectedIndex = -1;
                comboBox6.SelectedIndex = -1;
                comboBox11.SelectedIndex = -1;
                comboBox5.Text = "";
                comboBox6.Text = "";
                comboBox11.Text = "";
                pictureBox28.Image = null;
                fotovarmi = 0;
                // The loop stops at RowCount - 1, so the last row of dataGridView14 keeps its
                // tick. The dataGridView17 loop below covers every row.
                for (int ii = 0; ii < dataGridView14.RowCount - 1; ii++) {
                    dataGridView14[0, ii].Value = false;
                    dataGridView14[0, ii].Selected = false;
                }
                // Column 0 of dataGridView23 is never touched, because the cell index is kk + 1.
                // With 4 columns, kk runs 0..2 and columns 1, 2 and 3 are set to false in every
                // row.
                for (int kk = 0; kk < dataGridView23.ColumnCount - 1; kk++) {
                    for (int mm = 0; mm < dataGridView23.RowCount; mm++) {
                        dataGridView23[kk + 1, mm].Selected = false;
                        dataGridView23[kk + 1, mm].Value = false;
                    }
                }
                for (int i = 0; i < dataGridView17.RowCount; i++) {
                    dataGridView17[0, i].Value = false;
                    dataGridView17[0, i].Selected = false;
                }
                // The early return after the reload keeps the Return branch and the key check from
                // running. Backspace (8) is also on the allowed list below, so it would pass that
                // check either way.
                kartlar_oku_ziyaretci();
                return;
            }

            // Unlike Backspace, this branch does not return, so control reaches the key check
            // below. KeyValue 13 is in the allowed list, so no message appears for Enter.
            if (e.KeyCode == Keys.Return) {
                textBox72.Text = "";
                textBox71.Text = "";
                textBox73.Text = "";
                maskedTextBox1.Text = "";
                textBox59.Text = "";
                textBox57.Text = "";
                textBox56.Text = "";
                textBox67.Text = "";
                textBox78.Text = "";
                textBox68.Text = "";
                textBox69.Text = "";
                textBox76.Text = "";

                comboBox5.SelectedIndex = -1;
                comboBox6.SelectedIndex = -1;
                comboBox11.SelectedIndex = -1;
                comboBox5.Text = "";
                comboBox6.Text = "";
                comboBox11.Text = "";
                pictureBox28.Image = null;
                fotovarmi = 0;
                for (int ii = 0; ii < dataGridView14.RowCount - 1; ii++) {
                    dataGridView14[0, ii].Value = false;
                    dataGridView14[0, ii].Selected = false;
                }
                for (int kk = 0; kk < dataGridView23.ColumnCount - 1; kk++) {
                    for (int mm = 0; mm < dataGridView23.RowCount; mm++) {
                        dataGridView23[kk + 1, mm].Selected = false;
                        dataGridView23[kk + 1, mm].Value = false;
                    }
                }
                for (int i = 0; i < dataGridView17.RowCount; i++) {
                    dataGridView17[0, i].Value = false;
                    dataGridView17[0, i].Selected = false;
                }
                // With an empty card box, the grid is emptied and refilled with all records.
                // Otherwise kart_oku_ziyaretci runs first, then the grid is emptied and
                // kart_sirala_ziyaretci(0) refills it.
                if (textBox74.Text == "") {
                    dataGridView15.Rows.Clear();
                    kartlar_oku_ziyaretci();
                }
                else {
                    kart_oku_ziyaretci();
                    dataGridView15.Rows.Clear();
                    kart_sirala_ziyaretci(0);
                    // Each row whose column 0 text equals textBox74 writes that same string back
                    // and forces a synchronous repaint through Control.Update. Several matching
                    // rows mean several repaints.
                    for (int i = 0; i < dataGridView15.Rows.Count; i++) {
                        if (textBox74.Text == Convert.ToString(dataGridView15[0, i].Value)) {
                            textBox74.Text = Convert.ToString(dataGridView15[0, i].Value);
                            Update();
                        }
                    }
                }
            }

            // The allowed keys are Tab 9, Enter 13, Space 32, Backspace 8, Delete 46, top-row
            // digits 48-57 and keypad digits 96-105. Anything else shows lang27 and empties
            // textBox74. For example, 'A' (65) fails both digit ranges and triggers the message,
            // and so do the arrow keys 37-40 and Shift 16.
            if (e.KeyValue != 9 && e.KeyValue != 13 && e.KeyValue != 32 && e.KeyValue != 8 && e.KeyValue != 46) {
                if (e.KeyValue < 48 || e.KeyValue > 57) {
                    if (e.KeyValue < 96 || e.KeyValue > 105) {
                        MessageBox.Show(lang27);
                        textBox74.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Three guards must pass before the update runs, each answered with lang60 on failure: a
        /// current row in dataGridView15, a non-null column 1 in that row, and a non-empty
        /// textBox74. The row is matched on the card number and on the entry time taken from
        /// dateTimePicker8.
        /// </summary>
        private void button7_Click(object sender, EventArgs e) {
            if (dataGridView15.CurrentRow == null) {
                MessageBox.Show(lang60);
                return;
            }
            // The index is captured before the update so that the same row can be removed after
            // the connection closes.
            var i = dataGridView15.CurrentRow.Index;
            if (dataGridView15[1, i].Value == null) {
                MessageBox.Show(lang60);
                return;
            }

            if (textBox74.Text == "") {
                MessageBox.Show(lang60);
                return;
            }

            // Any answer other than OK, including closing the dialog, leaves the database and the
            // grid untouched.
            if (MessageBox.Show(textBox74.Text + " " + lang61, lang62, MessageBoxButtons.OKCancel) !=
                DialogResult.OK) return;

            using (var conn = new SqlCeConnection(conString)) {
                conn.Open();
                // The card text is parsed as a 64-bit integer here, outside the try block.
                var kartno = Convert.ToInt64(textBox74.Text);
                var kullanici = form1.text;
                using (var command = new SqlCeCommand(
                    "UPDATE ziyaretci SET cikis_tarih=@cikis_tarih,cikis_kullanici=@cikis_kullanici WHERE kartno = @kartno and giris_tarih=@giris_tarih",
                    conn)) {
                    command.Parameters.AddWithValue("@kartno", kartno);
                    // The WHERE clause compares giris_tarih for equality, so the picker has to
                    // hold exactly the stored entry timestamp. Otherwise no row changes, yet
                    // ExecuteNonQuery still returns without an error.
                    command.Parameters.AddWithValue("@giris_tarih", dateTimePicker8.Value);
                    command.Parameters.AddWithValue("@cikis_kullanici", kullanici);
                    command.Parameters.AddWithValue("@cikis_tarih", DateTime.Now);
                    try {
                        command.ExecuteNonQuery();
                        // The follow-up calls and field clearing run only when ExecuteNonQuery
                        // does not throw a SqlCeException.
                        kartsilziyaretci();
                        textBox54.Text = "";
                        textBox74.Text = "";
                        textBox72.Text = "";
                        textBox71.Text = "";
                        textBox73.Text = "";
                        maskedTextBox1.Text = "";
                        textBox59.Text = "";
                        textBox57.Text = "";
                        textBox56.Text = "";
                        textBox67.Text = "";
                        textBox78.Text = "";
                        textBox68.Text = "";
                        textBox69.Text = "";
                        textBox76.Text = "";

                        comboBox5.SelectedIndex = -1;
                        comboBox6.SelectedIndex = -1;
                        comboBox11.SelectedIndex = -1;
                        comboBox5.Text = "";
                        comboBox6.Text = "";
                        comboBox11.Text = "";
                        pictureBox28.Image = null;
                        fotovarmi = 0;
                        for (var ii = 0; ii < dataGridView14.RowCount - 1; ii++) {
                            dataGridView14[0, ii].Value = false;
                            dataGridView14[0, ii].Selected = false;
                        }
                        for (var jj = 0; jj < dataGridView17.RowCount; jj++) {
                            dataGridView17[0, jj].Value = false;
                            dataGridView17[0, jj].Selected = false;
                        }
                        // olumlu7 signals success and olumsuz7 in the catch signals failure. The
                        // picker then goes back to the current time for the next entry.
                        olumlu7();
                        dateTimePicker8.Value = DateTime.Now;
                    }
                    catch (SqlCeException kk) {
                        // Only the native error number is shown, and the exception is not
                        // rethrown.
                        olumsuz7();
                        MessageBox.Show("error " + kk.NativeError);
                    }
                }
                conn.Close();
            }
            // This removal sits after the using blocks, so the grid row is removed even when the
            // update throws and is caught above.
            dataGridView15.Rows.RemoveAt(i);
            // The count shown is RowCount - 1, one less than the number of grid rows.
            textBox70.Text = Convert.ToString(dataGridView15.RowCount - 1);
        }

        /// <summary>
        /// Sets the textBox60 flag to "1" and opens Form11 without blocking, handing it a reference
        /// to this form. The next mouse-down on comboBox6 sees the flag and reloads routes once.
        /// </summary>
        private void pictureBox34_Click(object sender, EventArgs e) {
            textBox60.Text = "1";
            var form11 = new Form11();
            form11.form2 = this;
            form11.Show();
        }

        /// <summary>
        /// The flag is reset to "0" before rota_oku runs, so later clicks skip the reload until
        /// pictureBox34 is clicked again.
        /// </summary>
        private void comboBox6_MouseDown(object sender, MouseEventArgs e) {
            if (textBox60.Text == "1") {
                textBox60.Text = "0";
                rota_oku();
            }
        }

        /// <summary>
        /// Every tick in dataGridView14 is cleared first, so a deselection (index -1) leaves the
        /// grid empty. For a real selection, all rota_det rows whose rota_no belongs to a rota with
        /// the chosen tanim are read. Each grid row whose columns 2 and 3 equal that term_id and
        /// reader_id is ticked. For example, a record with term 3 and reader 1 ticks every row
        /// holding 3 and 1.
        /// </summary>
        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e) {
            for (var i = 0; i < dataGridView14.RowCount - 1; i++) {
                dataGridView14[0, i].Value = false;
                dataGridView14[0, i].Selected = false;
            }

            if (comboBox6.SelectedIndex == -1) {
                return;
            }

            using (var conn = new SqlCeConnection(conString)) {
                conn.Open();
                using (var command = new SqlCeCommand("SELECT rota_no,term_id,reader_id FROM rota_det where rota_no in "
                                                      + "(select rota_no from rota where tanim=@tanim)", conn)) {
                    // SelectedItem is passed as the parameter object, so the item itself has to
                    // compare with the tanim column.
                    command.Parameters.AddWithValue("@tanim", comboBox6.SelectedItem);
                    var reader = command.ExecuteReader();
                    while (reader.Read()) {
                        // Both ids are turned into text and then parsed as Int64. The grid cells
                        // are converted the same way so that the comparison is numeric.
                        var term_id = Convert.ToInt64(reader[1].ToString());
                        var reader_id = Convert.ToInt64(reader[2].ToString());
                        // This is a full scan of the grid for each route record, again skipping
                        // the last row.
                        for (var ii = 0; ii < dataGridView14.RowCount - 1; ii++) {
                            if (term_id == Convert.ToInt64(dataGridView14[2, ii].Value) &&
                                reader_id == Convert.ToInt64(dataGridView14[3, ii].Value)) {
                                dataGridView14[0, ii].Value = true;
                                dataGridView14[0, ii].Selected = true;
                            }
                        }
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Fires whenever the text becomes empty, whether the user cleared it or the reset code
        /// above set it to "". Selection handling stays in SelectedIndexChanged.
        /// </summary>
        private void comboBox6_TextChanged(object sender, EventArgs e) {
            if (comboBox6.Text == "") {
                for (var ii = 0; ii < dataGridView14.RowCount - 1; ii++) {
                    dataGridView14[0, ii].Value = false;
                    dataGridView14[0, ii].Selected = false;
                }
            }
        }

        /// <summary>
        /// Makes column 0 act like a single choice. When the current cell is in column 0, every
        /// other row's column 0 gets the integer 0. The current row keeps its value only if its
        /// column 1 is non-null. For example, with the current cell at row 2 and a value in row 2
        /// column 1, rows 0, 1, 3 and on are reset and row 2 is kept.
        /// </summary>
        private void dataGridView17_CurrentCellChanged(object sender, EventArgs e) {
            if (dataGridView17.CurrentCell == null) {
                return;
            }

            // A non-null CurrentCell guarantees a CurrentRow, so this index is valid.
            var j = dataGridView17.CurrentRow.Index;
            var k = dataGridView17.CurrentCell.ColumnIndex;
            if (k == 0) {
                for (var ii = 0; ii < dataGridView17.RowCount; ii++) {
                    if (ii == j && dataGridView17[1, ii].Value != null) {
                    }
                    else dataGridView17[0, ii].Value = 0;
                }
            }
        }

        /// <summary>
        /// Mirrors textBox74_KeyUp with three differences. The Return path still tests textBox74
        /// rather than this box, the sort call uses 3 instead of 0, and a rejected key empties
        /// textBox54.
        /// </summary>
        private void textBox54_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Back) {
                textBox54.Text = "";
                textBox74.Text = "";
                textBox72.Text = "";
                textBox71.Text = "";
                textBox73.Text = "";
                maskedTextBox1.Text = "";
                textBox59.Text = "";
                textBox57.Text = "";
                textBox56.Text = "";
                textBox67.Text = "";
                textBox78.Text = "";
                textBox68.Text = "";
                textBox69.Text = "";
                textBox76.Text = "";

                comboBox5.SelectedIndex = -1;
                comboBox6.SelectedIndex = -1;
                comboBox11.SelectedIndex = -1;
                comboBox5.Text = "";
                comboBox6.Text = "";
                comboBox11.Text = "";
                pictureBox28.Image = null;
                fotovarmi = 0;
                for (var ii = 0; ii < dataGridView14.RowCount - 1; ii++) {
                    dataGridView14[0, ii].Value = false;
                    dataGridView14[0, ii].Selected = false;
                }
                for (var kk = 0; kk < dataGridView23.ColumnCount - 1; kk++) {
                    for (var mm = 0; mm < dataGridView23.RowCount; mm++) {
                        dataGridView23[kk + 1, mm].Selected = false;
                        dataGridView23[kk + 1, mm].Value = false;
                    }
                }
                for (var i = 0; i < dataGridView17.RowCount; i++) {
                    dataGridView17[0, i].Value = false;
                    dataGridView17[0, i].Selected = false;
                }
                kartlar_oku_ziyaretci();
                return;
            }

            if (e.KeyCode == Keys.Return) {
                textBox72.Text = "";
                textBox71.Text = "";
                textBox73.Text = "";
                maskedTextBox1.Text = "";
                textBox59.Text = "";
                textBox57.Text = "";
                textBox56.Text = "";
                textBox67.Text = "";
                textBox78.Text = "";
                textBox68.Text = "";
                textBox69.Text = "";
                textBox76.Text = "";

                comboBox5.SelectedIndex = -1;
                comboBox6.SelectedIndex = -1;
                comboBox11.SelectedIndex = -1;
                comboBox5.Text = "";
                comboBox6.Text = "";
                comboBox11.Text = "";
                pictureBox28.Image = null;
                fotovarmi = 0;
                for (var ii = 0; ii < dataGridView14.RowCount - 1; ii++) {
                    dataGridView14[0, ii].Value = false;
                    dataGridView14[0, ii].Selected = false;
                }
                for (var kk = 0; kk < dataGridView23.ColumnCount - 1; kk++) {
                    for (var mm = 0; mm < dataGridView23.RowCount; mm++) {
                        dataGridView23[kk + 1, mm].Selected = false;
                        dataGridView23[kk + 1, mm].Value = false;
                    }
                }
                for (var i = 0; i < dataGridView17.RowCount; i++) {
                    dataGridView17[0, i].Value = false;
                    dataGridView17[0, i].Selected = false;
                }
                // The branch tests textBox74, not textBox54, so text typed here alone does not
                // decide whether the full list or a single card is loaded.
                if (textBox74.Text == "") {
                    dataGridView15.Rows.Clear();
                    kartlar_oku_ziyaretci();
                }
                else {
                    kart_oku_ziyaretci();
                    dataGridView15.Rows.Clear();
                    // The argument 3 is the only difference from the textBox74 Return path, where
                    // 0 is passed.
                    kart_sirala_ziyaretci(3);
                    for (var i = 0; i < dataGridView15.Rows.Count; i++) {
                        if (textBox74.Text == Convert.ToString(dataGridView15[0, i].Value)) {
                            textBox74.Text = Convert.ToString(dataGridView15[0, i].Value);
                            Update();
                        }
                    }
                }
            }

            if (e.KeyValue != 9 && e.KeyValue != 13 && e.KeyValue != 32 && e.KeyValue != 8 && e.KeyValue != 46) {
                if (e.KeyValue < 48 || e.KeyValue > 57) {
                    if (e.KeyValue < 96 || e.KeyValue > 105) {
                        MessageBox.Show(lang27);
                        textBox54.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// When textBox74 is non-empty, ziyaretci_kod is searched by kartno. Each row found writes
        /// its id into textBox54, calls kart_oku_ziyaretci and sets vark to 1. If nothing matches
        /// and textBox54 still holds text, the details are cleared.
        /// </summary>
        private void textBox74_Leave(object sender, EventArgs e) {
            var vark = 0;
            if (textBox74.Text != null && textBox74.Text != "") {
                using (var conn = new SqlCeConnection(conString)) {
                    conn.Open();
                    using (var command = new SqlCeCommand("SELECT kartno,id FROM ziyaretci_kod where kartno=@kartno",
                        conn)) {
                        // Here the card is passed as the raw text, while button7 passes it as an
                        // Int64.
                        command.Parameters.AddWithValue("@kartno", textBox74.Text);
                        var reader = command.ExecuteReader();
                        // With several matches, textBox54 ends up holding the id of the last row
                        // read, and kart_oku_ziyaretci runs once per row.
                        while (reader.Read()) {
                            textBox54.Text = reader[1].ToString();
                            kart_oku_ziyaretci();
                            vark = 1;
                        }
                    }
                    conn.Close();
                }

                // This reset leaves textBox54 and textBox74 as they are. It only clears the detail
                // fields and ticks.
                if (vark == 0 && textBox54.Text != null && textBox54.Text != "") {
                    textBox72.Text = "";
                    textBox71.Text = "";
                    textBox73.Text = "";
                    maskedTextBox1.Text = "";
                    textBox59.Text = "";
                    textBox57.Text = "";
                    textBox56.Text = "";
                    textBox67.Text = "";
                    textBox78.Text = "";
                    textBox68.Text = "";
                    textBox69.Text = "";
                    textBox76.Text = "";

                    comboBox5.SelectedIndex = -1;
                    comboBox6.SelectedIndex = -1;
                    comboBox11.SelectedIndex = -1;
                    comboBox5.Text = "";
                    comboBox6.Text = "";
                    comboBox11.Text = "";
                    // The picture is kept when fotovarmi is non-zero. Other handlers set fotovarmi
                    // to 0 when they clear pictureBox28.
                    if (fotovarmi == 0) pictureBox28.Image = null;
                    for (var ii = 0; ii < dataGridView14.RowCount - 1; ii++) {
                        dataGridView14[0, ii].Value = false;
                        dataGridView14[0, ii].Selected = false;
                    }
                    for (var kk = 0; kk < dataGridView23.ColumnCount - 1; kk++) {
                        for (var mm = 0; mm < dataGridView23.RowCount; mm++) {
                            dataGridView23[kk + 1, mm].Selected = false;
                            dataGridView23[kk + 1, mm].Value = false;
                        }
                    }
                    for (var i = 0; i < dataGridView17.RowCount; i++) {
                        dataGridView17[0, i].Value = false;
                        dataGridView17[0, i].Selected = false;
                    }
                }
            }
        }


        /// <summary>
        /// Inserts one kapi_ac_det row from the current panel: term_id from textBox27, reader_id
        /// from textBox61, tanim from textBox63, the current time and form1.text as the user. The
        /// id fields go in as raw text. A SqlCeException shows its native number with an "insert
        /// gate_open" prefix and is swallowed, so callers cannot tell whether the row was written.
        /// </summary>
        private void kapi_ac_yaz() {
            var kullanici = form1.text;
            using (var conn = new SqlCeConnection(conString)) {
                conn.Open();
                using (var command = new SqlCeCommand(
                    "INSERT INTO kapi_ac_det(tarih,term_id,reader_id,tanim,kullanici) VALUES " +
                    "(@tarih,@term_id,@reader_id,@tanim,@kullanici)", conn)) {
                    command.Parameters.AddWithValue("@term_id", textBox27.Text);
                    command.Parameters.AddWithValue("@reader_id", textBox61.Text);
                    command.Parameters.AddWithValue("@tanim", textBox63.Text);
                    command.Parameters.AddWithValue("@tarih", DateTime.Now);
                    command.Parameters.AddWithValue("@kullanici", kullanici);
                    try {
                        command.ExecuteNonQuery();
                    }
                    catch (SqlCeException kk) {
                        MessageBox.Show("insert gate_open " + kk.NativeError);
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Same insert as kapi_ac_yaz, except that term_id and reader_id are both written as 0
        /// instead of a specific terminal and reader pair. Its error prefix is "insert
        /// gate_open_all".
        /// </summary>
        private void kapi_ac_yaz_tum() {
            var kullanici = form1.text;
            using (var conn = new SqlCeConnection(conString)) {
                conn.Open();
                using (var command = new SqlCeCommand(
                    "INSERT INTO kapi_ac_det(tarih,term_id,reader_id,tanim,kullanici) VALUES " +
                    "(@tarih,@term_id,@reader_id,@tanim,@kullanici)", conn)) {
                    command.Parameters.AddWithValue("@term_id", 0);
                    command.Parameters.AddWithValue("@reader_id", 0);
                    command.Parameters.AddWithValue("@tanim", textBox63.Text);
                    command.Parameters.AddWithValue("@tarih", DateTime.Now);
                    command.Parameters.AddWithValue("@kullanici", kullanici);
                    try {
                        command.ExecuteNonQuery();
                    }
                    catch (SqlCeException kk) {
                        MessageBox.Show("insert gate_open_all " + kk.NativeError);
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Same shape as kapi_ac_yaz but targets kapi_kilit_det. Ids come from textBox27 and
        /// textBox61, and failures show "insert gate_lock" and are swallowed.
        /// </summary>
        private void kilitle_yaz() {
            var kullanici = form1.text;
            using (var conn = new SqlCeConnection(conString)) {
                conn.Open();
                using (var command = new SqlCeCommand(
                    "INSERT INTO kapi_kilit_det(tarih,term_id,reader_id,tanim,kullanici) VALUES " +
                    "(@tarih,@term_id,@reader_id,@tanim,@kullanici)", conn)) {
                    command.Parameters.AddWithValue("@term_id", textBox27.Text);
                    command.Parameters.AddWithValue("@reader_id", textBox61.Text);
                    command.Parameters.AddWithValue("@tanim", textBox63.Text);
                    command.Parameters.AddWithValue("@tarih", DateTime.Now);
                    command.Parameters.AddWithValue("@kullanici", kullanici);
                    try {
                        command.ExecuteNonQuery();
                    }
                    catch (SqlCeException kk) {
                        MessageBox.Show("insert gate_lock " + kk.NativeError);
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// kapi_kilit_det counterpart of kapi_ac_yaz_tum: it writes 0 for both ids, and its errors
        /// carry the "insert gate_lock_all" prefix.
        /// </summary>
        private void kilitle_yaz_tum() {
            var kullanici = form1.text;
            using (var conn = new SqlCeConnection(conString)) {
                conn.Open();
                using (var command = new SqlCeCommand(
                    "INSERT INTO kapi_kilit_det(tarih,term_id,reader_id,tanim,kullanici) VALUES " +
                    "(@tarih,@term_id,@reader_id,@tanim,@kullanici)", conn)) {
                    command.Parameters.AddWithValue("@term_id", 0);
                    command.Parameters.AddWithValue("@reader_id", 0);
                    command.Parameters.AddWithValue("@tanim", textBox63.Text);
                    command.Parameters.AddWithValue("@tarih", DateTime.Now);
                    command.Parameters.AddWithValue("@kullanici", kullanici);
                    try {
                        command.ExecuteNonQuery();
                    }
                    catch (SqlCeException kk) {
                        MessageBox.Show("insert gate_lock_all " + kk.NativeError);
                    }
                }
                conn.Close();
            }
        }

        private void shappedButton12_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Empties textBox77, textBox79, textBox64, textBox65 and textBox75, and removes every
        /// entry from listBox10.
        /// </summary>
        private void shappedButton13_Click(object sender, EventArgs e) {
            textBox77.Text = "";
            textBox79.Text = "";
            textBox64.Text = "";
            textBox65.Text = "";
            listBox10.Items.Clear();
            textBox75.Text = "";
        }

        /// <summary>
        /// Cancelling the dialog leaves listBox10 unchanged. Otherwise each chosen file adds one
        /// ListItem, built from SafeFileNames[i] (name only) and FileNames[i] (full path). The two
        /// arrays are read in parallel by the same index, and picking a file that is already listed
        /// adds it a second time.
        /// </summary>
        private void button25_Click(object sender, EventArgs e) {
            var ofd = new OpenFileDialog();
            ofd.Multiselect = true;
            if (ofd.ShowDialog() != DialogResult.OK) return;
            for (var i = 0; i < ofd.FileNames.Length; i++) {
                listBox10.Items.Add(new ListItem(ofd.SafeFileNames[i].ToString(), ofd.FileNames[i].ToString()));
            }
        }

        /// <summary>
        /// Removes only the currently selected entry. Other entries keep their order.
        /// </summary>
        private void button26_Click(object sender, EventArgs e) {
            listBox10.Items.Remove(listBox10.SelectedItem);
        }

        /// <summary>
        /// Same as pictureBox34_Click, but it raises the textBox81 flag that comboBox7_MouseDown
        /// checks.
        /// </summary>
        private void pictureBox36_Click(object sender, EventArgs e) {
            textBox81.Text = "1";
            var form11 = new Form11();
            form11.form2 = this;
            form11.Show();
        }

        /// <summary>
        /// comboBox7 counterpart of comboBox6_TextChanged, acting on dataGridView19 and skipping
        /// its last row.
        /// </summary>
        private void comboBox7_TextChanged(object sender, EventArgs e) {
            if (comboBox7.Text == "") {
                for (var ii = 0; ii < dataGridView19.RowCount - 1; ii++) {
                    dataGridView19[0, ii].Value = false;
                    dataGridView19[0, ii].Selected = false;
                }
            }
        }

        /// <summary>
        /// Same route lookup as comboBox6_SelectedIndexChanged, but it ticks dataGridView19. Rows
        /// match when column 2 equals term_id and column 3 equals reader_id.
        /// </summary>
        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e) {
            for (var i = 0; i < dataGridView19.RowCount - 1; i++) {
                dataGridView19[0, i].Value = false;
                dataGridView19[0, i].Selected = false;
            }

            if (comboBox7.SelectedIndex == -1) {
                return;
            }

            using (var conn = new SqlCeConnection(conString)) {
                conn.Open();
                using (var command = new SqlCeCommand("SELECT rota_no,term_id,reader_id FROM rota_det where rota_no in "
                                                      + "(select rota_no from rota where tanim=@tanim)", conn)) {
                    command.Parameters.AddWithValue("@tanim", comboBox7.SelectedItem);
                    var reader = command.ExecuteReader();
                    while (reader.Read()) {
                        var term_id = Convert.ToInt64(reader[1].ToString());
                        var reader_id = Convert.ToInt64(reader[2].ToString());
                        for (var ii = 0; ii < dataGridView19.RowCount - 1; ii++) {
                            if (term_id == Convert.ToInt64(dataGridView19[2, ii].Value) &&
                                reader_id == Convert.ToInt64(dataGridView19[3, ii].Value)) {
                                dataGridView19[0, ii].Value = true;
                                dataGridView19[0, ii].Selected = true;
                            }
                        }
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// The one-shot flag is reset before rota_oku, so the route list reloads only on the first
        /// click after pictureBox36 is clicked.
        /// </summary>
        private void comboBox7_MouseDown(object sender, MouseEventArgs e) {
            if (textBox81.Text == "1") {
                textBox81.Text = "0";
                rota_oku();
            }
        }

        /// <summary>
        /// Resets the second panel. Its text boxes and combo boxes are emptied, pictureBox16 is
        /// cleared, the check boxes and radioButton1 are set to checked, and every row of
        /// dataGridView5 and dataGridView19 is unticked. dataGridView19 is hidden, grids 26 and 27
        /// are emptied, and colours and timers go back to their idle state.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e) {
            textBox1.Text = "";
            textBox4.Text = "";
            textBox3.Text = "";
            textBox2.Text = "";
            maskedTextBox2.Text = "";
            textBox80.Text = "";
            textBox30.Text = "";
            textBox37.Text = "";
            textBox98.Text = "";
            textBox97.Text = "";
            textBox96.Text = "";
            textBox122.Text = "";
            textBox26.Text = "";
            textBox28.Text = "";
            textBox29.Text = "";
            comboBox1.SelectedIndex = -1;
            comboBox7.SelectedIndex = -1;
            comboBox8.SelectedIndex = -1;
            comboBox1.Text = "";
            comboBox7.Text = "";
            comboBox8.Text = "";
            pictureBox16.Image = null;
            // fotovarmi is the same field that textBox74_Leave reads, so this reset also lets that
            // handler clear pictureBox28.
            fotovarmi = 0;
            checkBox2.Checked = true;
            checkBox3.Checked = true;
            checkBox4.Checked = true;
            checkBox5.Checked = true;
            radioButton1.Checked = true;
            checkBox7.Checked = true;
            checkBox8.Checked = true;
            for (var i = 0; i < dataGridView5.RowCount; i++) {
                dataGridView5[0, i].Value = false;
            }

            dataGridView19.Visible = false;
            pictureBox50.Image = Properties.Resources.logout;
            // This loop covers all rows, while comboBox7's handlers stop at RowCount - 1.
            for (var i = 0; i < dataGridView19.RowCount; i++) {
                dataGridView19[0, i].Value = false;
            }
            dataGridView26.Rows.Clear();
            dataGridView27.Rows.Clear();
            button33.BackColor = Color.SkyBlue;
            button34.BackColor = Color.SkyBlue;
            pictureBox39.BackColor = SystemColors.Menu;
            // Disabling the three timers stops their Tick events until something enables them
            // again.
            timer19.Enabled = false;
            timer20.Enabled = false;
            timer21.Enabled = false;
            // As with dataGridView23 above, column 0 of dataGridView21 is left alone and columns 1
            // onward are cleared in every row.
            for (int kk = 0; kk < dataGridView21.ColumnCount - 1; kk++) {
                for (int mm = 0; mm < dataGridView21.RowCount; mm++) {
                    dataGridView21[kk + 1, mm].Selected = false;
                    dataGridView21[kk + 1, mm].Value = false;
                }
            }
        }
    }
}
