/*
 * Edits five settings tables of the SQL Server Compact database through grids, and rereads each
 * grid from its table after a save or delete so it shows what was stored. Panels, readers, groups
 * and elevators are saved row by row through kaydet, which tries an UPDATE by key and falls back
 * to an INSERT. The readers of a group and the stops of an elevator are replaced as a whole: the
 * key's detail rows are deleted, then the ticked readers or listed stops are inserted. Choosing a
 * group row ticks its readers in dataGridView4, and choosing an elevator row loads its stops into
 * dataGridView6. A 500 ms timer moves form2.mesajekran into listBox1 and empties it, so that
 * string works as a one-message mailbox between Form2 and this window.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// The settings window (buttonayar): the panels (ipler, with their terminal names), the
    /// readers, the access groups with the readers each may pass, and the elevators with their
    /// stops. Characters 7, 8 and 9 of form2.panda open the panel and elevator pages, the group
    /// page and the reader page. While it is open, the 30409 messages of the panel whose address
    /// is set in Form2.i1…i4 come into form2.mesajekran and are listed here.
    /// </summary>
    public partial class Form5 : Form
    {
        /// <summary>
        /// Must be assigned before the window is shown. Form5_Load reads its connection string and
        /// panda from it, and every timer tick reads mesajekran.
        /// </summary>
        public Form2 form2;
        /// <summary>
        /// Copied from form2 at load. Each method opens its own connection on it.
        /// </summary>
        public String conString;

        /// <summary>
        /// These stay empty until Form5_Load fills them.
        /// </summary>
        private string lang1 = "";//DATABASE DOSYANIZ BULUNAMADI
        private string lang2 = "";//GİRİLEN DEĞERLERİ KONTROL EDİNİZ
        private string lang3 = "";//IP ADRESİ HATALI

        public Form5()
        {
            InitializeComponent();
        }

        private void Form5_Load(object sender, EventArgs e)
        {
            lang1 = "DATABASE DOSYANIZ BULUNAMADI. Pth.ini'yi kontrol ediniz.";
            lang2 = "GİRİLEN DEĞERLERİ KONTROL EDİNİZ";
            lang3 = "IP ADRESİ HATALI";

            conString = form2.baglantı1;
            // AYARLAR-PANEL, AYARLAR-GRUP and AYARLAR-OKUYUCU of the user page.
            tabPage1.Enabled = form2.panda.Substring(7, 1) == "1";
            // The elevator page uses the same character as the panel page. panda must hold at
            // least 10 characters, or Substring throws before any grid is filled.
            tabPage4.Enabled = form2.panda.Substring(7, 1) == "1";
            tabPage3.Enabled = form2.panda.Substring(8, 1) == "1";
            tabPage2.Enabled = form2.panda.Substring(9, 1) == "1";

            // Only SqlCeException is caught here, and it is reported as a missing database file.
            // The window then closes before the timer is started.
            try
            {
                tablo_oku(dataGridView1, "SELECT id_no,ip_no,tanim,port,tur,fonk FROM ipler order by id_no");
                tablo_oku(dataGridView2, "SELECT r_termid,r_id,tanim,fonk,giris_kont,r_grup FROM reader order by r_termid,r_id");
                tablo_oku(dataGridView3, "SELECT kart_grup,tanim FROM kart_grubu order by kart_grup");
                tablo_oku(dataGridView5, "SELECT as_no,as_ad,p_id FROM asansor order by as_no");
                // Must run after dataGridView3 is filled, because it ends by ticking the readers
                // of the current group row.
                okuyucular_oku();
            }
            catch (SqlCeException)
            {
                MessageBox.Show(lang1);
                Close();
                return;
            }

            // Only i1 is tested. Because the address fields are static, reopening the window shows
            // the panel last chosen with button11.
            if (Form2.i1 != null) textBox1.Text = Form2.i1 + "." + Form2.i2 + "." + Form2.i3 + "." + Form2.i4;
            // Started last, so no tick runs before loading has finished.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Fills the grid with the rows of the query, column by column in the order selected.
        /// </summary>
        private void tablo_oku(DataGridView grid, string sql)
        {
            grid.Rows.Clear();
            using (SqlCeConnection baglan = new SqlCeConnection(conString))
            {
                baglan.Open();
                using (SqlCeCommand cmd = new SqlCeCommand(sql, baglan))
                {
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    // i is the index of the row just added, and it lines up with the reader's
                    // current record.
                    int i = 0;
                    while (dr.Read())
                    {
                        // Rows.Add inserts before the new-row placeholder, so after Clear the
                        // added row is always at index i.
                        grid.Rows.Add();
                        // The grid's column count drives the reading, so the SELECT must list at
                        // least that many columns, in grid order. Extra query columns are ignored.
                        for (int k = 0; k < grid.ColumnCount; k++)
                        {
                            // NULL fields stay as empty cells, which bos treats as blank and sayi
                            // reads as 0 on the next save.
                            if (dr[k] != DBNull.Value) grid[k, i].Value = dr[k];
                        }
                        i++;
                    }
                }
                baglan.Close();
            }
        }

        /// <summary>
        /// The readers a group can be given: those of a registered panel, as the card page lists them.
        /// </summary>
        private void okuyucular_oku()
        {
            dataGridView4.Rows.Clear();
            using (SqlCeConnection baglan = new SqlCeConnection(conString))
            {
                baglan.Open();
                // The join keeps only readers whose r_termid has a row in ipler. After a panel is
                // deleted, its readers drop out of this grid while their reader rows remain.
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT r.r_termid,r.r_id,r.tanim FROM reader r,ipler i where r.r_termid=i.id_no order by r.r_termid,r.r_id", baglan))
                {
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    int i = 0;
                    while (dr.Read())
                    {
                        dataGridView4.Rows.Add();
                        // Every reader starts unticked; grup_okuyucu_oku then ticks the readers of
                        // the current group.
                        dataGridView4[0, i].Value = false;
                        dataGridView4[1, i].Value = dr[0];
                        dataGridView4[2, i].Value = dr[1];
                        dataGridView4[3, i].Value = dr[2];
                        i++;
                    }
                }
                baglan.Close();
            }
            // Needed after a rebuild, because clearing the grid discards the ticks.
            grup_okuyucu_oku();
        }

        /// <summary>
        /// Ticks the readers that the group of the current row of dataGridView3 may pass.
        /// </summary>
        private void grup_okuyucu_oku()
        {
            // Unticks everything first, so a blank or unsaved group row shows no readers instead
            // of the previous group's.
            for (int i = 0; i < dataGridView4.RowCount; i++) dataGridView4[0, i].Value = false;
            if (dataGridView3.CurrentRow == null || bos(dataGridView3[0, dataGridView3.CurrentRow.Index].Value)) return;

            using (SqlCeConnection baglan = new SqlCeConnection(conString))
            {
                baglan.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT term_id,reader_id FROM grup_okuyucu_det where kart_grup=@kart_grup", baglan))
                {
                    // Group numbers are handled as Int64 here, in the group save and in the
                    // delete, while panel, reader and elevator keys go through sayi as Int32.
                    cmd.Parameters.AddWithValue("@kart_grup", Convert.ToInt64(dataGridView3[0, dataGridView3.CurrentRow.Index].Value));
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        for (int i = 0; i < dataGridView4.RowCount; i++)
                        {
                            // Rows are matched on the string form of panel id and reader number,
                            // so a stored 5 matches a cell holding 5 whether it came from the
                            // database or was typed as text. A detail row for a reader not in the
                            // grid ticks nothing.
                            if (Convert.ToString(dataGridView4[1, i].Value) == dr[0].ToString() && Convert.ToString(dataGridView4[2, i].Value) == dr[1].ToString())
                                dataGridView4[0, i].Value = true;
                        }
                    }
                }
                baglan.Close();
            }
        }

        private bool bos(object deger)
        {
            // Null, DBNull (whose string form is empty) and text of only spaces all count as
            // empty.
            return deger == null || Convert.ToString(deger).Trim() == "";
        }

        /// <summary>
        /// A number cell; an empty cell is 0.
        /// </summary>
        private int sayi(object deger)
        {
            if (bos(deger)) return 0;
            // Text that is not a whole number, such as "12a" or "3.5", throws FormatException, and
            // values beyond Int32 throw OverflowException. The save handlers catch both and show
            // lang2.
            return Convert.ToInt32(Convert.ToString(deger).Trim());
        }

        /// <summary>
        /// The caller owns and disposes the returned command.
        /// </summary>
        private SqlCeCommand komut(string sql, SqlCeConnection baglan, object[] degerler)
        {
            SqlCeCommand cmd = new SqlCeCommand(sql, baglan);
            // degerler alternates name and value, for example { "@as_no", 3 }. An odd length
            // throws IndexOutOfRangeException on the last name.
            for (int k = 0; k < degerler.Length; k += 2) cmd.Parameters.AddWithValue((string)degerler[k], degerler[k + 1]);
            return cmd;
        }

        /// <summary>
        /// Changes the row with the key of the values, or adds it when there is none.
        /// degerler holds parameter names and values in turn.
        /// </summary>
        private void kaydet(SqlCeConnection baglan, string guncelle, string ekle, params object[] degerler)
        {
            using (SqlCeCommand cmd = komut(guncelle, baglan, degerler))
            {
                // If the UPDATE changes a row, the key exists and the INSERT is skipped. If it
                // changes 0 rows, the same parameters go to the INSERT. Example: saving panel 4
                // when ipler has no id_no 4 updates nothing and then inserts it.
                if (cmd.ExecuteNonQuery() > 0) return;
            }
            using (SqlCeCommand cmd = komut(ekle, baglan, degerler))
            {
                cmd.ExecuteNonQuery();
            }
        }

        private void sil(string sql, params object[] degerler)
        {
            // Each call uses its own connection. When two deletes run in a row and the second
            // fails, the first stays done.
            using (SqlCeConnection baglan = new SqlCeConnection(conString))
            {
                baglan.Open();
                using (SqlCeCommand cmd = komut(sql, baglan, degerler))
                {
                    cmd.ExecuteNonQuery();
                }
                baglan.Close();
            }
        }

        /// <summary>
        /// Saves every row of the panel grid, and each panel's name as its terminal name.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; without this its last typed value would not yet
            // be in Value.
            dataGridView1.EndEdit();
            using (SqlCeConnection baglan = new SqlCeConnection(conString))
            {
                baglan.Open();
                try
                {
                    // Rows with an empty panel id are skipped, not deleted. All rows share one
                    // try, so an error stops the remaining rows while earlier rows stay saved.
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].IsNewRow || bos(dataGridView1[0, i].Value)) continue;
                        kaydet(baglan, "UPDATE ipler SET ip_no=@ip_no,tanim=@tanim,port=@port,tur=@tur,fonk=@fonk WHERE id_no=@id_no",
                            "INSERT INTO ipler(id_no,ip_no,tanim,port,tur,fonk) VALUES (@id_no,@ip_no,@tanim,@port,@tur,@fonk)",
                            "@id_no", sayi(dataGridView1[0, i].Value), "@ip_no", Convert.ToString(dataGridView1[1, i].Value).Trim(),
                            "@tanim", Convert.ToString(dataGridView1[2, i].Value), "@port", sayi(dataGridView1[3, i].Value),
                            "@tur", Convert.ToString(dataGridView1[4, i].Value), "@fonk", sayi(dataGridView1[5, i].Value));
                        // A terminal row with the same id carries the panel's name, and it is
                        // rewritten on every save so the two tables stay in step.
                        kaydet(baglan, "UPDATE terminal SET tanim=@tanim WHERE term_id=@term_id",
                            "INSERT INTO terminal(term_id,tanim) VALUES (@term_id,@tanim)",
                            "@term_id", sayi(dataGridView1[0, i].Value), "@tanim", Convert.ToString(dataGridView1[2, i].Value));
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(lang2);
                }
                baglan.Close();
            }
            tablo_oku(dataGridView1, "SELECT id_no,ip_no,tanim,port,tur,fonk FROM ipler order by id_no");
            // Rebuilt so that readers of newly added panels can be given to groups.
            okuyucular_oku();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || bos(dataGridView1[0, dataGridView1.CurrentRow.Index].Value)) return;
            try
            {
                // The id is taken from the current cell as it now reads, including an edit that
                // has not been saved.
                int id = sayi(dataGridView1[0, dataGridView1.CurrentRow.Index].Value);
                sil("DELETE FROM ipler WHERE id_no=@id_no", "@id_no", id);
                // Deleted in its own call after the ipler row, using the same id.
                sil("DELETE FROM terminal WHERE term_id=@term_id", "@term_id", id);
            }
            catch (Exception)
            {
                MessageBox.Show(lang2);
            }
            tablo_oku(dataGridView1, "SELECT id_no,ip_no,tanim,port,tur,fonk FROM ipler order by id_no");
            // Rebuilt because the readers of the deleted panel drop out of the group tick list.
            okuyucular_oku();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, as the other save handlers do.
            dataGridView2.EndEdit();
            using (SqlCeConnection baglan = new SqlCeConnection(conString))
            {
                baglan.Open();
                try
                {
                    for (int i = 0; i < dataGridView2.RowCount; i++)
                    {
                        // Panel id and reader number together form the key of reader, so both must
                        // be filled.
                        if (dataGridView2.Rows[i].IsNewRow || bos(dataGridView2[0, i].Value) || bos(dataGridView2[1, i].Value)) continue;
                        kaydet(baglan, "UPDATE reader SET r_grup=@r_grup,tanim=@tanim,fonk=@fonk,giris_kont=@giris_kont WHERE r_termid=@r_termid and r_id=@r_id",
                            "INSERT INTO reader(r_termid,r_id,r_grup,tanim,fonk,giris_kont) VALUES (@r_termid,@r_id,@r_grup,@tanim,@fonk,@giris_kont)",
                            "@r_termid", sayi(dataGridView2[0, i].Value), "@r_id", sayi(dataGridView2[1, i].Value),
                            "@tanim", Convert.ToString(dataGridView2[2, i].Value), "@fonk", sayi(dataGridView2[3, i].Value),
                            "@giris_kont", sayi(dataGridView2[4, i].Value), "@r_grup", sayi(dataGridView2[5, i].Value));
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(lang2);
                }
                baglan.Close();
            }
            tablo_oku(dataGridView2, "SELECT r_termid,r_id,tanim,fonk,giris_kont,r_grup FROM reader order by r_termid,r_id");
            okuyucular_oku();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Only the panel id is checked. An empty reader number is read by sayi as 0, so the
            // delete then targets reader 0 of that panel.
            if (dataGridView2.CurrentRow == null || bos(dataGridView2[0, dataGridView2.CurrentRow.Index].Value)) return;
            try
            {
                sil("DELETE FROM reader WHERE r_termid=@r_termid and r_id=@r_id",
                    "@r_termid", sayi(dataGridView2[0, dataGridView2.CurrentRow.Index].Value), "@r_id", sayi(dataGridView2[1, dataGridView2.CurrentRow.Index].Value));
            }
            catch (Exception)
            {
                MessageBox.Show(lang2);
            }
            tablo_oku(dataGridView2, "SELECT r_termid,r_id,tanim,fonk,giris_kont,r_grup FROM reader order by r_termid,r_id");
            // Rebuilt so a deleted reader also leaves the group tick list.
            okuyucular_oku();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            dataGridView3.EndEdit();
            using (SqlCeConnection baglan = new SqlCeConnection(conString))
            {
                baglan.Open();
                try
                {
                    for (int i = 0; i < dataGridView3.RowCount; i++)
                    {
                        if (dataGridView3.Rows[i].IsNewRow || bos(dataGridView3[0, i].Value)) continue;
                        kaydet(baglan, "UPDATE kart_grubu SET tanim=@tanim WHERE kart_grup=@kart_grup",
                            "INSERT INTO kart_grubu(kart_grup,tanim) VALUES (@kart_grup,@tanim)",
                            "@kart_grup", Convert.ToInt64(Convert.ToString(dataGridView3[0, i].Value).Trim()), "@tanim", Convert.ToString(dataGridView3[1, i].Value));
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(lang2);
                }
                baglan.Close();
            }
            tablo_oku(dataGridView3, "SELECT kart_grup,tanim FROM kart_grubu order by kart_grup");
            // Reticks the readers for whichever group row is current after the reload.
            grup_okuyucu_oku();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (dataGridView3.CurrentRow == null || bos(dataGridView3[0, dataGridView3.CurrentRow.Index].Value)) return;
            try
            {
                long grup = Convert.ToInt64(Convert.ToString(dataGridView3[0, dataGridView3.CurrentRow.Index].Value).Trim());
                sil("DELETE FROM kart_grubu WHERE kart_grup=@kart_grup", "@kart_grup", grup);
                // The group's reader links go with it, so a group later added with the same number
                // starts with none.
                sil("DELETE FROM grup_okuyucu_det WHERE kart_grup=@kart_grup", "@kart_grup", grup);
            }
            catch (Exception)
            {
                MessageBox.Show(lang2);
            }
            tablo_oku(dataGridView3, "SELECT kart_grup,tanim FROM kart_grubu order by kart_grup");
            grup_okuyucu_oku();
        }

        /// <summary>
        /// Writes the ticked readers as the ones the current group may pass.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit mode; otherwise the last tick may not be in Value.
            dataGridView4.EndEdit();
            if (dataGridView3.CurrentRow == null || bos(dataGridView3[0, dataGridView3.CurrentRow.Index].Value)) return;
            using (SqlCeConnection baglan = new SqlCeConnection(conString))
            {
                baglan.Open();
                try
                {
                    long grup = Convert.ToInt64(Convert.ToString(dataGridView3[0, dataGridView3.CurrentRow.Index].Value).Trim());
                    // Delete-then-insert on one connection. If an insert fails, the old links are
                    // already gone and only the readers before the failure are stored.
                    using (SqlCeCommand cmd = komut("DELETE FROM grup_okuyucu_det WHERE kart_grup=@kart_grup", baglan, new object[] { "@kart_grup", grup }))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    for (int i = 0; i < dataGridView4.RowCount; i++)
                    {
                        // Convert.ToBoolean of a null cell gives false, so cells that were never
                        // set count as unticked.
                        if (!Convert.ToBoolean(dataGridView4[0, i].Value)) continue;
                        using (SqlCeCommand cmd = komut("INSERT INTO grup_okuyucu_det(kart_grup,term_id,reader_id) VALUES (@kart_grup,@term_id,@reader_id)", baglan,
                            new object[] { "@kart_grup", grup, "@term_id", sayi(dataGridView4[1, i].Value), "@reader_id", sayi(dataGridView4[2, i].Value) }))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(lang2);
                }
                baglan.Close();
            }
            // Reread from the table, so the ticks show what was actually stored.
            grup_okuyucu_oku();
        }

        private void dataGridView3_SelectionChanged(object sender, EventArgs e)
        {
            // Also runs when the current row moves onto the new-row placeholder; its empty key
            // makes grup_okuyucu_oku leave every reader unticked.
            grup_okuyucu_oku();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            dataGridView5.EndEdit();
            using (SqlCeConnection baglan = new SqlCeConnection(conString))
            {
                baglan.Open();
                try
                {
                    for (int i = 0; i < dataGridView5.RowCount; i++)
                    {
                        if (dataGridView5.Rows[i].IsNewRow || bos(dataGridView5[0, i].Value)) continue;
                        kaydet(baglan, "UPDATE asansor SET as_ad=@as_ad,p_id=@p_id WHERE as_no=@as_no",
                            "INSERT INTO asansor(as_no,as_ad,p_id) VALUES (@as_no,@as_ad,@p_id)",
                            "@as_no", sayi(dataGridView5[0, i].Value), "@as_ad", Convert.ToString(dataGridView5[1, i].Value), "@p_id", sayi(dataGridView5[2, i].Value));
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(lang2);
                }
                baglan.Close();
            }
            // Only the elevator grid is reread; the stop grid keeps its rows.
            tablo_oku(dataGridView5, "SELECT as_no,as_ad,p_id FROM asansor order by as_no");
        }

        private void button9_Click(object sender, EventArgs e)
        {
            if (dataGridView5.CurrentRow == null || bos(dataGridView5[0, dataGridView5.CurrentRow.Index].Value)) return;
            try
            {
                int asansor = sayi(dataGridView5[0, dataGridView5.CurrentRow.Index].Value);
                sil("DELETE FROM asansor WHERE as_no=@as_no", "@as_no", asansor);
                // The elevator's stops are removed in a second delete keyed by the same number.
                sil("DELETE FROM as_det WHERE as_no=@as_no", "@as_no", asansor);
            }
            catch (Exception)
            {
                MessageBox.Show(lang2);
            }
            tablo_oku(dataGridView5, "SELECT as_no,as_ad,p_id FROM asansor order by as_no");
        }

        /// <summary>
        /// Writes the stop grid as the stops of the current elevator.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            dataGridView6.EndEdit();
            // The stops belong to the elevator in the current row of dataGridView5; without a
            // number there, nothing is written.
            if (dataGridView5.CurrentRow == null || bos(dataGridView5[0, dataGridView5.CurrentRow.Index].Value)) return;
            using (SqlCeConnection baglan = new SqlCeConnection(conString))
            {
                baglan.Open();
                try
                {
                    int asansor = sayi(dataGridView5[0, dataGridView5.CurrentRow.Index].Value);
                    // Same delete-then-insert as the group readers: the listed stops replace all
                    // stored stops of this elevator, and rows with an empty stop number are left
                    // out.
                    using (SqlCeCommand cmd = komut("DELETE FROM as_det WHERE as_no=@as_no", baglan, new object[] { "@as_no", asansor }))
                    {
                        cmd.ExecuteNonQuery();
                    }
                    for (int i = 0; i < dataGridView6.RowCount; i++)
                    {
                        if (dataGridView6.Rows[i].IsNewRow || bos(dataGridView6[0, i].Value)) continue;
                        using (SqlCeCommand cmd = komut("INSERT INTO as_det(as_no,dur_no,dur_ad) VALUES (@as_no,@dur_no,@dur_ad)", baglan,
                            new object[] { "@as_no", asansor, "@dur_no", sayi(dataGridView6[0, i].Value), "@dur_ad", Convert.ToString(dataGridView6[1, i].Value) }))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(lang2);
                }
                baglan.Close();
            }
            // Reloads the current elevator's stops so the grid shows what was stored.
            dataGridView5_SelectionChanged(sender, e);
        }

        private void dataGridView5_SelectionChanged(object sender, EventArgs e)
        {
            // Cleared first so an elevator row without a number shows no stops.
            dataGridView6.Rows.Clear();
            if (dataGridView5.CurrentRow == null || bos(dataGridView5[0, dataGridView5.CurrentRow.Index].Value)) return;
            using (SqlCeConnection baglan = new SqlCeConnection(conString))
            {
                baglan.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT dur_no,dur_ad FROM as_det where as_no=@as_no order by dur_no", baglan))
                {
                    cmd.Parameters.AddWithValue("@as_no", sayi(dataGridView5[0, dataGridView5.CurrentRow.Index].Value));
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    // Row index as in tablo_oku; Rows.Add puts each stop before the placeholder,
                    // at index i.
                    int i = 0;
                    while (dr.Read())
                    {
                        dataGridView6.Rows.Add();
                        dataGridView6[0, i].Value = dr[0];
                        dataGridView6[1, i].Value = dr[1];
                        i++;
                    }
                }
                baglan.Close();
            }
        }

        /// <summary>
        /// Sets the panel whose messages AddDiscoveryEntry1 puts into form2.mesajekran.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            string[] ip = textBox1.Text.Trim().Split('.');
            if (ip.Length != 4)
            {
                MessageBox.Show(lang3);
                return;
            }
            Form2.i1 = ip[0];
            Form2.i2 = ip[1];
            Form2.i3 = ip[2];
            Form2.i4 = ip[3];
            // Emptying the mailbox and the list drops the previous panel's messages, so only the
            // new panel's appear.
            form2.mesajekran = "";
            listBox1.Items.Clear();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Moves at most one message per 500 ms tick. Emptying the string afterwards keeps the
            // same message from being listed twice.
            if (form2.mesajekran != "")
            {
                listBox1.Items.Add(form2.mesajekran);
                form2.mesajekran = "";
            }
        }
    }
}
