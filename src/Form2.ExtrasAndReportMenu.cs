/*
 * Handles the extra-card panel, the report menu and several grid, picture-button and timer events
 * of the main form. The save button first checks that the card number in textBox1 exists in
 * kartlar. It then writes each row of dataGridView27 (kart_cins 1) or dataGridView26 (kart_cins
 * 2), chosen by ekkart, into kart_ekler, and falls back to an UPDATE when the insert fails with
 * native error 25016 and a row for the same card, main card and kind is already there. Right-click
 * and the pictureBox51 button delete one extra card, but only when silk is 1 and kartsil_ekler has
 * not cleared kartsils. Each report menu handler here writes a title into button6.Text and opens a
 * Form7 that holds a reference back to this form, aligned to its bottom-right corner.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.Linq;
using System.Security.Cryptography;
using System.Management;
using System.Drawing;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Saves the extra cards listed in one of two grids under the card number typed in
        /// textBox1. The grid and the kart_cins value both follow ekkart. All database work in the
        /// handler shares one SqlCeConnection, which stays open for the whole loop. If ekkart is
        /// neither 1 nor 2, the card lookup still runs, but nothing is written.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            // Stays 0 until a branch sets it; it is what goes into the kart_cins column, so rows
            // from dataGridView27 get 1 and rows from dataGridView26 get 2.
            int kont = 0;

            // textBox1 must hold a whole number that fits in a long, or this conversion throws
            // before any connection is opened. The same value is used as ana_kartno for every row
            // written below.
            long cardsi = Convert.ToInt64(textBox1.Text);
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();

                // numm is a found flag: it is set to 1 by any returned row, and the ad and soyad
                // values read are not used. The same variable is reused later for the lookup that
                // follows a failed insert.
                int numm = 0;
                using (SqlCeCommand command = new SqlCeCommand("SELECT ad,soyad FROM kartlar where kartno=@kartno", conn))
                {
                    command.Parameters.AddWithValue("@kartno", cardsi);

                    SqlCeDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        numm = 1;
                    }
                }
                // No matching kartlar row, for example card 1234 never saved, shows lang85 and
                // leaves before any grid row is touched.
                if (numm == 0)
                {
                    MessageBox.Show(lang85);

                    return;
                }
                //***** ek pdks kart kaydı
                if (ekkart == 1)
                {
                    // Branch for dataGridView27; every row from it is stored with kart_cins 1 and
                    // matched with kart_cins 1 in the fallback queries.
                    kont = 1;//0-ana kart , 1-pdks kart,2-geçiş ek kartı
                    // Stops one short of RowCount, so the grid's last row is never read. Each
                    // remaining row is handled on its own: an error on one row is reported and the
                    // loop moves on to the next.
                    for (int k = 0; k < this.dataGridView27.RowCount - 1; k++)
                    {




                        // A row whose first cell reads exactly "0" is not written; lang86 is shown
                        // once for each such row.
                        if (Convert.ToString(dataGridView27[0, k].Value) == "0")
                        {
                            MessageBox.Show(lang86);
                        }
                        else
                        {

                            // The first three cells are mirrored into textBox124 to textBox126,
                            // and textBox127 is set to "0" for this grid, before the insert is
                            // attempted.
                            textBox124.Text = Convert.ToString(dataGridView27[0, k].Value);
                            textBox125.Text = Convert.ToString(dataGridView27[1, k].Value);
                            textBox126.Text = Convert.ToString(dataGridView27[2, k].Value);
                            textBox127.Text = "0";
                            // Column 0 is converted with Convert.ToInt64, so a non-numeric card
                            // number in a row throws here rather than being caught as a
                            // SqlCeException. Column 3 is stored as kod.
                            using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO kart_ekler(kartno,ana_kartno,kart_cins,ad,soyad,kod) VALUES (@kartno,@ana_kartno,@kart_cins,@ad,@soyad,@kod)", conn))
                            {
                                cmd.Parameters.AddWithValue("@kartno", Convert.ToInt64(dataGridView27[0, k].Value));
                                cmd.Parameters.AddWithValue("@ana_kartno", cardsi);
                                cmd.Parameters.AddWithValue("@kart_cins", kont);
                                cmd.Parameters.AddWithValue("@ad", Convert.ToString(dataGridView27[1, k].Value));
                                cmd.Parameters.AddWithValue("@soyad", Convert.ToString(dataGridView27[2, k].Value));
                                cmd.Parameters.AddWithValue("@kod", Convert.ToString(dataGridView27[3, k].Value));
                                try
                                {
                                    // After each successful insert, kartyukle_ekler and olumlu16
                                    // run again, so a grid of three new cards calls both of them
                                    // three times.
                                    cmd.ExecuteNonQuery();
                                    kartyukle_ekler();
                                    olumlu16();

                                }

                                catch (SqlCeException ex)
                                {
                                    // Only native error 25016 gets the update path. Any other
                                    // SqlCeException shows its native error number and calls
                                    // olumsuz16.
                                    if (ex.NativeError == 25016)
                                    {
                                        numm = 0;
                                        // Checks whether the conflicting card number is already
                                        // stored under this same ana_kartno with kart_cins 1. If
                                        // so, the row is treated as an edit of that entry.
                                        using (SqlCeCommand command = new SqlCeCommand("SELECT kartno,ana_kartno from kart_ekler where kartno=@kartno and ana_kartno=@ana_kartno and kart_cins=1", conn))
                                        {
                                            command.Parameters.AddWithValue("@kartno", Convert.ToInt64(dataGridView27[0, k].Value));
                                            command.Parameters.AddWithValue("@ana_kartno", cardsi);

                                           
                                            SqlCeDataReader reader = command.ExecuteReader();
                                            while (reader.Read())
                                            {
                                                numm = 1;
                                            }

                                          
                                        }
                                        // When the same card, main card and kind already exist,
                                        // only ad, soyad and kod are overwritten; the key columns
                                        // are left as they are.
                                        if(numm==1)
                                        {
                                            using (SqlCeCommand cmdu =
                                               new SqlCeCommand("UPDATE kart_ekler SET  ad = @ad , soyad = @soyad , kod = @kod where kartno=@kartno and ana_kartno=@ana_kartno and kart_cins=1", conn))
                                            {
                                                cmdu.Parameters.AddWithValue("@kartno", Convert.ToInt64(dataGridView27[0, k].Value));
                                                cmdu.Parameters.AddWithValue("@ana_kartno",cardsi);
                                                cmdu.Parameters.AddWithValue("@ad",  Convert.ToString(dataGridView27[1, k].Value));
                                                cmdu.Parameters.AddWithValue("@soyad", Convert.ToString(dataGridView27[2, k].Value));
                                                cmdu.Parameters.AddWithValue("@kod", Convert.ToString(dataGridView27[3, k].Value));
                                                try
                                                {
                                                    cmdu.ExecuteNonQuery();
                                                    kartyukle_ekler();
                                                    olumlu16();

                                                }
                                                catch
                                                {

                                                }
                                            }
                                        }
                                        else
                                        {


                                            // Reached when the insert collided but no row with
                                            // this card, this ana_kartno and kind 1 exists. The
                                            // card number is shown followed by lang56, and
                                            // olumsuz16 runs.
                                            MessageBox.Show(Convert.ToString(dataGridView27[0, k].Value) + " " + lang56);
                                            olumsuz16();

                                        }

                                    }
                                    else
                                    {
                                        // Covers every SqlCeException other than 25016 from the
                                        // insert in the dataGridView27 branch.
                                        MessageBox.Show("error add. " + ex.NativeError.ToString());
                                        olumsuz16();
                                    }
                                }
                            }



       
                         




                        }
                    }
                }
                else if (ekkart == 2)
                {
                    // Same flow as the ekkart 1 branch, but it reads dataGridView26 and uses
                    // kart_cins 2 in the insert, the lookup and the update.
                    kont = 2;//0-ana kart , 1-pdks kart,2-geçiş ek kartı
                    for (int k = 0; k < this.dataGridView26.RowCount - 1; k++)
                    {




                        // Column 0 of dataGridView26 is masked on screen by
                        // dataGridView26_CellFormatting, but the cell Value read here is the real
                        // number, not the asterisks.
                        if (Convert.ToString(dataGridView26[0, k].Value) == "0")
                        {
                            MessageBox.Show(lang86);
                        }
                        else
                        {
                            textBox124.Text = Convert.ToString(dataGridView26[0, k].Value);
                            textBox125.Text = Convert.ToString(dataGridView26[1, k].Value);
                            textBox126.Text = Convert.ToString(dataGridView26[2, k].Value);
                            // Differs from the other branch, which writes "0" here; this grid
                            // marks textBox127 with "1".
                            textBox127.Text = "1";
                            using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO kart_ekler(kartno,ana_kartno,kart_cins,ad,soyad,kod) VALUES (@kartno,@ana_kartno,@kart_cins,@ad,@soyad,@kod)", conn))
                            {
                                cmd.Parameters.AddWithValue("@kartno", Convert.ToInt64(dataGridView26[0, k].Value));
                                cmd.Parameters.AddWithValue("@ana_kartno", cardsi);
                                cmd.Parameters.AddWithValue("@kart_cins", kont);
                                cmd.Parameters.AddWithValue("@ad", Convert.ToString(dataGridView26[1, k].Value));
                                cmd.Parameters.AddWithValue("@soyad", Convert.ToString(dataGridView26[2, k].Value));
                                cmd.Parameters.AddWithValue("@kod", Convert.ToString(dataGridView26[3, k].Value));
                                try
                                {
                                    cmd.ExecuteNonQuery();
                                    kartyukle_ekler();
                                    olumlu16();

                                }

                                catch (SqlCeException ex)
                                {
                                    // The fallback after a 25016 failure mirrors the one above,
                                    // restricted to kart_cins 2.
                                    if (ex.NativeError == 25016)
                                    {
                                        numm = 0;
                                        using (SqlCeCommand command = new SqlCeCommand("SELECT kartno,ana_kartno from kart_ekler where kartno=@kartno and ana_kartno=@ana_kartno and kart_cins=2", conn))
                                        {
                                            command.Parameters.AddWithValue("@kartno", Convert.ToInt64(dataGridView26[0, k].Value));
                                            command.Parameters.AddWithValue("@ana_kartno", cardsi);


                                            SqlCeDataReader reader = command.ExecuteReader();
                                            while (reader.Read())
                                            {
                                                numm = 1;
                                            }


                                        }
                                        if (numm == 1)
                                        {
                                            using (SqlCeCommand cmdu =
                                               new SqlCeCommand("UPDATE kart_ekler SET  ad = @ad , soyad = @soyad , kod = @kod where kartno=@kartno and ana_kartno=@ana_kartno and kart_cins=2", conn))
                                            {
                                                cmdu.Parameters.AddWithValue("@kartno", Convert.ToInt64(dataGridView26[0, k].Value));
                                                cmdu.Parameters.AddWithValue("@ana_kartno", cardsi);
                                                cmdu.Parameters.AddWithValue("@ad", Convert.ToString(dataGridView26[1, k].Value));
                                                cmdu.Parameters.AddWithValue("@soyad", Convert.ToString(dataGridView26[2, k].Value));
                                                cmdu.Parameters.AddWithValue("@kod", Convert.ToString(dataGridView26[3, k].Value));
                                                try
                                                {
                                                    cmdu.ExecuteNonQuery();
                                                    kartyukle_ekler();
                                                    olumlu16();

                                                }
                                                catch
                                                {

                                                }
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(Convert.ToString(dataGridView26[0, k].Value)+" "+lang56);
                                            olumsuz16();

                                        }

                                    }
                                    else
                                    {
                                        // Any non-25016 SqlCeException from the insert in the
                                        // dataGridView26 branch ends here. The native error number
                                        // is appended to the text.
                                        MessageBox.Show("error password " + ex.NativeError.ToString());
                                        olumsuz16();
                                    }
                                }
                            }










                        }
                    }
                }

                // Runs after either branch, or directly when ekkart matched neither branch. The
                // using block also disposes the connection.
                conn.Close();

            }


        }

        /// <summary>
        /// A right mouse button press deletes the current row of dataGridView27 from kart_ekler
        /// with kart_cins 1 under the card in textBox1. Other mouse buttons do nothing.
        /// </summary>
        private void dataGridView27_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // silk must be exactly 1 for any deletion; otherwise lang40 is shown and nothing
                // is asked or removed.
                if(silk != 1)
                {          
                    MessageBox.Show(lang40);
                    return;
                }
                if (MessageBox.Show(lang13, lang14,
                  MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The check comes after the confirmation, so with no current row, or only the
                    // grid's new-row placeholder, the user confirms and then nothing happens.
                    if (dataGridView27.CurrentRow == null || dataGridView27.CurrentRow.IsNewRow) return;
                    int currentrw = dataGridView27.CurrentRow.Index;
                    // textBox128 gets the selected card number and kartsils is set to 1 before
                    // kartsil_ekler is called. If kartsils reads 0 after that call, the deletion
                    // is abandoned.
                    textBox128.Text = Convert.ToString(dataGridView27[0, currentrw].Value);
                    long cardsi = Convert.ToInt64(textBox1.Text);
                    kartsils = 1;
                    kartsil_ekler();
                    // On refusal, lang111 is put in rchmesaj and made visible, timer1 is enabled
                    // and tools is reset to 0. The database and the grid are left untouched.
                    if (kartsils == 0)
                    {
                        rchmesaj.Text = lang111;
                        timer1.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                        return;
                    }
                    using (SqlCeConnection conn = new SqlCeConnection(conString))
                    {
                        conn.Open();
                        // The key is the grid's card number, the card number in textBox1 and kind
                        // 1. If no row matches, the DELETE removes nothing and raises no error.
                        using (SqlCeCommand cmd = new SqlCeCommand("DELETE from kart_ekler where kartno=@kartno and ana_kartno=@ana_kartno and kart_cins=1", conn))
                        {
                            cmd.Parameters.AddWithValue("@kartno", dataGridView27[0, currentrw].Value);
                            cmd.Parameters.AddWithValue("@ana_kartno", cardsi);
                            try
                            {
                                cmd.ExecuteNonQuery();//siliyor 
                            }

                            catch (SqlCeException ex)
                            {
                                conn.Close();
                                MessageBox.Show("delete add.card " + ex.NativeError.ToString());
                            }
                        }

                        conn.Close();
                    }
                    // The row is removed from the grid after the database step, including when the
                    // DELETE raised a SqlCeException that was caught above.
                    this.dataGridView27.Rows.RemoveAt(currentrw);

                }


            }
        }
      
        /// <summary>
        /// Right mouse button deletion for dataGridView26, following the same checks as the
        /// dataGridView27 handler but deleting with kart_cins 2.
        /// </summary>
        private void dataGridView26_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (silk != 1)
                {
                    MessageBox.Show(lang40);
                    return;
                }
                if (MessageBox.Show(lang13, lang14,
                  MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    if (dataGridView26.CurrentRow == null || dataGridView26.CurrentRow.IsNewRow) return;
                    int currentrw = dataGridView26.CurrentRow.Index;
                    textBox128.Text = Convert.ToString(dataGridView26[0, currentrw].Value);
                    long cardsi = Convert.ToInt64(textBox1.Text);
                    kartsils = 1;
                    kartsil_ekler();
                    if (kartsils == 0)
                    {
                        rchmesaj.Text = lang111;
                        timer1.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                        return;
                    }
                    using (SqlCeConnection conn = new SqlCeConnection(conString))
                    {
                        conn.Open();
                        // The cell Value is passed as is, so the real card number is used even
                        // though column 0 shows asterisks on screen.
                        using (SqlCeCommand cmd = new SqlCeCommand("DELETE from kart_ekler where kartno=@kartno and ana_kartno=@ana_kartno and kart_cins=2", conn))
                        {
                            cmd.Parameters.AddWithValue("@kartno", dataGridView26[0, currentrw].Value);
                            cmd.Parameters.AddWithValue("@ana_kartno", cardsi);
                            try
                            {
                                cmd.ExecuteNonQuery();//siliyor 
                            }

                            catch (SqlCeException ex)
                            {

                                MessageBox.Show("delete add.card " + ex.NativeError.ToString());
                            }
                        }

                        conn.Close();
                    }
                    this.dataGridView26.Rows.RemoveAt(currentrw);
                   
                }


            }
        }

        /// <summary>
        /// The report menu handlers differ only in the title written to button6.Text. Each one
        /// opens a new Form7 instance on every click.
        /// </summary>
        private void hAREKETRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            // The if that follows compares the caption that was just assigned, so for this caption
            // the Form7 branch is the one taken.
            button6.Text = "HAREKET RAPORU GÖRÜNTÜLE";
            if (button6.Text != "RAPOR SEÇİNİZ")
            {
                // form2 is set to this form before Show, so Form7 already has its reference back
                // to this form when it is displayed.
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                // The new form's right and bottom edges are aligned with this form's. For example,
                // with Right 1200, Bottom 800 and a 400 by 300 Form7, the location becomes (800,
                // 500). The move happens after Show.
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        /// <summary>
        /// Same Form7 opening and bottom-right placement as the other report handlers, with its own
        /// caption.
        /// </summary>
        private void sAATARALIĞIHAREKETLERİToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "SAAT ARALIĞI HAREKET RAPORU GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        /// <summary>
        /// The report title is the only value this handler changes; opening and placement match
        /// hAREKETRAPORUToolStripMenuItem_Click.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "KONTROL RAPORU GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        /// <summary>
        /// Same pattern as the other report handlers, with the PARA-KONTÖR-TARİH title.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "PARA-KONTÖR-TARİH GİRİŞ RAPORU GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        /// <summary>
        /// The three TOPLAM GEÇİŞ handlers below differ only in the parenthesised part of the
        /// title.
        /// </summary>
        private void bÖLÜMEGÖREToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "TOPLAM GEÇİŞ RAPORU (bölüme göre) GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        private void kARTNOYAGÖREToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "TOPLAM GEÇİŞ RAPORU (karta göre) GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        private void gEÇİŞGRUBUNAGÖREToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "TOPLAM GEÇİŞ RAPORU (geçiş grubuna göre) GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        /// <summary>
        /// Same Form7 flow, with the KAPI GEÇİŞ title.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "KAPI GEÇİŞ RAPORU GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "SAAT ARALIĞI GEÇİŞ RAPORU GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "MANUEL KAPI AÇMA RAPORU GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        /// <summary>
        /// Same Form7 flow, with the ZİYARETÇİ title.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "ZİYARETÇİ RAPORU GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "ZİYARETÇİ HAREKET RAPORU GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }
       
        /// <summary>
        /// Masks column 0 of dataGridView26 on screen. Changing e.Value only alters the text that
        /// is painted, so the cell's stored Value keeps the real number.
        /// </summary>
        private void dataGridView26_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGridView26.Columns[e.ColumnIndex].Index == 0 && e.Value != null)
            {
                // The unmasked value is also copied into the row's Tag, each time the cell is
                // formatted.
                dataGridView26.Rows[e.RowIndex].Tag = e.Value;
                // One asterisk per character of the value, so "12345" is displayed as "*****" and
                // the length stays visible.
                e.Value = new string('*', e.Value.ToString().Length);
            }

           
        }

        
       
       

        private void pERSONELKARTLİSTESİToolStripMenuItem1_Click(object sender, EventArgs e)
        {   textBox7.Focus();
            button6.Text = "PERSONEL KART LİSTESİ GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }

        }

        private void eKKARTLİSTESİToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "EK KART LİSTESİ GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        /// <summary>
        /// Toggles dataGridView19. When the grid is hidden it is shown and the button takes the
        /// close image. When it is shown, the card photo is reloaded and the grid is hidden again
        /// with the logout image.
        /// </summary>
        private void pictureBox50_Click(object sender, EventArgs e)
        {
            if(dataGridView19.Visible==false){
                dataGridView19.Visible=true;
                pictureBox50.Image = w_panel_opr.Properties.Resources.close;
            }
            else
            {

                            // The photo is reloaded only for a non-empty textBox1 while fotovarmi
                            // is 0. textBox1 must then be numeric, because the path is built
                            // before the try and its conversion is not caught.
                            if(textBox1.Text!=null && textBox1.Text!="" && fotovarmi ==0)
                            {
                            // The card number is normalised through Convert.ToInt64, so textBox1
                            // "00123" looks for "123.jpg" in the folder named by lang159 under
                            // directorym.
                            string ppp = directorym + lang159 + System.IO.Path.DirectorySeparatorChar + Convert.ToInt64(textBox1.Text).ToString() + ".jpg";
                            try
                            {
                                // A missing or unreadable file clears pictureBox16 instead of
                                // raising an error.
                                pictureBox16.Image = Image.FromFile(ppp);
                            }
                            catch
                            {
                                pictureBox16.Image = null;
                            }

                            }
                       
                   

            // Runs on the hide path whether or not a photo was loaded.
            dataGridView19.Visible=false;
            pictureBox50.Image = w_panel_opr.Properties.Resources.logout;
            }
        }
        //***SİL
        private void pictureBox51_Click(object sender, EventArgs e)
        {
            
            // The delete button works on whichever extra-card grid is visible. dataGridView26
            // (kart_cins 2) is checked first, then dataGridView27 (kart_cins 1). With neither
            // visible, the click does nothing.
            if( dataGridView26.Visible)
            {
                if (silk != 1)
                {
                    MessageBox.Show(lang40);
                    return;
                }
                if (MessageBox.Show(lang13, lang14,
                  MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    if (dataGridView26.CurrentRow == null || dataGridView26.CurrentRow.IsNewRow) return;
                    int currentrw = dataGridView26.CurrentRow.Index;
                    textBox128.Text = Convert.ToString(dataGridView26[0, currentrw].Value);
                    long cardsi = Convert.ToInt64(textBox1.Text);
                    kartsils = 1;
                    kartsil_ekler();
                    if (kartsils == 0)
                    {
                        rchmesaj.Text = lang111;
                        timer1.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                        return;
                    }
                    using (SqlCeConnection conn = new SqlCeConnection(conString))
                    {
                        conn.Open();
                        // Same deletion as dataGridView26_MouseDown: the row key is the masked
                        // cell's real value plus the card number in textBox1.
                        using (SqlCeCommand cmd = new SqlCeCommand("DELETE from kart_ekler where kartno=@kartno and ana_kartno=@ana_kartno and kart_cins=2", conn))
                        {
                            cmd.Parameters.AddWithValue("@kartno", dataGridView26[0, currentrw].Value);
                            cmd.Parameters.AddWithValue("@ana_kartno", cardsi);
                            try
                            {
                                cmd.ExecuteNonQuery();//siliyor 
                            }

                            catch (SqlCeException ex)
                            {

                                MessageBox.Show("delete add.card " + ex.NativeError.ToString());
                            }
                        }

                        conn.Close();
                    }
                    this.dataGridView26.Rows.RemoveAt(currentrw);

                }

            }
            else if (dataGridView27.Visible)
            {
                // Same silk, confirmation, kartsil_ekler and row checks as the dataGridView27
                // right-click handler.
                if (silk != 1)
                {
                    MessageBox.Show(lang40);
                    return;
                }
                if (MessageBox.Show(lang13, lang14,
                  MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    if (dataGridView27.CurrentRow == null || dataGridView27.CurrentRow.IsNewRow) return;
                    int currentrw = dataGridView27.CurrentRow.Index;
                    textBox128.Text = Convert.ToString(dataGridView27[0, currentrw].Value);
                    long cardsi = Convert.ToInt64(textBox1.Text);
                    kartsils = 1;
                    kartsil_ekler();
                    if (kartsils == 0)
                    {
                        rchmesaj.Text = lang111;
                        timer1.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                        return;
                    }
                    using (SqlCeConnection conn = new SqlCeConnection(conString))
                    {
                        conn.Open();
                        // Deletes with kart_cins 1 here, matching the kind used when
                        // dataGridView27 rows are saved.
                        using (SqlCeCommand cmd = new SqlCeCommand("DELETE from kart_ekler where kartno=@kartno and ana_kartno=@ana_kartno and kart_cins=1", conn))
                        {
                            cmd.Parameters.AddWithValue("@kartno", dataGridView27[0, currentrw].Value);
                            cmd.Parameters.AddWithValue("@ana_kartno", cardsi);
                            try
                            {
                                cmd.ExecuteNonQuery();//siliyor 
                            }

                            catch (SqlCeException ex)
                            {
                                conn.Close();
                                MessageBox.Show("delete add.card " + ex.NativeError.ToString());
                            }
                        }

                        conn.Close();
                    }
                    this.dataGridView27.Rows.RemoveAt(currentrw);

                }

            }
        }

        /// <summary>
        /// Deletes the current user in dataGridView25 from kullanici after a confirmation. No silk
        /// check is made here.
        /// </summary>
        private void pictureBox52_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(lang13, lang14,
              MessageBoxButtons.OKCancel) == DialogResult.OK)
            {

                if (dataGridView25.CurrentRow == null || dataGridView25.CurrentRow.IsNewRow) return;
                int currentrw = dataGridView25.CurrentRow.Index;
                // A row named exactly "admin" is refused with lang44 before any connection is
                // opened.
                if (Convert.ToString(dataGridView25[0, currentrw].Value) == "admin")
                {
                    MessageBox.Show(lang44);
                    return;
                }
                using (SqlCeConnection conn = new SqlCeConnection(conString))
                {
                    conn.Open();
                    // The SQL filter excludes 'admin' as well, so that user is not deleted even if
                    // the grid check above were passed.
                    using (SqlCeCommand cmd = new SqlCeCommand("DELETE from kullanici where kullanici=@kullanici and kullanici != 'admin'", conn))
                    {
                        cmd.Parameters.AddWithValue("@kullanici", dataGridView25[0, currentrw].Value);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }

                        catch (SqlCeException ex)
                        {
                            MessageBox.Show("delete user " + ex.NativeError.ToString());
                        }
                    }

                    conn.Close();
                }
                // The grid row is removed after the database step, including when the DELETE
                // raised a SqlCeException that was caught above.
                this.dataGridView25.Rows.RemoveAt(currentrw);

            }
        }

        /// <summary>
        /// Same Form7 flow as the other report handlers, with the GÜNLÜK GİRİŞ-ÇIKIŞ title.
        /// </summary>
        private void gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem1_Click(object sender, EventArgs e)
        {
           
            textBox7.Focus();
            button6.Text = "GÜNLÜK GİRİŞ-ÇIKIŞ RAPORU GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }

        }

        /// <summary>
        /// Same Form7 flow, with the TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ title.
        /// </summary>
        private void tOPLAMSÜRELİGİRİŞÇIKIŞToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            textBox7.Focus();
            button6.Text = "TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ RAPORU GÖRÜNTÜLE"; if (button6.Text != "RAPOR SEÇİNİZ")
            {
                Form7 newForm = new Form7();
                newForm.form2 = this;
                newForm.Show();
                int x = this.Right - newForm.Width;
                int y = this.Bottom - newForm.Height;
                newForm.Location = new Point(x, y);
            }
            else
            {
                MessageBox.Show(lang87);
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread and sets up the shared GlobalUDP1 client; the work
        /// finishes as soon as the asynchronous receive is started. Any exception at any step is
        /// swallowed, so failure leaves no message.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
          
            // The UdpClient is created only once and kept in GlobalUDP1. A later run reuses the
            // existing instance.
            if (GlobalUDP1.UDPClient == null) GlobalUDP1.UDPClient = new UdpClient();
            try
            {
                // GlobalUDP1.EP gets the limited broadcast address on port 30409. It is only
                // stored here and used elsewhere.
                GlobalUDP1.EP = new IPEndPoint(IPAddress.Parse("255.255.255.255"), 30409);
                IPEndPoint localEp = new IPEndPoint(IPAddress.Any, 30409);
                // Binds to every local interface on the same port 30409. iki becomes 1 only when
                // this Bind returns without throwing.
                GlobalUDP1.UDPClient.Client.Bind(localEp);
                iki = 1;
                GlobalUDP1.UDPClient.EnableBroadcast = true;
                // Broadcast is enabled for sending. MulticastLoopback is switched off.
                GlobalUDP1.UDPClient.MulticastLoopback = false;
                // GlobalUDP1 is passed as the async state, so ReceiveCallback1 receives the same
                // shared object. The callback runs on a thread-pool thread, not on the UI thread.
                GlobalUDP1.UDPClient.BeginReceive(new AsyncCallback(ReceiveCallback1), GlobalUDP1);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Hides labels 101 to 106 and button1, and clears the text of labels 104 to 106. This
        /// handler does not disable timer22 itself, so while that timer is enabled each tick
        /// repeats the same reset.
        /// </summary>
        private void timer22_Tick(object sender, EventArgs e)
        {
            label101.Visible = false;
            label102.Visible = false;
            label103.Visible = false;
            label104.Visible = false;
            label105.Visible = false;
            label106.Visible = false;
            button1.Visible = false;
            label104.Text = "";
            label105.Text = "";
            label106.Text = "";
            // timer17 is stopped here as part of the reset.
            timer17.Enabled = false;
        }

        /// <summary>
        /// For any non-null cell in column 1 of dataGridView29, sets that cell's tooltip to the
        /// text of column 15 in the same row. Other cells are left unchanged.
        /// </summary>
        private void dataGridView29_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.Value != null)
            {
                if (e.ColumnIndex == dataGridView29.Columns[1].Index)
                {
                    DataGridViewCell cell = dataGridView29.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // If column 15 holds "Gate A", hovering the column 1 cell of that row shows
                    // "Gate A". A null value there yields an empty tooltip.
                    cell.ToolTipText = Convert.ToString(dataGridView29.Rows[e.RowIndex].Cells[15].Value);
                    return;

                }
            }
            else
            {
            }
        }

        /// <summary>
        /// Toggles column 5 of the current row when column 6 of that row is selected. The current
        /// row and cell are used, not the clicked position in e.
        /// </summary>
        private void dataGridView29_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // currentcll is read but not used by the checks below.
            int currentrw = dataGridView29.CurrentRow.Index;
            int currentcll=dataGridView29.CurrentCell.ColumnIndex;



            // First click on column 6 while column 5 is editable: column 5 is locked and shows
            // "***".
            if (Convert.ToBoolean(dataGridView29[6, currentrw].Selected) && !dataGridView29[5, currentrw].ReadOnly)
            {
                dataGridView29[5, currentrw].ReadOnly = true;
                dataGridView29[5, currentrw].Value = "***";
                return;
            }
            // Next click while it is locked: column 5 is unlocked and reset to "0". The early
            // return above keeps both branches from running on the same click.
            if (Convert.ToBoolean(dataGridView29[6, currentrw].Selected) && dataGridView29[5, currentrw].ReadOnly)
            {
                dataGridView29[5, currentrw].ReadOnly = false;
                dataGridView29[5, currentrw].Value = "0";
                return;
 
            }
        }
       
      
       
       
      
      

    }

}
