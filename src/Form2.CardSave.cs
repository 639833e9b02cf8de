/*
 * Saves one card from the form to the local SQL Server Compact database. button4_Click checks the
 * typed values, the rows in dataGridView1, any existing kart_ekler entry and the group/reader
 * pairs. It then inserts or updates the kartlar row, records an operation code through
 * kart_islem_yaz, stores the photo and rebuilds the kart_asansor rows. Validation, writes and the
 * grid reload all share one open connection. The field eklek decides whether an INSERT is tried
 * first, and fotovarmi decides whether pictureBox16 is written to disk. Smaller handlers keep the
 * end date, the single group choice in dataGridView5 and the terminal list in step with the form.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using MyDGVCheckBoxCell = w_panel_opr.Form13.MyDGVCheckBoxCell;



namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// When this is 1, the save first tries an INSERT. Any other value skips straight to the
        /// existence check and the UPDATE.
        /// </summary>
        public int eklek = 0;
        private CheckBox checkBox7;
        private CheckBox checkBox2;
        private TextBox textBox29;
        private TextBox textBox28;
        private TextBox textBox24;
        private TextBox textBox22;
        /// <summary>
        /// Column 0 holds the check box and column 1 the group number. The save takes the group
        /// from the last checked row that has a value in column 1.
        /// </summary>
        private DataGridView dataGridView5;
        private TextBox textBox5;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private ComboBox comboBox1;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox2;
        private TextBox textBox30;
        private DataGridView dataGridView7;
        private TextBox textBox37;
        private DateTimePicker dateTimePicker5;
        private DateTimePicker dateTimePicker6;
        public PictureBox pictureBox16;
        /// <summary>
        /// Each row has a check in column 0, a terminal number in column 2 and a reader number in
        /// column 3. Checked rows feed both the group/reader check and the hex mask stored in
        /// notlar.
        /// </summary>
        private DataGridView dataGridView19;
        private TextBox textBox80;
        private MaskedTextBox maskedTextBox2;
        private TextBox textBox97;
        private TextBox textBox98;
        /// <summary>
        /// Every column after the first is read as one group of stops. A checked cell counts only
        /// when its MyDGVCheckBoxCell Label is not null.
        /// </summary>
        private DataGridView dataGridView21;
        private TextBox textBox122;
        private TextBox textBox96;
        public TextBox textBox1;
        /// <summary>
        /// radioButton2 stores kapasite_kont "1", radioButton3 stores "2", and neither stores "0".
        /// radioButton1 being checked changes which operation code is written after the save.
        /// </summary>
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private RadioButton radioButton3;

        /// <summary>
        /// Runs in a fixed order: input checks, database checks, building the reader mask, INSERT
        /// or UPDATE, operation code, photo, kart_asansor rows, then reloading the card grid. Every
        /// rejection calls olumsuz1 and returns before anything is written to kartlar.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Holds one byte per terminal number 1 to 100. Within each byte, reader numbers 1 to 8
            // set bits 0 to 7.
            byte[] asabyte = new byte[100];
            int tmpint;
            
            // Empty text and "0" are both refused before any parsing, so card number zero never
            // reaches the database.
            if (textBox1.Text == "" || textBox1.Text == "0")
            {
                MessageBox.Show(lang17);
                olumsuz1();
                return;
            }


            // The limit is 4294967294, one below the UInt32 maximum. Text that is not a valid
            // Int64 is rejected the same way.
            long kartnoDegeri;
            if (!Int64.TryParse(textBox1.Text, out kartnoDegeri) || kartnoDegeri > 4294967294)
            {
                MessageBox.Show(lang18);
                olumsuz1();
                return;
            }

            // Clears all 100 entries of the shared kapidizin array before this save does anything
            // else.
            for (int kp = 0; kp < 100; kp++)
                kapidizin[kp] = 0;


            if (textBox37.Text == "")
                textBox37.Text = "0";
            if (textBox97.Text == "")
                textBox97.Text = "0";
            if (textBox29.Text == "")
                textBox29.Text = "0";
            if (textBox28.Text == "")
                textBox28.Text = "0";
            if (textBox98.Text == "")
                textBox98.Text = "0";
            if (textBox30.Text == "")
                textBox30.Text = "0";
            if (textBox96.Text == "")
                textBox96.Text = "0";

            // textBox122 follows textBox96. A zero in textBox96 forces textBox122 to 0. A non-zero
            // value is copied only when textBox122 is blank: "5" with a blank textBox122 gives
            // "5", while an existing "3" stays.
            if (textBox96.Text == "0")
                textBox122.Text = "0";
            else
                if (textBox122.Text == "")
            {
                textBox122.Text = textBox96.Text;
            }

            tmpint = 0;

            // When any of the three amounts is non-zero, dataGridView2 may contain at most one row
            // whose column 9 equals lang166. The loop leaves out the grid's last row.
            if (textBox30.Text != "0" || textBox96.Text != "0" || textBox98.Text != "0")
            {
                for (int dk = 0; dk < dataGridView2.Rows.Count - 1; dk++)
                {
                    if (System.Convert.ToString(dataGridView2[9, dk].Value) == lang166)
                    {
                        tmpint++;
                     
                    }
                }

                if (tmpint > 1)
                {
                    MessageBox.Show(lang19 + Environment.NewLine + lang20);
                    olumsuz1();
                    return;
                }

            }

            // textBox30 and textBox98 hold the amounts being added, and textBox37 and textBox97
            // hold the totals. kartoku runs before the sums are made.
            if (textBox30.Text != "0" || textBox98.Text != "0")
            {
                kartoku();

                // Cuts textBox98 to one decimal without rounding, so 12.37 becomes 123.7, then
                // 123, then 12.3. That value is then added to textBox97, so 5 becomes 17.3.
                textBox98.Text = (Math.Truncate(Convert.ToDouble(textBox98.Text) * 10) / 10).ToString();

                textBox97.Text = Convert.ToString(Convert.ToDouble(textBox98.Text) + Convert.ToDouble(textBox97.Text));
                textBox37.Text = Convert.ToString(Convert.ToDouble(textBox30.Text) + Convert.ToDouble(textBox37.Text));
            }



            // One connection serves every check and write below. The using block closes it on each
            // early return as well.
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();

                // Every row of dataGridView1 except the last must match an ipler row on id_no
                // (column 3, which must fit in an Int16), ip_no (column 1) and tur (column 5). A
                // read error leaves dt1 at 0, so it counts as a missing row and stops the save
                // with that row's IP in the message.
                for (int dj = 0; dj < dataGridView1.RowCount - 1; dj++)
                {
                    using (SqlCeCommand dom = new SqlCeCommand("SELECT id_no,ip_no,tur FROM ipler where id_no=@id_no and ip_no=@ip_no and tur=@tur", conn))
                    {
                        dom.Parameters.AddWithValue("@id_no", Convert.ToInt16(dataGridView1[3, dj].Value));
                        dom.Parameters.AddWithValue("@ip_no", Convert.ToString(dataGridView1[1, dj].Value));
                        dom.Parameters.AddWithValue("@tur", Convert.ToString(dataGridView1[5, dj].Value));
                        SqlCeDataReader dr1 = dom.ExecuteReader();
                        int dt1 = 0;

                        try
                        {
                            while (dr1.Read())
                            {
                                dt1 = 1;
                            }
                        }
                        catch
                        {
                        }


                        if (dt1 == 0)
                        {
                            MessageBox.Show((Convert.ToString(dataGridView1[1, dj].Value)) + " " + lang21);
                            olumsuz1();
                            return;
                        }
                    }
                }

                // This cannot fail, because the earlier TryParse has already accepted the same
                // text.
                Int64 tmpkartno = Convert.ToInt64(textBox1.Text);
                tmpint = 0;

                // A card number already listed in kart_ekler with kart_cins above zero blocks the
                // save. A read error leaves tmpint at 0 and lets the save go on.
                using (SqlCeCommand dom = new SqlCeCommand("SELECT kartno FROM kart_ekler where kartno=@kartno and kart_cins>0", conn))
                {
                    dom.Parameters.AddWithValue("@kartno", tmpkartno);
                    SqlCeDataReader dr1 = dom.ExecuteReader();

                    try
                    {
                        while (dr1.Read())
                        {
                            tmpint = 1;
                        }
                    }
                    catch
                    {
                    }


                    if (tmpint == 1)
                    {
                        MessageBox.Show(tmpkartno + " " + lang22);
                        olumsuz1();
                        return;
                    }
                }

                string asaad = textBox4.Text;
                string asasoyad = textBox3.Text;
                string asasicil = textBox2.Text;

                // Both boxes must hold whole numbers within Int32 range. Otherwise Convert.ToInt32
                // throws, even though the results are kept as Int64.
                Int64 g_gecis = Convert.ToInt32(textBox29.Text);
                Int64 g_sure = Convert.ToInt32(textBox28.Text);

                // Every row is scanned, so when several rows are checked, the lowest checked row
                // with a value in column 1 wins. A result of 0 means no group is set and the
                // reader check below is skipped.
                Int64 asageatanimi = 0;
                int asageatanimisatir = 0;
                for (; asageatanimisatir < dataGridView5.RowCount; asageatanimisatir++)
                {
                    if (Convert.ToBoolean(dataGridView5[0, asageatanimisatir].Value) == true && dataGridView5[1, asageatanimisatir].Value != null)
                    {
                        asageatanimi = Convert.ToInt64(dataGridView5[1, asageatanimisatir].Value);
                    }

                }

                // With a group chosen, each checked dataGridView19 row with a terminal must have a
                // grup_okuyucu_det row for that group, terminal and reader. All rows are checked
                // first, and each failing row is painted red and deselected, so one message covers
                // every failure.
                if (asageatanimi != 0)
                {
                    int mascokon = 0;
                    int fy2 = 0;

                    for (int sys = 0; sys < dataGridView19.RowCount; sys++)
                    {


                        if (Convert.ToBoolean(dataGridView19[0, sys].Value) == true)
                        {
                            if (dataGridView19[2, sys].Value != null)
                            {

                                using (SqlCeCommand dom = new SqlCeCommand("SELECT kart_grup,term_id,reader_id FROM grup_okuyucu_det where kart_grup=@kart_grup and term_id=@term_id and reader_id=@reader_id", conn))
                                {
                                    dom.Parameters.AddWithValue("@kart_grup", asageatanimi);
                                    dom.Parameters.AddWithValue("@term_id", dataGridView19[2, sys].Value);
                                    dom.Parameters.AddWithValue("@reader_id", dataGridView19[3, sys].Value);
                                    SqlCeDataReader dr1 = dom.ExecuteReader();

                                    try
                                    {
                                        while (dr1.Read())
                                        {
                                            mascokon = 1;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }



                                if (mascokon == 0)
                                {
                                    fy2 = 1;
                                    dataGridView19[0, sys].Style.BackColor = Color.Red;
                                    dataGridView19[0, sys].Selected = false;
                                }
                                // mascokon is cleared after each row, so a match on one row cannot
                                // carry over to the next.
                                mascokon = 0;
                            }
                        }
                    }



                    if (fy2 == 1)
                    {
                        MessageBox.Show(lang23);
                        olumsuz1();
                        conn.Close();
                        return;
                    }

                }



                // kark counts the columns after the first that have at least one checked cell with
                // a label. mascokol becomes 1 if any column qualifies. For example, eight such
                // columns give kark 8 and the save is refused.
                int mascok = 0;
                int kark = 0;
                int mascokol = 0;


                for (int sys = 0; sys < dataGridView21.ColumnCount - 1; sys++)
                {
                    mascok = 0;
                    for (int kol = 0; kol < dataGridView21.RowCount; kol++)
                    {
                        if (Convert.ToBoolean(dataGridView21[sys + 1, kol].Value) == true)
                        {
                            if (((MyDGVCheckBoxCell)dataGridView21.Rows[kol].Cells[sys + 1]).Label != null)
                            {
                                mascok = 1;
                                mascokol = 1;
                                break;
                            }
                        }

                    }
                    if (mascok == 1)
                        kark++;
                }
                if (kark > 7)
                {
                    MessageBox.Show(lang24);
                    olumsuz1();
                    conn.Close();
                    return;

                }


                // This starting value is replaced by the hex text built below before notit is
                // used.
                string notit = "00000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                int lp;

                for (int lpx = 0; lpx < 100; lpx++)
                    asabyte[lpx] = 0;

                // Each terminal number in column 2 must lie between 1 and 100 to index asabyte.
                // Reader numbers outside 1 to 8 add nothing. For example, terminal 3 with readers
                // 2 and 5 checked gives asabyte[2] = 2 + 16 = 18.
                for (lp = 0; lp < dataGridView19.RowCount; lp++)
                {
                    if (Convert.ToBoolean(dataGridView19[0, lp].Value) == true)
                    {
                        if (dataGridView19[2, lp].Value != null)
                        {
                            if (Convert.ToInt16(dataGridView19[3, lp].Value) == 1) asabyte[Convert.ToInt16(dataGridView19[2, lp].Value) - 1] += 1;
                            else if (Convert.ToInt16(dataGridView19[3, lp].Value) == 2) asabyte[Convert.ToInt16(dataGridView19[2, lp].Value) - 1] += 2;
                            else if (Convert.ToInt16(dataGridView19[3, lp].Value) == 3) asabyte[Convert.ToInt16(dataGridView19[2, lp].Value) - 1] += 4;
                            else if (Convert.ToInt16(dataGridView19[3, lp].Value) == 4) asabyte[Convert.ToInt16(dataGridView19[2, lp].Value) - 1] += 8;
                            else if (Convert.ToInt16(dataGridView19[3, lp].Value) == 5) asabyte[Convert.ToInt16(dataGridView19[2, lp].Value) - 1] += 16;
                            else if (Convert.ToInt16(dataGridView19[3, lp].Value) == 6) asabyte[Convert.ToInt16(dataGridView19[2, lp].Value) - 1] += 32;
                            else if (Convert.ToInt16(dataGridView19[3, lp].Value) == 7) asabyte[Convert.ToInt16(dataGridView19[2, lp].Value) - 1] += 64;
                            else if (Convert.ToInt16(dataGridView19[3, lp].Value) == 8) asabyte[Convert.ToInt16(dataGridView19[2, lp].Value) - 1] += 128;

                        }

                    }

                }

                notit = "";
                // Builds 200 characters, two lowercase hex digits per terminal, starting with
                // terminal 1. In the example above, characters 4 and 5 become "12".
                for (lp = 0; lp < 100; lp++)
                {
                    notit = notit + asabyte[lp].ToString("x2");
                }


                ipleri_oku();


                // Shows the group number used for this save, or 0 when none is checked.
                textBox22.Text = asageatanimi.ToString();

                DateTime drt1 = dateTimePicker1.Value;
                DateTime dyt1 = dateTimePicker2.Value;
                // These values are read after the increments were added above, so the totals are
                // what gets stored.
                double kontor = Convert.ToDouble(textBox37.Text);
                double para = Convert.ToDouble(textBox97.Text);

                int id_kap = Convert.ToInt32(textBox96.Text);

                // The hourly rate is always written as 0 from this form.
                double saat_ut = 0;

                int bolum_indexi = comboBox1.SelectedIndex;

                // kayit_durumu is 1 after a successful INSERT and 2 after native error 25016. It
                // stays 0 when no INSERT was tried or another SqlCe error occurred. kayit_hatasi
                // blocks the UPDATE and the kart_asansor rewrite.
                int kayit_durumu = 0;
                bool kayit_hatasi = false;

                if (eklek == 1)
                {
                    // The kart column receives the same @kartno value as kartno. hesap and
                    // giris_tarih are set only here, because the UPDATE below leaves them alone.
                    using (SqlCeCommand tcom6 = new SqlCeCommand("INSERT INTO kartlar(kartno,ad,soyad,sicil,bolum,saat_ucret,tarih1,tarih2,g_gecis,g_sure,genel_kontor,anti_pb,kapasite_kont,kontor_kont,skontor_kont,kart_grup,kart,hesap,giris_tarih,tel,e_mail,notlar,para,para_kont,as_kont,id_kap) VALUES (@kartno,@ad,@soyad,@sicil,@bolum,@saat_ucret,@tarih1,@tarih2,@g_gecis,@g_sure,@genel_kontor,@anti_pb,@kapasite_kont,@kontor_kont,@skontor_kont,@kart_grup,@kartno,@hesap,@giris_tarih,@tel,@e_mail,@notlar,@para,@para_kont,@as_kont,@id_kap)", conn))
                    {
                        tcom6.Parameters.AddWithValue("@kartno", tmpkartno);
                        tcom6.Parameters.AddWithValue("@ad", asaad);
                        tcom6.Parameters.AddWithValue("@soyad", asasoyad);
                        tcom6.Parameters.AddWithValue("@sicil", asasicil);
                        tcom6.Parameters.AddWithValue("@saat_ucret", saat_ut);
                        tcom6.Parameters.AddWithValue("@g_gecis", g_gecis);
                        tcom6.Parameters.AddWithValue("@g_sure", g_sure);
                        tcom6.Parameters.AddWithValue("@tarih1", drt1);
                        tcom6.Parameters.AddWithValue("@tarih2", dyt1);
                        tcom6.Parameters.AddWithValue("@genel_kontor", kontor);
                        tcom6.Parameters.AddWithValue("@para", para);
                        tcom6.Parameters.AddWithValue("@id_kap", id_kap);
                        tcom6.Parameters.AddWithValue("@kart_grup", asageatanimi);
                        tcom6.Parameters.AddWithValue("@tel", maskedTextBox2.Text);
                        tcom6.Parameters.AddWithValue("@e_mail", textBox80.Text);
                        tcom6.Parameters.AddWithValue("@hesap", "0");
                        tcom6.Parameters.AddWithValue("@notlar", notit);
                        tcom6.Parameters.AddWithValue("@as_kont", mascokol);

                        // bolum stores the selected combo item. With nothing selected (index -1),
                        // it stores an empty string.
                        if (bolum_indexi >= 0)
                        {
                            tcom6.Parameters.AddWithValue("@bolum", this.comboBox1.SelectedItem);
                        }
                        else
                        {
                            tcom6.Parameters.AddWithValue("@bolum", "");
                        }

                        if (checkBox2.Checked == true)
                        {
                            tcom6.Parameters.AddWithValue("@anti_pb", "1");
                        }
                        else
                        {
                            tcom6.Parameters.AddWithValue("@anti_pb", "0");
                        }

                        // The control flags come from the totals: kontor_kont is "1" when
                        // textBox37 is above zero, and para_kont is "1" when textBox97 is above
                        // zero.
                        if (Convert.ToDouble(textBox37.Text) > 0)
                            tcom6.Parameters.AddWithValue("@kontor_kont", "1");
                        else
                            tcom6.Parameters.AddWithValue("@kontor_kont", "0");

                        if (this.radioButton2.Checked == true)
                        {
                            tcom6.Parameters.AddWithValue("@kapasite_kont", "1");
                        }
                        else if (this.radioButton3.Checked == true)
                        {
                            tcom6.Parameters.AddWithValue("@kapasite_kont", "2");
                        }
                        else
                        {
                            tcom6.Parameters.AddWithValue("@kapasite_kont", "0");
                        }

                        if (Convert.ToDouble(textBox97.Text) > 0)
                            tcom6.Parameters.AddWithValue("@para_kont", "1");
                        else
                            tcom6.Parameters.AddWithValue("@para_kont", "0");

                        if (checkBox7.Checked)
                        {
                            tcom6.Parameters.AddWithValue("@skontor_kont", "1");
                        }
                        else
                        {
                            tcom6.Parameters.AddWithValue("@skontor_kont", "0");
                        }

                        tcom6.Parameters.AddWithValue("@giris_tarih", DateTime.Now);

                        try
                        {
                            tcom6.ExecuteNonQuery();

                            // kartyukle runs here only when there are no stop columns. Otherwise
                            // it runs once, after the kart_asansor rows are rebuilt.
                            if (mascokol == 0)
                                kartyukle();


                            // For a new card, the code depends on the increments still held in
                            // textBox30 and textBox98. With radioButton1 unchecked: both amounts
                            // give 4, textBox30 alone gives 3, textBox98 alone gives 31, and
                            // neither gives 2. With radioButton1 checked, the codes are 32, 1 and
                            // 12, and nothing is written when both are zero. For example,
                            // textBox30 "10" and textBox98 "0" give 3.
                            if (Convert.ToDouble(textBox30.Text) > 0 && radioButton1.Checked == false && Convert.ToDouble(textBox98.Text) > 0)
                                kart_islem_yaz(4);
                            else if (Convert.ToDouble(textBox30.Text) > 0 && radioButton1.Checked == false && Convert.ToDouble(textBox98.Text) == 0)
                                kart_islem_yaz(3);
                            else if (Convert.ToDouble(textBox30.Text) == 0 && radioButton1.Checked == false && Convert.ToDouble(textBox98.Text) > 0)
                                kart_islem_yaz(31);
                            else if (Convert.ToDouble(textBox30.Text) > 0 && Convert.ToDouble(textBox98.Text) > 0)
                                kart_islem_yaz(32);
                            else if (Convert.ToDouble(textBox30.Text) > 0 && Convert.ToDouble(textBox98.Text) == 0)
                                kart_islem_yaz(1);
                            else if (Convert.ToDouble(textBox30.Text) == 0 && Convert.ToDouble(textBox98.Text) > 0)
                                kart_islem_yaz(12);
                            else if (radioButton1.Checked == false)
                                kart_islem_yaz(2);



                            // The file name goes through Int64, so leading zeros are dropped:
                            // "007" is saved as "7.jpg".
                            string filem = this.directorym + lang159 + System.IO.Path.DirectorySeparatorChar + (Convert.ToInt64(this.textBox1.Text)).ToString() + ".jpg";
                            if (fotovarmi == 1)
                            {
                                this.pictureBox16.Image.Save(filem, System.Drawing.Imaging.ImageFormat.Jpeg);
                                // After Save the image is disposed and pictureBox16 is cleared.
                                // Resetting fotovarmi to 0 keeps a later save from
                                // touching that image again.
                                this.pictureBox16.Image.Dispose();
                                this.pictureBox16.Image = null;
                            }
                            // These steps run only when the INSERT and the photo save did not
                            // throw. Only after that are fotovarmi and kayit_durumu set.
                            kartekler_kaydet();

                            olumlu1();
                            fotovarmi = 0;
                            kayit_durumu = 1;

                        }
                        catch (SqlCeException sqlexception)
                        {
                            // Native error 25016 sets kayit_durumu to 2, which sends the save to
                            // the UPDATE path without the existence check. Any other SqlCe error
                            // leaves kayit_durumu at 0, so the existence check decides what
                            // happens next.
                            if (sqlexception.NativeError == 25016)
                                kayit_durumu = 2;
                        }
                    }

                }

                // Runs when no INSERT was tried or the INSERT failed with another error. If no
                // kartlar row exists for the number, the save stops with an error and nothing is
                // updated.
                if (kayit_durumu == 0)
                {
                    using (SqlCeCommand domt = new SqlCeCommand("SELECT kartno FROM kartlar where kartno=@kartno", conn))
                    {
                        domt.Parameters.AddWithValue("@kartno", tmpkartno);
                        SqlCeDataReader dr6 = domt.ExecuteReader();
                        int ds6 = 0;

                        try
                        {
                            while (dr6.Read())
                            {
                                ds6 = 1;
                            }
                        }
                        catch
                        {
                        }

                        if (ds6 == 0)
                        {
                            MessageBox.Show(lang25, lang26, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            olumsuz1();
                            kayit_hatasi = true;
                        }
                    }
                }

                // Updates every editable field except giris_tarih, kart and hesap. Note that
                // genel_kontor is bound through the parameter named @g_kontor.
                if (kayit_durumu != 1 && kayit_hatasi == false)
                {
                    using (SqlCeCommand tcom6 = new SqlCeCommand("UPDATE kartlar SET  ad = @ad , soyad = @soyad , sicil = @sicil , bolum=@bolum ,saat_ucret=@saat_ucret ,tarih1=@tarih1 ,tarih2=@tarih2 ,g_gecis=@g_gecis ,g_sure=@g_sure ,genel_kontor=@g_kontor ,anti_pb=@anti_pb ,kapasite_kont=@kapasite_kont,kontor_kont=@kontor_kont,skontor_kont=@skontor_kont,para_kont=@para_kont ,para=@para, kart_grup=@kart_grup, tel=@tel, e_mail=@e_mail, notlar=@notlar, as_kont=@as_kont, id_kap=@id_kap WHERE KARTNO = @kartno", conn))
                    {
                        tcom6.Parameters.AddWithValue("@kartno", tmpkartno);
                        tcom6.Parameters.AddWithValue("@ad", asaad);
                        tcom6.Parameters.AddWithValue("@soyad", asasoyad);
                        tcom6.Parameters.AddWithValue("@sicil", asasicil);
                        tcom6.Parameters.AddWithValue("@saat_ucret", saat_ut);
                        tcom6.Parameters.AddWithValue("@g_gecis", g_gecis);
                        tcom6.Parameters.AddWithValue("@g_sure", g_sure);
                        tcom6.Parameters.AddWithValue("@tarih1", drt1);
                        tcom6.Parameters.AddWithValue("@tarih2", dyt1);
                        tcom6.Parameters.AddWithValue("@g_kontor", kontor);
                        tcom6.Parameters.AddWithValue("@para", para);
                        tcom6.Parameters.AddWithValue("@id_kap", id_kap);
                        tcom6.Parameters.AddWithValue("@kart_grup", asageatanimi);
                        tcom6.Parameters.AddWithValue("@tel", maskedTextBox2.Text);
                        tcom6.Parameters.AddWithValue("@e_mail", textBox80.Text);
                        tcom6.Parameters.AddWithValue("@notlar", notit);
                        tcom6.Parameters.AddWithValue("@as_kont", mascokol);

                        if (bolum_indexi >= 0)
                        {
                            tcom6.Parameters.AddWithValue("@bolum", this.comboBox1.SelectedItem);
                        }
                        else
                        {
                            tcom6.Parameters.AddWithValue("@bolum", "");
                        }

                        if (checkBox2.Checked == true)
                        {
                            tcom6.Parameters.AddWithValue("@anti_pb", "1");
                        }
                        else
                        {
                            tcom6.Parameters.AddWithValue("@anti_pb", "0");
                        }

                        if (Convert.ToDouble(textBox37.Text) > 0)
                            tcom6.Parameters.AddWithValue("@kontor_kont", "1");
                        else
                            tcom6.Parameters.AddWithValue("@kontor_kont", "0");

                        if (Convert.ToDouble(textBox97.Text) > 0)
                            tcom6.Parameters.AddWithValue("@para_kont", "1");
                        else
                            tcom6.Parameters.AddWithValue("@para_kont", "0");

                        if (this.radioButton2.Checked == true)
                        {
                            tcom6.Parameters.AddWithValue("@kapasite_kont", "1");
                        }
                        else if (this.radioButton3.Checked == true)
                        {
                            tcom6.Parameters.AddWithValue("@kapasite_kont", "2");
                        }
                        else
                        {
                            tcom6.Parameters.AddWithValue("@kapasite_kont", "0");
                        }


                        if (checkBox7.Checked)
                        {
                            tcom6.Parameters.AddWithValue("@skontor_kont", "1");
                        }
                        else
                        {
                            tcom6.Parameters.AddWithValue("@skontor_kont", "0");
                        }



                        try
                        {
                            tcom6.ExecuteNonQuery();

                            if (mascokol == 0)
                                kartyukle();

                            // For an existing card, the choice also compares the date pickers with
                            // dateTimePicker5 and dateTimePicker6. For example, with textBox30
                            // above 0, textBox98 at 0 and radioButton1 unchecked, unchanged dates
                            // give 1 and changed dates give 3. With no amounts, radioButton1
                            // unchecked and changed dates, the code is 2. With no amounts and
                            // unchanged dates, nothing is written.
                            if (Convert.ToDouble(textBox30.Text) > 0 && radioButton1.Checked == false && Convert.ToDouble(textBox98.Text) > 0)
                            {
                                if (dateTimePicker1.Value != dateTimePicker5.Value || dateTimePicker2.Value != dateTimePicker6.Value)
                                    kart_islem_yaz(4);
                                else
                                    kart_islem_yaz(32);
                            }
                            else if (Convert.ToDouble(textBox30.Text) > 0 && radioButton1.Checked == false && Convert.ToDouble(textBox98.Text) == 0)
                            {
                                if (dateTimePicker1.Value != dateTimePicker5.Value || dateTimePicker2.Value != dateTimePicker6.Value)
                                    kart_islem_yaz(3);
                                else
                                    kart_islem_yaz(1);
                            }
                            else if (Convert.ToDouble(textBox30.Text) == 0 && radioButton1.Checked == false && Convert.ToDouble(textBox98.Text) > 0)
                            {
                                if (dateTimePicker1.Value != dateTimePicker5.Value || dateTimePicker2.Value != dateTimePicker6.Value)
                                    kart_islem_yaz(31);
                                else
                                    kart_islem_yaz(12);
                            }
                            else if (radioButton1.Checked == false && (dateTimePicker1.Value != dateTimePicker5.Value || dateTimePicker2.Value != dateTimePicker6.Value))
                                kart_islem_yaz(2);
                            else if (Convert.ToDouble(textBox30.Text) > 0 && Convert.ToDouble(textBox98.Text) > 0)
                                kart_islem_yaz(32);
                            else if (Convert.ToDouble(textBox30.Text) > 0)
                                kart_islem_yaz(1);
                            else if (Convert.ToDouble(textBox98.Text) > 0)
                                kart_islem_yaz(12);

                            string filem = this.directorym + lang159 + System.IO.Path.DirectorySeparatorChar + (Convert.ToInt64(this.textBox1.Text)).ToString() + ".jpg";

                            if (fotovarmi == 1)
                            {
                                // An older photo with the same name is removed first. The forced
                                // collection and WaitForPendingFinalizers let unreferenced objects
                                // release any handle on the file before File.Delete runs.
                                if (File.Exists(filem))
                                {
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                    File.Delete(filem);
                                }

                                this.pictureBox16.Image.Save(filem, System.Drawing.Imaging.ImageFormat.Jpeg);
                                this.pictureBox16.Image.Dispose();
                                this.pictureBox16.Image = null;

                            }

                            kartekler_kaydet();
                            olumlu1();
                            fotovarmi = 0;
                        }
                        catch (SqlCeException sqle)
                        {
                            // A failed UPDATE shows its native error number and sets kayit_hatasi,
                            // which also skips the kart_asansor rewrite.
                            olumsuz1();
                            MessageBox.Show("error " + sqle.NativeError);
                            kayit_hatasi = true;
                        }
                    }


                }


                // The card's kart_asansor rows are deleted and rebuilt only when at least one
                // labelled cell is checked. When none is, any rows already stored for the card
                // stay untouched. A failed DELETE only shows a message, and the inserts still go
                // ahead.
                if (mascokol != 0 && kayit_hatasi == false)
                {

                    using (SqlCeCommand dt4x = new SqlCeCommand("DELETE from kart_asansor where kartno=@kartno", conn))
                    {
                        dt4x.Parameters.AddWithValue("@kartno", tmpkartno);
                        try
                        {
                            dt4x.ExecuteNonQuery();
                        }
                        catch (SqlCeException sqle)
                        {
                            MessageBox.Show("delete as " + sqle.NativeError);
                        }
                    }

              

                    string as_adi = ""; string p_id = ""; string durak_s = "";
                    int lp10;
                    int mascokol2 = 0;

                    for (int sys = 0; sys < dataGridView21.ColumnCount - 1; sys++)
                    {
                        mascokol2 = 0; durak_s = "";
                        // The header must contain "-". Only the text before the first "-" is
                        // stored as as_no, so "X-Y" gives "X". A header without "-" makes
                        // Substring throw. p_id is taken from the column's ToolTipText.
                        as_adi = dataGridView21.Columns[(sys + 1)].HeaderText.ToString();
                        int indx = as_adi.IndexOf("-");
                        string asansorcesit_adi = as_adi.Substring(0, indx);
                        p_id = dataGridView21.Columns[(sys + 1)].ToolTipText.ToString();

                        // Adds one character per grid row: '1' for a checked cell with a label,
                        // '0' for anything else. For example, five rows with rows 0 and 3 set give
                        // "10010".
                        for (lp10 = 0; lp10 < dataGridView21.RowCount; lp10++)
                        {
                            if (Convert.ToBoolean(dataGridView21[(sys + 1), lp10].Value) == true)
                            {
                                if (((MyDGVCheckBoxCell)dataGridView21.Rows[lp10].Cells[sys + 1]).Label != null)
                                {
                                    mascokol2 = 1;
                                    durak_s = durak_s + '1';
                                }
                                else
                                    durak_s = durak_s + '0';
                            }
                            else
                                durak_s = durak_s + '0';
                        }
                       

                        // Shorter strings are padded with '0' to 24 characters. Strings longer
                        // than 24 are kept whole.
                        while (durak_s.Length < 24)
                            durak_s = durak_s + '0';

                        // Only columns that have at least one '1' get a row. Native error 25016 is
                        // ignored without a message, any other error is reported, and olumlu1 runs
                        // after each successful insert.
                        if (mascokol2 == 1)
                        {
                            using (SqlCeCommand dt4x = new SqlCeCommand("INSERT INTO kart_asansor(kartno,as_no,p_id,durak) VALUES (@kartno,@as_no,@p_id,@durak)", conn))
                            {
                                dt4x.Parameters.AddWithValue("@kartno", tmpkartno);
                                dt4x.Parameters.AddWithValue("@as_no", asansorcesit_adi);
                                dt4x.Parameters.AddWithValue("@p_id", p_id);
                                dt4x.Parameters.AddWithValue("@durak", durak_s);
                                try
                                {
                                    dt4x.ExecuteNonQuery();
                                    olumlu1();
                                }
                                catch (SqlCeException sqle)
                                {
                                    if (sqle.NativeError == 25016)
                                    {

                                    }
                                    else
                                    {
                                        MessageBox.Show("insert " + sqle.NativeError);

                                        olumsuz1();
                                    }
                                }
                            }
                        }
                    }
                    kartyukle();
                }




                // The increments are already part of textBox37 and textBox97, so they are cleared
                // here. This keeps the next click from adding them to the totals again.
                textBox30.Text = "0";
                textBox98.Text = "0";



                // Keeps the current row index so it can be restored after the reload. A null
                // CurrentRow throws inside the try, and the index stays at -1.
                int alin_rowu = -1;
                try
                {
                    alin_rowu = dataGridView7.CurrentRow.Index;
                }
                catch
                {
                }


                // textBox24 set to "1" reloads through tanimsiz_kartlar. Any other value reloads
                // through kartlar_oku.
                if (textBox24.Text == "1")
                    tanimsiz_kartlar();
                else
                    kartlar_oku();

                if (alin_rowu == -1) { }
                else
                {
                    dataGridView7.ClearSelection();
                    dataGridView7.CurrentCell = dataGridView7.Rows[alin_rowu].Cells[0];
                }

                // Set on every save that reaches this point.
                kartyuklemedegiskeni = 1;

                conn.Close();
            }

        }

        /// <summary>
        /// Reloads the terminal list each time an MDI child is activated.
        /// </summary>
        private void Form2_MdiChildActivate(object sender, EventArgs e)
        {
            terminal_oku();
        }

        /// <summary>
        /// Uses its own connection. If opening it fails, the method shows lang15 and exits the
        /// application.
        /// </summary>
        void kart_grup_tanim_oku()
        {
            int mlp = 0;
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                try
                {
                    conn.Open();
                }
                catch
                {
                    conn.Close();
                    MessageBox.Show(lang15);
                    Application.Exit();
                    return;
                }

                // Any error while querying or reading is swallowed, and the connection is closed
                // afterwards.
                try
                {
                    using (SqlCeCommand domt = new SqlCeCommand("SELECT kart_grup,tanim FROM kart_grup where kart_grup=@kart_grup", conn))
                    {

                        SqlCeDataReader dr6 = domt.ExecuteReader();


                        while (dr6.Read())
                        {
                            mlp++;
                        }
                    }
                }
                catch
                {
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Sets the end date to the start date plus the typed number of days. For example, "30" on
        /// 1 March gives 31 March, and a negative number moves the date earlier. This runs on every
        /// key release, so typing "30" sets +3 first and then +30. A result outside the DateTime
        /// range makes AddDays throw.
        /// </summary>
        private void textBox5_KeyUp(object sender, KeyEventArgs e)
        {
            long gunSayisi;
            if (textBox5.Text != "" && Int64.TryParse(textBox5.Text, out gunSayisi))
                dateTimePicker2.Value = dateTimePicker1.Value.AddDays(gunSayisi);
        }

        /// <summary>
        /// Keeps at most one check in column 0 while column 0 is current. Every other row is
        /// cleared, and the current row keeps its check only if column 1 has a value. Writing 0
        /// reads back as false through Convert.ToBoolean, which the save uses to pick the group.
        /// </summary>
        private void dataGridView5_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dataGridView5.CurrentCell == null)
                return;

            int lp;
            int geca_rowu = dataGridView5.CurrentRow.Index;
            int geca_colu = dataGridView5.CurrentCell.ColumnIndex;


            if (geca_colu == 0)
            {
                for (lp = 0; lp < dataGridView5.RowCount; lp++)
                {
                    if (lp == geca_rowu)
                    {
                        if(dataGridView5[1, lp].Value != null)
                            continue;
                    }

                    dataGridView5[0, lp].Value = 0;
                }
            }
        }

        private void listBox2_MouseDown(object sender, MouseEventArgs e)
        {

        }
    }
}
