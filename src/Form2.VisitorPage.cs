/*
 * Runs the visitor page of the main form. Opening the page closes the other tool windows, shows
 * the visitor panel, reloads its grids and clears the entry fields. Saving checks the card number,
 * the visitor ID, the terminal rows and card clashes, then builds a per-terminal reader bitmask
 * and either inserts a new visit or updates the open one, saving an optional photo and elevator
 * stop rows. Typing an ID looks up its card in ziyaretci_kod, and clicking a listed visitor fills
 * the fields from that row. The handlers share form state: fotovarmi marks a pending photo in
 * pictureBox28, foto tells Form8 which picture it serves, and kartyuklemedegiskeni is set to 0
 * when the page opens and to 1 once a save reaches the list refresh.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.SqlServerCe;
using System.Runtime.InteropServices;
using System.IO;
using MyDGVCheckBoxCell = w_panel_opr.Form13.MyDGVCheckBoxCell;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Menu handler for the visitor page. If Form5 is open, the click only closes it and
        /// returns to panelilk. The visitor page itself opens only when Form5 was not open.
        /// </summary>
        private void buttonziyaretci_Click(object sender, EventArgs e)
        {
            kartyuklemedegiskeni = 0;
            pilk = pilk + 1;
            // Application.OpenForms returns null for a name with no open form, so each of these
            // blocks closes a window only if it exists.
            Form oForm1 = Application.OpenForms["Form3"];
            if (oForm1 != null)
            {
                oForm1.Close();
            }
            Form oForm2 = Application.OpenForms["Form4"];
            if (oForm2 != null)
            {
                oForm2.Close();
            }
            Form oForm3 = Application.OpenForms["Form6"];
            if (oForm3 != null)
            {
                oForm3.Close();
            }
            Form oForm4 = Application.OpenForms["Form7"];
            if (oForm4 != null)
            {
                oForm4.Close();
            }
            Form oForm5 = Application.OpenForms["Form8"];
            if (oForm5 != null)
            {
                oForm5.Close();
            }
            Form oForm6 = Application.OpenForms["Form9"];
            if (oForm6 != null)
            {
                oForm6.Close();
            }
            Form oForm7 = Application.OpenForms["Form10"];
            if (oForm7 != null)
            {
                oForm7.Close();
            }
            Form oForm8 = Application.OpenForms["Form11"];
            if (oForm8 != null)
            {
                oForm8.Close();
            }
            Form oForm9 = Application.OpenForms["Form13"];
            if (oForm9 != null)
            {
                oForm9.Close();
            }
            Form oForm10 = Application.OpenForms["Form5"];
            if (oForm10 != null)
            {
                oForm10.Close();
                panelilk.Visible = true;
                progressBar1.Visible = false;
                buttonayar.ForeColor = System.Drawing.SystemColors.WindowText;
            }
            else
            {
                // Shows the visitor panel and hides the others. The active menu button is marked
                // with the Window colour while every other button gets WindowText.
                panelziyaretci.Visible = true;
                panelonline.Visible = false;
                panelilk.Visible = false;
                panelkart.Visible = false;
                panelrapor.Visible = false;
                paneldataindir.Visible = false;
                paneltanitim.Visible = false;
                panelkullanici.Visible = false;
                panelinfo.Visible = true;
                progressBar1.Visible = true;
                rchmesaj.Visible = true;
                picboxinfo.Visible = true;
                buttonziyaretci.ForeColor = System.Drawing.SystemColors.Window;
                buttononline.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonkartlar.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonislem.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonrapor.ForeColor = System.Drawing.SystemColors.WindowText;
                buttondataindir.ForeColor = System.Drawing.SystemColors.WindowText;
                buttontanitim.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonkullanici.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonayar.ForeColor = System.Drawing.SystemColors.WindowText;
                // Refills dataGridView14 and dataGridView19 from the database. Cells at row 0 are
                // then addressed directly, so the grid needs at least one row at this point.
                okuyucu_oku_ziyaretci();
                dataGridView14[0, 0].Selected = false;
                dataGridView14[1, 0].Selected = false;
                // Cell (0,0) of dataGridView17 is also addressed directly after grup_oku runs, so
                // this grid needs a row as well.
                grup_oku();
                dataGridView17[0, 0].Selected = false;
                // Resetting every entry field and setting fotovarmi to 0 means a later save will
                // not write a photo file unless a new picture is loaded.
                textBox54.Text = ""; textBox74.Text = ""; textBox72.Text = ""; textBox71.Text = ""; textBox73.Text = ""; maskedTextBox1.Text = ""; textBox59.Text = ""; textBox57.Text = ""; textBox56.Text = "";
                textBox67.Text = ""; textBox78.Text = ""; textBox68.Text = ""; textBox69.Text = ""; textBox76.Text = ""; comboBox5.SelectedIndex = -1; comboBox6.SelectedIndex = -1;
                comboBox11.SelectedIndex = -1; comboBox5.Text = ""; comboBox6.Text = ""; comboBox11.Text = "";
                pictureBox28.Image = null; fotovarmi = 0;
                listBox8.Items.Clear();
                // RowCount - 1 leaves the last reader row untouched, while the group loop below
                // clears every row.
                for (int m = 0; m < dataGridView14.RowCount - 1; m++)
                {
                    dataGridView14[0, m].Value = false;
                    dataGridView14[0, m].Selected = false;
                }
                for (int j = 0; j < dataGridView17.RowCount; j++)
                {
                    dataGridView17[0, j].Value = false;
                    dataGridView17[0, j].Selected = false;
                }
                // Column 0 of dataGridView23 is not a checkbox column, so indexes start at 1 and
                // the loop runs to ColumnCount - 1.
                for (int i = 0; i < dataGridView23.ColumnCount - 1; i++)
                {
                    for (int l = 0; l < dataGridView23.RowCount; l++)
                    {
                        dataGridView23[i + 1, l].Selected = false;
                        dataGridView23[i + 1, l].Value = false;
                    }
                }
                pictureBox8.Image = null;
                textBox12.Text = ""; textBox13.Text = "";
                // With the timer stopped, the card list, elevator, elevator-group and terminal
                // data are reloaded so the page starts from current database contents.
                timer14.Enabled = false;
                kartlar_oku_ziyaretci();
                as_getir_ziyaretci();
                asgrup_oku();
                ipleri_oku();
            }
        }

        /// <summary>
        /// Loads readers that belong to a terminal listed in ipler, ordered by terminal then reader
        /// number. Each row goes into dataGridView14 and dataGridView19 at the same index i. Row i
        /// in both grids therefore refers to the same reader, with column 1 holding the
        /// description, 2 the terminal id, 3 the reader number and 0 an unchecked box.
        /// </summary>
        private void okuyucu_oku_ziyaretci()
        {
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                try
                {
                    // If the database cannot be opened, lang15 is shown and the whole application
                    // exits instead of showing an empty page.
                    baglanti.Open();
                }
                catch
                {
                    baglanti.Close();
                    MessageBox.Show(lang15);
                    Application.Exit();
                    return;
                }
                // Both grids are cleared before reading, so repeated calls do not stack duplicate
                // rows.
                dataGridView14.Rows.Clear();
                dataGridView19.Rows.Clear();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT r.r_termid,r.r_id,r.tanim FROM reader r,ipler i where r.r_termid=i.id_no order by r.r_termid,r.r_id", baglanti))
                {
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    int i = 0;
                    while (dr.Read())
                    {
                        // Only readers with a description are listed. A database NULL arrives as
                        // DBNull.Value, which is neither null nor "", so such a row passes this
                        // test. Skipped rows do not advance i, which keeps the grid rows
                        // contiguous.
                        if (dr[2] != null && (dr[2].Equals("") != true))
                        {
                            dataGridView14.Rows.Add();
                            dataGridView14[2, i].Value = dr[0];
                            dataGridView14[3, i].Value = dr[1];
                            dataGridView14[1, i].Value = dr[2];
                            dataGridView14[0, i].Value = false;
                            dataGridView19.Rows.Add();
                            dataGridView19[2, i].Value = dr[0];
                            dataGridView19[3, i].Value = dr[1];
                            dataGridView19[1, i].Value = dr[2];
                            dataGridView19[0, i].Value = false;
                            dataGridView19[0, i].Style.BackColor = System.Drawing.SystemColors.Window;
                            i++;
                        }
                    }
                }
                // The reader is left open until the connection closes here.
                baglanti.Close();
            }
        }

        /// <summary>
        /// Opens Form8 with a back reference to this form. Form8 is shown modelessly, so foto is
        /// already 2 by the time the user works in it.
        /// </summary>
        private void pictureBox11_Click(object sender, EventArgs e)
        {
            Form8 oForm8 = new Form8();
            oForm8.form2 = this;
            oForm8.Show();
            foto = 2;
        }

        /// <summary>
        /// Same as the other picture handler, but marks picture slot 1 through foto.
        /// </summary>
        private void pictureBox15_Click(object sender, EventArgs e)
        {
            Form8 oForm8 = new Form8();
            oForm8.form2 = this;
            oForm8.Show();
            foto = 1;
        }

        /// <summary>
        /// Saves the visitor record. Checks run in this order: card number present and not "0",
        /// card number at most 4294967294, visitor ID present and not "0". Each failure shows its
        /// message and calls olumsuz6. For example, "4294967295" is rejected while "4294967294"
        /// passes. Non-numeric card text makes Convert.ToInt64 throw.
        /// </summary>
        private void shappedButton11_Click(object sender, EventArgs e)
        {
            Byte[] uzun = new Byte[100];
            if ((textBox74.Text == "") || (textBox74.Text == "0"))
            {
                MessageBox.Show (lang17);
                olumsuz6();
            }
            else if (Convert.ToInt64(textBox74.Text) > 4294967294)
            {
                MessageBox.Show (lang18);
                olumsuz6();
            }
            else if ((textBox54.Text == "") || (textBox54.Text == "0"))
            {
                MessageBox.Show (lang57);
                olumsuz6();
            }
            else
            {
                // Clears zkapidizin. Blank textBox56 and textBox57 become "0" and blank textBox78
                // becomes "1" so the Convert calls further down always get a number.
                for (int i = 0; i < 100; i++) zkapidizin[i] = 0;
                if (textBox56.Text == "") textBox56.Text = "0";
                if (textBox57.Text == "") textBox57.Text = "0";
                if (textBox78.Text == "") textBox78.Text = "1";
                //ziyaretci kaydetme isini yap. --------------------------------------------
                using (SqlCeConnection cnn = new SqlCeConnection(conString))
                {
                    cnn.Open();
                    // Every terminal row in dataGridView1 except the last must match a row in
                    // ipler on id, IP and type. The first row that does not match shows its IP
                    // with lang21 and jumps to teem, so nothing is written.
                    for (int satir = 0; satir < dataGridView1.RowCount - 1; satir++)
                    {
                        using (SqlCeCommand dene = new SqlCeCommand("SELECT id_no,ip_no,tur FROM ipler where id_no=@id_no and ip_no=@ip_no and tur=@tur", cnn))
                        {
                            dene.Parameters.AddWithValue("@id_no", Convert.ToInt16(dataGridView1[3, satir].Value));
                            dene.Parameters.AddWithValue("@ip_no", Convert.ToString(dataGridView1[1, satir].Value));
                            dene.Parameters.AddWithValue("@tur", Convert.ToString(dataGridView1[5, satir].Value));
                            SqlCeDataReader drteem = dene.ExecuteReader();
                            int cvarmi = 0;
                            try
                            {
                                // A single returned row is enough to mark the terminal as found.
                                // An exception while reading leaves the flag at 0 and is treated
                                // as not found.
                                while (drteem.Read())
                                {cvarmi = 1; }
                            }
                            catch { }
                            if (cvarmi == 0)
                            {
                                MessageBox.Show(Convert.ToString(dataGridView1[1, satir].Value) + " " + lang21);
                                olumsuz6();
                                goto teem;
                            }
                        }
                    }

                    // The visitor card must not already exist in kartlar. Otherwise lang58 is
                    // shown and the save is abandoned.
                    Int64 kartid = Convert.ToInt64(textBox74.Text);
                    int cvarmi4 = 0;
                    using (SqlCeCommand dene = new SqlCeCommand("SELECT kartno FROM kartlar where kartno=@kartno", cnn))
                    {
                        dene.Parameters.AddWithValue("@kartno", kartid);
                        SqlCeDataReader drteem = dene.ExecuteReader();
                        try
                        {
                            while (drteem.Read())
                            { cvarmi4 = 1; }
                        }
                        catch { }
                        if (cvarmi4 == 1)
                        {
                            MessageBox.Show(kartid + " " + lang58);
                            olumsuz6();
                            goto teem;
                        }
                    }
                    int cvarmi2 = 0;
                    // The card must also not appear in kart_ekler with kart_cins above 0.
                    // Otherwise lang22 is shown and the save is abandoned.
                    using (SqlCeCommand dene = new SqlCeCommand("SELECT kartno FROM kart_ekler where kartno=@kartno and kart_cins>0", cnn))
                    {
                        dene.Parameters.AddWithValue("@kartno", kartid);
                        SqlCeDataReader drteem = dene.ExecuteReader();
                        try
                        {
                            while (drteem.Read())
                            { cvarmi2 = 1; }
                        }
                        catch { }
                        if (cvarmi2 == 1)
                        {
                            MessageBox.Show(kartid + " " + lang22);
                            olumsuz6();
                            goto teem;
                        }
                    }
                    // Read as Int32 and then widened to Int64, so values beyond the Int32 range
                    // throw here.
                    Int64 guvenlik = Convert.ToInt32(textBox56.Text);
                    Int64 oda = Convert.ToInt32(textBox57.Text);
                    Int64 grup = 0;
                    // No loop break is used, so the last checked group row with an id wins. For
                    // example, if rows 2 and 5 are both checked, row 5's id is used. With none
                    // checked, grup stays 0.
                    for (int satir = 0; satir < dataGridView17.RowCount; satir++)
                    {
                        if (Convert.ToBoolean(dataGridView17[0, satir].Value) && (dataGridView17[1, satir].Value != null))
                        {
                            grup = Convert.ToInt64(dataGridView17[1, satir].Value);
                        }
                    }

                    // Counts elevator columns that have at least one checked cell carrying a
                    // label. as_flag becomes 1 if any such cell exists. More than seven such
                    // columns shows lang24 and returns. For example, eight columns with one stop
                    // each is refused.
                    int as_flag = 0;
                    int as_say = 0;
                    int yaz = 0;
                    for (int kolon = 0; kolon < dataGridView23.ColumnCount - 1; kolon++)
                    {
                        yaz = 0;
                        for (int satir = 0; satir < dataGridView23.RowCount; satir++)
                        {
                            if (Convert.ToBoolean(dataGridView23[kolon + 1, satir].Value) && (((MyDGVCheckBoxCell)(dataGridView23.Rows[satir].Cells[kolon + 1])).Label != null))
                            {
                                as_flag = 1;
                                yaz = 1;
                                break;
                            }
                        }
                        if (yaz == 1) as_say++;
                    }
                    if (as_say > 7)
                    {
                        MessageBox.Show(lang24);
                        olumsuz6();
                        return;
                    }

                    String kapi = "00000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    int a = 0;
                    // Builds one byte per terminal in uzun at index terminal id - 1. Reader n from
                    // 1 to 8 adds bit 2^(n-1), and other reader numbers add nothing. For example,
                    // readers 1 and 4 checked on terminal 3 give uzun[2] = 1 + 8 = 9. Terminal ids
                    // must lie from 1 to 100 to index the array.
                    for (int i = 0; i < 100; i++) uzun[i] = 0;
                    for (a = 0; a < dataGridView14.RowCount; a++)
                    {
                        if (Convert.ToBoolean(dataGridView14[0, a].Value) && (dataGridView14[2, a].Value != null))
                        {
                            if (Convert.ToInt16(dataGridView14[3, a].Value) == 1) uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] = (byte)(uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] + 1);
                            else if (Convert.ToInt16(dataGridView14[3, a].Value) == 2) uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] = (byte)(uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] + 2);
                            else if (Convert.ToInt16(dataGridView14[3, a].Value) == 3) uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] = (byte)(uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] + 4);
                            else if (Convert.ToInt16(dataGridView14[3, a].Value) == 4) uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] = (byte)(uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] + 8);
                            else if (Convert.ToInt16(dataGridView14[3, a].Value) == 5) uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] = (byte)(uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] + 16);
                            else if (Convert.ToInt16(dataGridView14[3, a].Value) == 6) uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] = (byte)(uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] + 32);
                            else if (Convert.ToInt16(dataGridView14[3, a].Value) == 7) uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] = (byte)(uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] + 64);
                            else if (Convert.ToInt16(dataGridView14[3, a].Value) == 8) uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] = (byte)(uzun[Convert.ToInt16(dataGridView14[2, a].Value) - 1] + 128);
                        }
                    }
                    kapi = "";
                    a = 0;
                    // Only the first 64 bytes are encoded, each as two lowercase hex digits,
                    // giving 128 characters. For example, uzun[0] = 3 and uzun[1] = 9 produce
                    // "0309" followed by 124 zeros. Terminals 65 and above do not reach the
                    // string.
                    for (a = 0; a < 64; a++)
                    {
                        kapi = kapi + uzun[a].ToString("x2");
                    }

                    // After refreshing the terminal data, the chosen group id is shown in
                    // textBox55.
                    ipleri_oku();
                    textBox55.Text = grup.ToString();

                    String surucu = form1.text;
                    // An open visit is one with no exit date. If this card has an open visit under
                    // a different visitor ID, lang59 is shown and control jumps to ok. No record
                    // is written there, but the list still refreshes.
                    using (SqlCeCommand dene = new SqlCeCommand("SELECT kartno,id,giris_tarih,cikis_tarih FROM ziyaretci where kartno=@kartno and cikis_tarih is null", cnn))
                    {
                        dene.Parameters.AddWithValue("@kartno", textBox74.Text);
                        SqlCeDataReader dr32 = dene.ExecuteReader();
                        while (dr32.Read())
                        {
                            if (textBox54.Text != dr32[1].ToString())
                            {
                                MessageBox.Show(textBox74.Text + " " + lang59);
                                goto ok;
                            }
                        }
                    }
                    // If the card number is already in the visitor list (column 1 of
                    // dataGridView15, last row excluded), the existing visit is updated instead of
                    // inserting a new one.
                    for (int satir = 0; satir < dataGridView15.RowCount - 1; satir++)
                    {
                        if (textBox74.Text == Convert.ToString(dataGridView15[1, satir].Value))
                        {
                            goto update;
                        }
                    }
                    // The entry time gt is part of the row key. Later, the update and elevator
                    // rows locate the visit by card number plus this time.
                    DateTime gt = DateTime.Now;
                    using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO ziyaretci(kartno,giris_tarih,id,ad,soyad,z_kod,firma,aciklama,kisi,personel_ad,personel_soyad,personel_bolum,grup,kapi,tel,giris_kullanici,as_kont) VALUES (@kartno,@giris_tarih,@id,@ad,@soyad,@z_kod,@firma,@aciklama,@kisi,@personel_ad,@personel_soyad,@personel_bolum,@grup,@kapi,@tel,@giris_kullanici,@as_kont)", cnn))
                    {
                        cmd.Parameters.AddWithValue("@kartno", textBox74.Text);
                        cmd.Parameters.AddWithValue("@giris_tarih", gt);
                        cmd.Parameters.AddWithValue("@id", textBox54.Text);
                        cmd.Parameters.AddWithValue("@ad", textBox72.Text);
                        cmd.Parameters.AddWithValue("@soyad", textBox71.Text);
                        cmd.Parameters.AddWithValue("@z_kod", textBox73.Text);
                        cmd.Parameters.AddWithValue("@firma", textBox67.Text);
                        cmd.Parameters.AddWithValue("@aciklama", textBox68.Text);
                        cmd.Parameters.AddWithValue("@kisi", Convert.ToInt16(textBox78.Text));
                        cmd.Parameters.AddWithValue("@personel_ad", textBox69.Text);
                        cmd.Parameters.AddWithValue("@personel_soyad", textBox76.Text);
                        cmd.Parameters.AddWithValue("@personel_bolum", comboBox5.Text);
                        cmd.Parameters.AddWithValue("@grup", grup);
                        cmd.Parameters.AddWithValue("@kapi", kapi);
                        cmd.Parameters.AddWithValue("@tel", maskedTextBox1.Text);
                        cmd.Parameters.AddWithValue("@giris_kullanici", surucu);
                        cmd.Parameters.AddWithValue("@as_kont", as_flag);
                        try
                        {
                            cmd.ExecuteNonQuery();
                            // Without elevator stops, kartyukleziyaretci runs right after the
                            // insert. With stops, it runs after the stop rows are written at the
                            // end of the asgir block.
                            if (as_flag == 0) kartyukleziyaretci();
                            // The photo name is directorym + lang160 + separator + year, month and
                            // day, an underscore, hour and minute, then "_" and the card number,
                            // with ".jpg" at the end. Year.ToString("00") keeps all four digits.
                            // Passing the card through Int64 drops leading zeros, so "00123"
                            // becomes "123".
                            DateTime bt = gt; String yy = bt.Year.ToString("00") + bt.Month.ToString("00") + bt.Day.ToString("00") + "_" + bt.Hour.ToString("00") + bt.Minute.ToString("00");
                            String kresimy = directorym + lang160 + System.IO.Path.DirectorySeparatorChar + yy + "_" + Convert.ToInt64(textBox74.Text).ToString() + ".jpg";
                            if (fotovarmi == 1)
                            {
                                pictureBox28.Image.Save(kresimy, System.Drawing.Imaging.ImageFormat.Jpeg);
                                pictureBox28.Image.Dispose();
                                pictureBox28.Image = null;
                            }
                            olumlu6();
                            // dateTimePicker8 takes the entry time so the elevator block at asgir
                            // keys its rows on the same visit.
                            dateTimePicker8.Value = gt; fotovarmi = 0;
                            goto asgir;
                        }
                        catch (SqlCeException ex)
                        {
                            // A duplicate key on the insert (native error 25016) falls through to
                            // the update. Any other SqlCeException is shown and ends the save.
                            if (ex.NativeError == 25016) goto update;
                            olumsuz6();
                            MessageBox.Show("insert " + ex.NativeError.ToString());
                            goto teem;
                        }
                    }
                // Updates the visit matched by card number and the entry time held in
                // dateTimePicker8. When no row matches, ExecuteNonQuery reports zero rows without
                // throwing, and the success path still runs.
                update:
                    using(SqlCeCommand cmd = new SqlCeCommand("UPDATE ziyaretci SET id=@id,ad=@ad,soyad=@soyad,z_kod=@z_kod,firma=@firma,aciklama=@aciklama,kisi=@kisi,personel_ad=@personel_ad,personel_soyad=@personel_soyad,personel_bolum=@personel_bolum,grup=@grup,kapi=@kapi,tel=@tel,giris_kullanici=@giris_kullanici,as_kont=@as_kont WHERE kartno = @kartno and giris_tarih=@giris_tarih", cnn))
                    {
                      cmd.Parameters.AddWithValue("@kartno", textBox74.Text);
                      cmd.Parameters.AddWithValue("@giris_tarih", dateTimePicker8.Value);
                      cmd.Parameters.AddWithValue("@id", textBox54.Text);
                      cmd.Parameters.AddWithValue("@ad", textBox72.Text);
                      cmd.Parameters.AddWithValue("@soyad", textBox71.Text);
                      cmd.Parameters.AddWithValue("@z_kod", textBox73.Text);
                      cmd.Parameters.AddWithValue("@firma", textBox67.Text);
                      cmd.Parameters.AddWithValue("@aciklama", textBox68.Text);
                      cmd.Parameters.AddWithValue("@kisi", Convert.ToInt16(textBox78.Text));
                      cmd.Parameters.AddWithValue("@personel_ad", textBox69.Text);
                      cmd.Parameters.AddWithValue("@personel_soyad", textBox76.Text);
                      cmd.Parameters.AddWithValue("@personel_bolum", comboBox5.Text);
                      cmd.Parameters.AddWithValue("@grup", grup);
                      cmd.Parameters.AddWithValue("@kapi", kapi);
                      cmd.Parameters.AddWithValue("@tel", maskedTextBox1.Text);
                      cmd.Parameters.AddWithValue("@giris_kullanici", surucu);
                      cmd.Parameters.AddWithValue("@as_kont", as_flag);
                      try
                      {
                          cmd.ExecuteNonQuery();
                          if (as_flag == 0) kartyukleziyaretci();
                          DateTime bt = dateTimePicker8.Value; 
                          String yy = bt.Year.ToString("00") + bt.Month.ToString("00") + bt.Day.ToString("00") + "_" + bt.Hour.ToString("00") + bt.Minute.ToString("00");
                          String kresimy = directorym + lang160 + System.IO.Path.DirectorySeparatorChar + yy + "_" + Convert.ToInt64(textBox74.Text).ToString() + ".jpg";
                          if (fotovarmi == 1)
                          {
                              // An existing photo with the same name is deleted before saving.
                              // Forcing a collection and waiting for finalizers first lets
                              // unreferenced image objects that still hold the file open release
                              // it before the delete.
                              if (File.Exists(kresimy))
                              {
                                  GC.Collect();
                                  GC.WaitForPendingFinalizers();
                                  File.Delete(kresimy); 
                              }
                              pictureBox28.Image.Save(kresimy, System.Drawing.Imaging.ImageFormat.Jpeg);
                              pictureBox28.Image.Dispose();
                              pictureBox28.Image = null;
                          }
                          // Success or failure, the update path falls through to asgir.
                          olumlu6(); fotovarmi = 0;
                      }
                      catch (SqlCeException ex)
                      {
                          olumsuz6();
                          MessageBox.Show("error " + ex.NativeError.ToString());
                      }

                      }

                // With elevator stops selected, the visit's old ziyaretci_asansor rows are deleted
                // and one row is written per elevator column that has a checked stop. Without
                // stops, nothing happens here.
                asgir:
                    if (as_flag == 0)
                    {
                    }
                    else
                    {
                        using (SqlCeCommand cmd = new SqlCeCommand("DELETE from ziyaretci_asansor where kartno=@kartno and giris_tarih=@giris_tarih", cnn))
                        {
                            cmd.Parameters.AddWithValue("@kartno", textBox74.Text);
                            cmd.Parameters.AddWithValue("@giris_tarih", dateTimePicker8.Value);
                            try
                            {
                                cmd.ExecuteNonQuery();
                            }
                            catch (SqlCeException ex)
                            {
                                MessageBox.Show("delete as " + ex.NativeError.ToString());
                            }
                        }
                        String a1 = "";
                        String a2 = "";
                        String a3 = "";
                        for (int kolon = 0; kolon < dataGridView23.ColumnCount - 1; kolon++)
                        {
                            yaz = 0;
                            a3 = "";
                            // The elevator number is the header text up to the first "-". The
                            // header must contain "-", because IndexOf returns -1 otherwise and
                            // Substring throws. The column tooltip supplies p_id.
                            a1 = dataGridView23.Columns[kolon + 1].HeaderText.ToString();
                            int i1 = a1.IndexOf("-");
                            String p1 = a1.Substring(0, i1);
                            a2 = dataGridView23.Columns[kolon + 1].ToolTipText.ToString();
                            // The stop string has one character per grid row, "1" for a checked
                            // labelled cell and "0" otherwise. It is then padded with "0" to at
                            // least 24 characters. For example, five rows with rows 0 and 2
                            // checked give "10100" plus nineteen zeros. Grids longer than 24 rows
                            // are not trimmed.
                            for (int satir = 0; satir < dataGridView23.RowCount; satir++)
                            {
                                if (Convert.ToBoolean(dataGridView23[kolon + 1, satir].Value) && (((MyDGVCheckBoxCell)(dataGridView23.Rows[satir].Cells[kolon + 1])).Label != null))
                                {
                                    yaz = 1;
                                    a3 = a3 + "1";
                                }
                                else a3 = a3 + "0";
                            }
                            while (a3.Length < 24) a3 = a3 + "0";

                            if (yaz == 1)
                            {
                                using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO ziyaretci_asansor(kartno,as_no,p_id,durak,giris_tarih) VALUES (@kartno,@as_no,@p_id,@durak,@giris_tarih)", cnn))
                                {
                                    cmd.Parameters.AddWithValue("@kartno", textBox74.Text);
                                    cmd.Parameters.AddWithValue("@giris_tarih", dateTimePicker8.Value);
                                    cmd.Parameters.AddWithValue("@as_no", p1);
                                    cmd.Parameters.AddWithValue("@p_id", a2);
                                    cmd.Parameters.AddWithValue("@durak", a3);
                                    try
                                    {
                                        // olumlu6 runs once for each stop row inserted. A
                                        // duplicate key skips that column without a message, and
                                        // any other error shows its code and calls olumsuz6 before
                                        // the loop continues with the next column.
                                        cmd.ExecuteNonQuery();
                                        olumlu6();
                                        goto asjmp;
                                    }
                                    catch (SqlCeException ex)
                                    {if (ex.NativeError == 25016) goto asjmp;
                                    else { MessageBox.Show("insert " + ex.NativeError.ToString()); olumsuz6(); }
                                    }
                                }
                            asjmp: ;
                            }
                        }
                        // Once all stop rows are written, kartyukleziyaretci runs for visits that
                        // have elevator stops.
                        kartyukleziyaretci();
                    }
                        // The current visitor row index is remembered, the list is reloaded
                        // (undefined cards only when textBox58 is "1"), and the same index is
                        // reselected. The selection goes by position, not by card, so the reloaded
                        // list must still have a row at that index.
                        ok:
                    int zsecimyap = -1;
                    try
                    {
                        zsecimyap = dataGridView15.CurrentRow.Index;
                    }
                    catch { }
                    if (textBox58.Text == "1") tanimsiz_kartlar_ziyaretci();
                    else kartlar_oku_ziyaretci();
                    if (zsecimyap == -1) { }
                    else
                    {
                        dataGridView15.ClearSelection();
                        dataGridView15.CurrentCell = dataGridView15.Rows[zsecimyap].Cells[0];
                    }
                    // This point is reached after a write, or after the open-visit conflict jump
                    // to ok. Error jumps to teem skip it.
                    kartyuklemedegiskeni = 1;
                // Every failed check jumps here. That skips the list refresh and leaves
                // kartyuklemedegiskeni unchanged before the connection closes.
                teem: ;
                    cnn.Close();
                }
            }
        }

        /// <summary>
        /// Opens Form9 with a back reference to this form.
        /// </summary>
        private void pictureBox29_Click(object sender, EventArgs e)
        {
            Form9 oForm12 = new Form9();
            oForm12.form2 = this;
            oForm12.Show();
        }

        /// <summary>
        /// Opens Form10 with a back reference to this form.
        /// </summary>
        private void pictureBox31_Click(object sender, EventArgs e)
        {
            Form10 oForm13 = new Form10();
            oForm13.form2 = this;
            oForm13.Show();
        }

        /// <summary>
        /// Any change to the ID box clears the card number. A non-empty ID also clears every other
        /// field and checkbox, then looks the ID up in ziyaretci_kod. Each matching row sets the
        /// card number and reloads that card's details, so with several matches the last one
        /// remains.
        /// </summary>
        private void textBox54_TextChanged(object sender, EventArgs e)
        {
            textBox74.Text = "";
            if ((textBox54.Text != null) && (textBox54.Text != ""))
            {
                textBox72.Text = ""; textBox71.Text = ""; textBox73.Text = ""; maskedTextBox1.Text = ""; textBox59.Text = ""; textBox57.Text = ""; textBox56.Text = "";
                textBox67.Text = ""; textBox78.Text = ""; textBox68.Text = ""; textBox69.Text = ""; textBox76.Text = ""; comboBox5.SelectedIndex = -1; comboBox6.SelectedIndex = -1;
                comboBox11.SelectedIndex = -1; comboBox5.Text = ""; comboBox6.Text = ""; comboBox11.Text = "";
                pictureBox28.Image = null; fotovarmi = 0;
                // As on page entry, the last reader row is left out while every group row is
                // cleared.
                for (int satir = 0; satir < dataGridView14.RowCount - 1; satir++)
                {
                        dataGridView14[0, satir].Value = false;
                        dataGridView14[0, satir].Selected = false;
                }
                for (int kolon = 0; kolon < dataGridView23.ColumnCount - 1; kolon++)
                {
                    for (int satir = 0; satir < dataGridView23.RowCount; satir++)
                    {
                        dataGridView23[kolon + 1, satir].Selected = false;
                        dataGridView23[kolon + 1, satir].Value = false;
                    }
                }
                for (int j = 0; j < dataGridView17.RowCount; j++)
                {
                    dataGridView17[0, j].Value = false;
                    dataGridView17[0, j].Selected = false;
                }

                using (SqlCeConnection conn = new SqlCeConnection(conString))
                {
                    conn.Open();
                    using (SqlCeCommand com = new SqlCeCommand("SELECT kartno,id FROM ziyaretci_kod where id=@id", conn))
                    {
                        com.Parameters.AddWithValue("@id", textBox54.Text);
                        SqlCeDataReader dr1 = com.ExecuteReader();
                        while (dr1.Read())
                        {
                            textBox74.Text = dr1[0].ToString();
                            kart_oku_ziyaretci();
                        }
                    }
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Fills the visitor fields from the clicked list row. Rows without a card number are
        /// ignored.
        /// </summary>
        private void dataGridView15_Click(object sender, EventArgs e)
        {
            if (dataGridView15.CurrentRow == null) return;
            int syut = dataGridView15.CurrentRow.Index;
            if (dataGridView15[1, syut].Value == "" || dataGridView15[1, syut].Value == null) { }
            else
            {
                // Setting the ID fires textBox54_TextChanged. That handler clears all fields,
                // including the card number, so the card and names must be assigned after this
                // line.
                textBox54.Text = Convert.ToString(dataGridView15[0, syut].Value);
                textBox74.Text = Convert.ToString(dataGridView15[1, syut].Value);
                textBox72.Text = Convert.ToString(dataGridView15[3, syut].Value);
                textBox71.Text = Convert.ToString(dataGridView15[4, syut].Value);
                // Update repaints the form so the filled fields show before kart_oku_ziyaretci
                // runs.
                this.Update();
                kart_oku_ziyaretci();
                // The group id is recomputed from the group checkboxes as they stand after the
                // card load, again taking the last checked row. If none is checked, 0 is shown in
                // textBox55.
                Int64 grup = 0;
                for (int satir = 0; satir < dataGridView17.RowCount; satir++)
                {
                    if (Convert.ToBoolean(dataGridView17[0, satir].Value) && (dataGridView17[1, satir].Value != null))
                    {
                        grup = Convert.ToInt64(dataGridView17[1, satir].Value);
                    }
                }

                ipleri_oku();
                textBox55.Text = grup.ToString();
            }
        }
    }
}
