/*
 * Opens door channels on a chosen panel, steps the live-door view from panel to panel, and adds a
 * range of card numbers to the kartlar table of a SQL CE database, sending each new card to the
 * panels in dataGridView4. It also filters keys typed into the range boxes, polls panels on a
 * timer for the newest card swipe, and opens other forms and card searches from icons. The TCP
 * exchanges share form state: nbag picks the slot in tcpClient, tps and port give the target,
 * ethtx9 or ethtx511 holds the outgoing frame, and bytes holds the reply. Each exchange closes the
 * slot's old client, connects with a 1000 ms limit, fills the frame, calls no(), reads bytes and
 * closes the client again. The frame has to be complete before no() is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Data.SqlServerCe;
using System.Management;


namespace w_panel_opr
{
    public partial class Form2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens door channel 1 of the panel whose address is in textBox40. On success it records
        /// the opening by setting textBox61 to the channel and textBox63 to the door name, then
        /// calling kapi_ac_yaz. Nothing is sent when label75 is empty or the door has no name.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            // label75 must hold text before any door command goes out; if it is empty, lang51 is
            // shown and nothing else happens.
            if (label75.Text == "" || label75.Text == null)
            {
                System.Windows.Forms.MessageBox.Show(lang51);
            }
            else
            {

                string l = label34.Text;
                // The text after label34's first space is the door's name; an empty label (no
                // reader) gives an empty name too.
                int m1 = l.IndexOf(" ");
                // When label34 holds no space, IndexOf gives -1 and Substring(0) keeps the whole
                // text as the name.
                string s2 = l.Substring(m1 + 1);

                if (s2 == "")
                {
                    System.Windows.Forms.MessageBox.Show(lang52);
                    return;
                }
                int flagi = 0;
                // timer11 is stopped before the exchange and switched back on at every later exit,
                // including both connection-failure returns below.
                timer11.Enabled = false;
                
                // nbag picks the tcpClient slot. A value of -1 (set by pictureBox1_Click) becomes
                // 0 so that the previous slot can be closed before moving on.
                if (nbag == -1) nbag = 0;
                try
                {
                    if (tcpClient[nbag] != null) tcpClient[nbag].Close();
                }
                catch { }
                // Slot indices wrap: any value above 90 goes back to 0, so after the nbag++ below
                // the slot used is at most 91. For example, nbag 91 becomes 0 and the new client
                // goes into slot 1.
                if (nbag > 90) nbag = 0;
                if (tcpClient[nbag] == null) { }

                int conc = 0;
                int cont2 = 0;
                int kld2 = 0;

                // Scans every row except the grid's last for the address in textBox40. kld2 ends
                // on the last matching row; if no row matches it stays 0, and row 0's address and
                // port are used.
                for (int i = 0; i < dataGridView28.RowCount - 1; i++)
                {
                    if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)//ip ile tüm benzer birimleri topluyor.
                    {
                        kld2 = i;
                        conc++;//bulunan birim sayısı
                    }
                }

                // Each door command puts a fresh TcpClient into the next slot.
                nbag++;
                tcpClient[nbag] = new TcpClient();

                // Column 1 of dataGridView28 is the host and column 2 the port for this
                // connection.
                tps = Convert.ToString(dataGridView28[1, kld2].Value);
                port = Convert.ToInt32(dataGridView28[2, kld2].Value);

                try
                {
                    // The connect is waited on for at most 1000 ms. A timeout and an exception
                    // both show the same lang32/lang33 message, restart timer11 and return without
                    // sending anything.
                    if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                    {
                        MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        timer11.Enabled = true;
                        return;
                    }
                    else
                    {
                        tcpClient[nbag].ReceiveBufferSize = 516;
                    }
                }
                catch
                {
                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    timer11.Enabled = true;
                    return;
                }

                // Frame layout: byte 0 is command 40, byte 1 the door channel, bytes 2-6 are zero,
                // byte 7 is the sum of bytes 0-6 modulo 256, and byte 8 is fixed at 9. For channel
                // 1 the check byte is 40 + 1 = 41.
                ethtx9[0] = 40; //acılan kapı kanal = 1
                ethtx9[1] = 1;
                ethtx9[2] = 0;
                ethtx9[3] = 0;
                ethtx9[4] = 0;
                ethtx9[5] = 0;
                ethtx9[6] = 0;
                ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                ethtx9[8] = 9;

                // After no(1), a bytes[0] of 49 counts as success: pictureBox24 is shown,
                // pictureBox23 and pictureBox68 are hidden, and flagi is set. Any other value
                // shows lang111. Both branches start timer24, show rchmesaj and reset tools to 0.
                no(1);
                if (bytes[0] == 49)
                {
                    rchmesaj.Text = lang123;
                    pictureBox24.Visible = true;
                    pictureBox23.Visible = false;
                    pictureBox68.Visible = false;

                    timer24.Enabled = true;

                    rchmesaj.Visible = true;
                    tools = 0;
                    flagi = 1;

                }
                else
                {
                    rchmesaj.Text = lang111;
                    timer24.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }

                // The client is closed whatever the reply was, and before the opening is recorded.
                try
                {
                    if (tcpClient[nbag] != null) tcpClient[nbag].Close();
                }
                catch { }
                timer11.Enabled = true;

                // Only a successful opening is recorded. textBox61 and textBox63 are both set
                // before kapi_ac_yaz is called.
                if (flagi == 1)
                {
                    textBox61.Text = "1";
                    string l1 = label34.Text;
                    int m11 = l1.IndexOf(" ");
                    string s11 = l1.Substring(0, m11);
                    string s21 = l1.Substring(m11 + 1);

                    textBox63.Text = s21;

                    kapi_ac_yaz();
                }
            }
        }

        /// <summary>
        /// Follows the same flow as button19_Click, but for channel 2: it reads label35 and toggles
        /// pictureBox25, pictureBox22 and pictureBox69. An empty door name ends in the else branch
        /// here instead of an early return.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            if (label75.Text == "" || label75.Text == null)
            {
                System.Windows.Forms.MessageBox.Show(lang51);
            }
            else
            {

                string l = label35.Text;
                int m1 = l.IndexOf(" ");
                string s2 = l.Substring(m1 + 1);

                if (s2 == "")
                {
                    System.Windows.Forms.MessageBox.Show(lang52);
                }
                else
                {
                    int flagi = 0;
                    timer11.Enabled = false;
                    
                    // Slot handling and the address lookup are the same as in button19_Click: -1
                    // becomes 0, the old client is closed, and indices above 90 wrap to 0.
                    if (nbag == -1) nbag = 0;
                    try
                    {
                        if (tcpClient[nbag] != null) tcpClient[nbag].Close();
                    }
                    catch { }
                    if (nbag > 90) nbag = 0;
                    if (tcpClient[nbag] == null) { }
                    
                    int conc = 0;
                    int cont2 = 0;
                    int kld2 = 0;

                    for (int i = 0; i < dataGridView28.RowCount - 1; i++)
                    {
                        if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)//ip ile tüm benzer birimleri topluyor.
                        {
                            kld2 = i;
                            conc++;//bulunan birim sayısı
                        }
                    }
                    
                    nbag++;
                    tcpClient[nbag] = new TcpClient();

                    tps = Convert.ToString(dataGridView28[1, kld2].Value);
                    port = Convert.ToInt32(dataGridView28[2, kld2].Value);

                    try
                    {
                        if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                        {
                            MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            timer11.Enabled = true;
                            return;
                        }
                        else
                        {
                            tcpClient[nbag].ReceiveBufferSize = 516;
                        }
                    }
                    catch
                    {
                        MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        timer11.Enabled = true;
                        return;
                    }

                    // Channel 2 frame, so the check byte is 40 + 2 = 42.
                    ethtx9[0] = 40; //acılan kapı kanal = 2
                    ethtx9[1] = 2;
                    ethtx9[2] = 0;
                    ethtx9[3] = 0;
                    ethtx9[4] = 0;
                    ethtx9[5] = 0;
                    ethtx9[6] = 0;
                    ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                    ethtx9[8] = 9;

                    no(1);
                    // After no(1), a bytes[0] of 49 marks success for door 2.
                    if (bytes[0] == 49)
                    {
                        rchmesaj.Text = lang123;
                        pictureBox25.Visible = true;
                        pictureBox22.Visible = false;
                        pictureBox69.Visible = false;

                        timer24.Enabled = true;

                        rchmesaj.Visible = true;
                        tools = 0;
                        flagi = 1;

                    }
                    else
                    {
                        rchmesaj.Text = lang111;
                        timer24.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                    }

                    try
                    {
                        if (tcpClient[nbag] != null) tcpClient[nbag].Close();
                    }
                    catch { }
                    timer11.Enabled = true;

                    // Recording uses channel "2" and the text after label35's first space.
                    if (flagi == 1)
                    {
                        textBox61.Text = "2";

                        string l1 = label35.Text;
                        int m11 = l1.IndexOf(" ");
                        string s11 = l1.Substring(0, m11);
                        string s21 = l1.Substring(m11 + 1);

                        textBox63.Text = s21;

                        kapi_ac_yaz();
                    }

                }
            }
        }

        /// <summary>
        /// Follows the same flow as button19_Click, but for channel 3: it reads label36 and toggles
        /// pictureBox26, pictureBox21 and pictureBox70.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            if (label75.Text == "" || label75.Text == null)
            {
                System.Windows.Forms.MessageBox.Show(lang51);
            }
            else
            {
                string l = label36.Text;
                int m1 = l.IndexOf(" ");
                string s2 = l.Substring(m1 + 1);

                if (s2 == "")
                {
                    System.Windows.Forms.MessageBox.Show(lang52);
                }
                else
                {
                    int flagi = 0;

                    timer11.Enabled = false;
                    if (nbag == -1) nbag = 0;
                    try
                    {
                        if (tcpClient[nbag] != null) tcpClient[nbag].Close();
                    }
                    catch { }
                    if (nbag > 90) nbag = 0;
                    if (tcpClient[nbag] == null) { }


                    int conc = 0;
                    int cont2 = 0;
                    int kld2 = 0;

                    // Looks up the panel row the same way: the last row whose column 1 equals
                    // textBox40, or row 0 if none matches.
                    for (int i = 0; i < dataGridView28.RowCount - 1; i++)
                    {
                        if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)//ip ile tüm benzer birimleri topluyor.
                        {
                            kld2 = i;
                            conc++;//bulunan birim sayısı
                        }
                    }


                    nbag++;
                    tcpClient[nbag] = new TcpClient();

                    tps = Convert.ToString(dataGridView28[1, kld2].Value);
                    port = Convert.ToInt32(dataGridView28[2, kld2].Value);

                    try
                    {
                        if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                        {
                            MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            timer11.Enabled = true;
                            return;
                        }
                        else
                        {
                            tcpClient[nbag].ReceiveBufferSize = 516;
                        }
                    }
                    catch
                    {
                        MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        timer11.Enabled = true;
                        return;
                    }
                   

                    // Channel 3 frame, so the check byte is 40 + 3 = 43.
                    ethtx9[0] = 40; //acılan kapı kanal = 3
                    ethtx9[1] = 3;
                    ethtx9[2] = 0;
                    ethtx9[3] = 0;
                    ethtx9[4] = 0;
                    ethtx9[5] = 0;
                    ethtx9[6] = 0;
                    ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                    ethtx9[8] = 9;

                    no(1);
                    if (bytes[0] == 49)
                    {
                        rchmesaj.Text = lang123;
                        pictureBox26.Visible = true;
                        pictureBox21.Visible = false;
                        pictureBox70.Visible = false;

                        timer24.Enabled = true;

                        rchmesaj.Visible = true;
                        tools = 0;
                        flagi = 1;

                    }
                    else
                    {
                        rchmesaj.Text = lang111;
                        timer24.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                    }
                    try
                    {
                        if (tcpClient[nbag] != null) tcpClient[nbag].Close();
                    }
                    catch { }
                    timer11.Enabled = true;

                    // Recording uses channel "3" and label36's door name.
                    if (flagi == 1)
                    {
                        textBox61.Text = "3";
                        string l1 = label36.Text;
                        int m11 = l1.IndexOf(" ");
                        string s11 = l1.Substring(0, m11);
                        string s21 = l1.Substring(m11 + 1);

                        textBox63.Text = s21;
                        kapi_ac_yaz();
                    }

                }
            }
        }

        /// <summary>
        /// Follows the same flow as button19_Click, but for channel 4: it reads label37 and toggles
        /// pictureBox27, pictureBox20 and pictureBox71.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            if (label75.Text == "" || label75.Text == null)
            {
                System.Windows.Forms.MessageBox.Show(lang51);
            }
            else
            {
                string l = label37.Text;
                int m1 = l.IndexOf(" ");
                string s2 = l.Substring(m1 + 1);

                if (s2 == "")
                {
                    System.Windows.Forms.MessageBox.Show(lang52);
                }
                else
                {
                    int flagi = 0;

                    timer11.Enabled = false;
                    if (nbag == -1) nbag = 0;
                    try
                    {
                        if (tcpClient[nbag] != null) tcpClient[nbag].Close();
                    }
                    catch { }
                    if (nbag > 90) nbag = 0;
                    if (tcpClient[nbag] == null) { }

                    int conc = 0;
                    int cont2 = 0;
                    int kld2 = 0;
                    
                    for (int i = 0; i < dataGridView28.RowCount - 1; i++)
                    {
                        if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)//ip ile tüm benzer birimleri topluyor.
                        {
                            kld2 = i;
                            conc++;//bulunan birim sayısı
                        }
                    }
                    

                    nbag++;
                    tcpClient[nbag] = new TcpClient();

                    tps = Convert.ToString(dataGridView28[1, kld2].Value);
                    port = Convert.ToInt32(dataGridView28[2, kld2].Value);

                    try
                    {
                        // A connect that takes over 1000 ms or throws ends the command before the
                        // frame is built.
                        if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                        {
                            MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            timer11.Enabled = true;
                            return;
                        }
                        else
                        {
                            tcpClient[nbag].ReceiveBufferSize = 516;
                        }
                    }
                    catch
                    {
                        MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        timer11.Enabled = true;
                        return;
                    }
                    
                    // Channel 4 frame, so the check byte is 40 + 4 = 44.
                    ethtx9[0] = 40; //acılan kapı kanal = 4
                    ethtx9[1] = 4;
                    ethtx9[2] = 0;
                    ethtx9[3] = 0;
                    ethtx9[4] = 0;
                    ethtx9[5] = 0;
                    ethtx9[6] = 0;
                    ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                    ethtx9[8] = 9;

                    no(1);
                    if (bytes[0] == 49)
                    {
                        rchmesaj.Text = lang123;
                        pictureBox27.Visible = true;
                        pictureBox20.Visible = false;
                        pictureBox71.Visible = false;

                        timer24.Enabled = true;

                        rchmesaj.Visible = true;
                        tools = 0;
                        flagi = 1;

                    }
                    else
                    {
                        rchmesaj.Text = lang111;
                        timer24.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                    }

                    try
                    {
                        if (tcpClient[nbag] != null) tcpClient[nbag].Close();
                    }
                    catch { }
                    timer11.Enabled = true;

                    // Recording uses channel "4" and label37's door name.
                    if (flagi == 1)
                    {
                        textBox61.Text = "4";

                        string l1 = label37.Text;
                        int m11 = l1.IndexOf(" ");
                        string s11 = l1.Substring(0, m11);
                        string s21 = l1.Substring(m11 + 1);

                        textBox63.Text = s21;
                        kapi_ac_yaz();
                    }

                }
            }
        }

        /// <summary>
        /// Moves the live-door view to the panel row after the one whose address is in textBox40.
        /// The last data row (RowCount - 2) wraps to row 0. With three data rows (RowCount 4) and
        /// the current panel on row 2, kld becomes 0; on row 0 it becomes 1. If no row matches, kld
        /// starts at 0, so row 1 is chosen, or row 0 when there is only one data row.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            int conc = 0;
            int kld = 0;

            for (int i = 0; i < dataGridView28.RowCount - 1; i++)
            {
                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)//ip ile tüm benzer birimleri topluyor.
                {
                    kld = i;
                    conc++;//bulunan birim sayısı
                }
            }

            if (kld == dataGridView28.RowCount - 2) kld = 0;
            else kld = kld + 1;

            // The door labels and label75 are emptied first, so text from the previous panel does
            // not stay if the reads below don't set it again.
            label34.Text = "";
            label35.Text = "";
            label36.Text = "";
            label37.Text = "";
            label115.Text = "";
            label116.Text = "";
            label117.Text = "";
            label118.Text = "";
            label75.Text = "";

            // Column 1 (the address) goes to textBox40 and column 3 to textBox27 before
            // okuyucu_oku runs.
            textBox40.Text = Convert.ToString(dataGridView28[1, kld].Value);
            textBox27.Text = Convert.ToString(dataGridView28[3, kld].Value);
            okuyucu_oku();

            // linkLabel2's back colour decides which read follows: kilitle_oku when it is
            // ActiveBorder, acik_oku otherwise.
            if (linkLabel2.BackColor == SystemColors.ActiveBorder) kilitle_oku();
            else acik_oku();
        }

        /// <summary>
        /// Inserts every card number from textBox49 to textBox50 inclusive into kartlar. Unless the
        /// user declined the send, each card also goes to the panels through kartyukletoplu.
        /// Nothing happens unless eklek is 1; otherwise lang25 is shown and olumsuz5 runs.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            int kont = 0;

            if (eklek == 1)
            {
                // Checks run in this order: both bounds are non-empty and non-zero (lang17), both
                // are at most 4294967294 (lang18), and the start is not above the end (lang53).
                // Every failure calls olumsuz5 and returns before the database is opened. A range
                // of 100 to 105 passes and gives six cards; 105 to 100 stops with lang53.
                if (textBox49.Text == "" || textBox49.Text == "0")
                {
                    System.Windows.Forms.MessageBox.Show(lang17);
                    olumsuz5();
                    return;
                }
                if (textBox50.Text == "" || textBox50.Text == "0")
                {
                    System.Windows.Forms.MessageBox.Show(lang17);
                    olumsuz5();
                    return;
                }
                if (Convert.ToInt64(textBox49.Text) > 4294967294 || Convert.ToInt64(textBox50.Text) > 4294967294)
                {
                    System.Windows.Forms.MessageBox.Show(lang18);
                    olumsuz5();
                    return;
                }
                if (Convert.ToInt64(textBox49.Text) > Convert.ToInt64(textBox50.Text))
                {
                    System.Windows.Forms.MessageBox.Show(lang53);
                    olumsuz5();
                    return;
                }

                // When dataGridView3 has fewer than 2 rows, the user must confirm. OK sets kont to
                // 1, which later keeps the cards in the database only, without calling
                // kartyukletoplu. Cancel returns without inserting.
                if (dataGridView3.Rows.Count < 2)
                {
                    if (MessageBox.Show(lang54, lang55, MessageBoxButtons.OKCancel) == DialogResult.OK) { kont = 1; }
                    else return;
                }

                string cs = conString;
                using (SqlCeConnection baglan = new SqlCeConnection(cs))
                {
                    baglan.Open();
                    // Before any insert, each dataGridView1 row except the last must have a
                    // matching ipler row, using column 3 as id_no, column 1 as ip_no and column 5
                    // as tur. The first row without a match shows its address with lang21, calls
                    // olumsuz5 and returns, so no card is added.
                    for (int p = 0; p < (dataGridView1.RowCount - 1); p++)
                    {
                        using (SqlCeCommand cmd = new SqlCeCommand("SELECT id_no,ip_no,tur FROM ipler where id_no=@id_no and ip_no=@ip_no and tur=@tur", baglan))
                        {
                            cmd.Parameters.AddWithValue("@id_no", Convert.ToInt16(dataGridView1[3, p].Value));
                            cmd.Parameters.AddWithValue("@ip_no", Convert.ToString(dataGridView1[1, p].Value));
                            cmd.Parameters.AddWithValue("@tur", Convert.ToString(dataGridView1[5, p].Value));

                            SqlCeDataReader reader = cmd.ExecuteReader();
                            int set = 0;
                            try
                            {
                                // set becomes 1 as soon as the query yields any row. Read errors
                                // are swallowed and leave set unchanged.
                                while (reader.Read())
                                {
                                    set = 1;
                                }
                            }
                            catch { }
                            if (set == 0)
                            {
                                System.Windows.Forms.MessageBox.Show(Convert.ToString(dataGridView1[1, p].Value) + " " + lang21);
                                olumsuz5();
                                baglan.Close();
                                return;
                            }
                        }
                    }

                    // The card group is the first space-separated token of comboBox2's text, or
                    // "0" when the text is empty. For example, "7 A" gives "7". textBox22 carries
                    // the group to the insert and to kartyukletoplu.
                    int tip = comboBox2.SelectedIndex;
                    if (comboBox2.Text==null || comboBox2.Text=="")
                    {
                        textBox22.Text = "0";
                    }
                    else
                    {
                        string[] sh = comboBox2.Text.Split(' ');
                        textBox22.Text = sh[0].Trim();
                    }
                    ipleri_oku();
                    // Today's date with a zero time fills tarih1, tarih2 and giris_tarih for every
                    // card in the range.
                    DateTime tarih = DateTime.Now.Date;

                    for (long i = Convert.ToInt64(textBox49.Text); i <= Convert.ToInt64(textBox50.Text); i++)
                    {
                        // One insert runs per number, and @kartno fills both the kartno and kart
                        // columns.
                        using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO kartlar(kartno,tarih1,tarih2,anti_pb,kapasite_kont,kontor_kont,skontor_kont,para_kont,kart_grup,kart,hesap,giris_tarih,as_kont,id_kap) VALUES (@kartno,@tarih1,@tarih2,@anti_pb,@kapasite_kont,@kontor_kont,@skontor_kont,@para_kont,@kart_grup,@kartno,@hesap ,@giris_tarih,@as_kont,@id_kap)", baglan))
                        {
                            cmd.Parameters.AddWithValue("@kartno", i);
                            cmd.Parameters.AddWithValue("@tarih1", tarih);
                            cmd.Parameters.AddWithValue("@tarih2", tarih);
                            cmd.Parameters.AddWithValue("@kart_grup", Convert.ToInt32(textBox22.Text));
                            cmd.Parameters.AddWithValue("@hesap", "0");
                            cmd.Parameters.AddWithValue("@anti_pb", "0");
                            cmd.Parameters.AddWithValue("@gg_kont", "0");
                            cmd.Parameters.AddWithValue("@gg_gec_kont", "0");
                            cmd.Parameters.AddWithValue("@para_kont", "0");
                            cmd.Parameters.AddWithValue("@kontor_kont", "0");
                            cmd.Parameters.AddWithValue("@kapasite_kont", "0");
                            cmd.Parameters.AddWithValue("@skontor_kont", "0");
                            cmd.Parameters.AddWithValue("@s_disi_kont", "0");
                            cmd.Parameters.AddWithValue("@giris_tarih", tarih);
                            cmd.Parameters.AddWithValue("@as_kont", "0");
                            cmd.Parameters.AddWithValue("@id_kap", "0");
                            try
                            {
                                cmd.ExecuteNonQuery();
                                // When kont is 0, each inserted card is sent at once. textBox51 is
                                // set first because kartyukletoplu reads the card number from it.
                                if (kont == 0)
                                {
                                    textBox51.Text = Convert.ToString(i);
                                    kartyukletoplu();
                                    olumlu5();
                                }
                                else olumlu5();
                            }
                            catch (SqlCeException SQLException1)
                            {
                                // A SqlCeException with native error 25016 shows the card number
                                // with lang56; other SqlCeExceptions pass silently. In both cases
                                // the loop goes on to the next number. DoEvents lets the form
                                // process pending messages between cards.
                                if (SQLException1.NativeError == 25016)
                                {
                                    System.Windows.Forms.MessageBox.Show(i + " " + lang56);
                                    System.Windows.Forms.Application.DoEvents();
                                }
                            }
                        }
                    }
                    // kartlar_oku reloads once, after the whole range.
                    baglan.Close();
                    kartlar_oku();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(lang25, lang26, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                olumsuz5();
            }
        }

        /// <summary>
        /// Sends the card number in textBox51, with the group in textBox22, to every panel row of
        /// dataGridView4 in turn, logging results in listBox4. It uses the shared nbag field as its
        /// loop index. When the grid has panel rows, nbag ends equal to their count (Rows.Count -
        /// 1), which is where the next door command's slot handling starts.
        /// </summary>
        private void kartyukletoplu()
        {

            //eklenen kartorları kapılara yükleyen fonksiyon

            int kont2 = 0;
            try
            {
                if (tcpClient[nbag] != null) tcpClient[nbag].Close();
            }
            catch { }

            string kkd;

            // With fewer than 2 rows there is no panel row: lang143 goes to listBox1 and nothing
            // is sent.
            if (dataGridView4.Rows.Count < 2)
            {
                listBox1.Items.Add(lang143);
                // Each TopIndex assignment scrolls the list so the newest entry stays in view.
                listBox1.TopIndex = Math.Max(listBox1.Items.Count - visibleItems + 1, 0);
            }
            else
            {
                for (nbag = 0; nbag < (dataGridView4.Rows.Count - 1); nbag++)
                {
                    int cd1 = 0;
                    int cd = 0;

                    // A panel is contacted only if its address (dataGridView4 column 5) also
                    // appears in column 1 of some dataGridView1 row. This scan includes every row.
                    // Otherwise lang138 is logged for that panel.
                    for (int p = 0; p < dataGridView1.RowCount; p++)
                    {
                        if (Convert.ToString(dataGridView4[5, nbag].Value) == Convert.ToString(dataGridView1[1, p].Value))
                        {
                            cd1 = 1;
                        }
                    }
                    if (cd1 == 0)
                    {
                        listBox4.Items.Add(lang32 + " " + Convert.ToString(dataGridView4[5, nbag].Value) + " " + lang138);
                        listBox4.TopIndex = Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                    }
                    else
                    {
                        if (tcpClient[nbag] == null)
                        { }
                        else
                        {
                            try
                            {
                                tcpClient[nbag].Close();
                            }
                            catch { }
                        }
                        tcpClient[nbag] = new TcpClient();

                        // Column 5 is the host and column 14 the port. A connect that times out
                        // after 1000 ms or throws logs lang138, and the frame is skipped for this
                        // panel.
                        tps = Convert.ToString(dataGridView4[5, nbag].Value);
                        port = Convert.ToInt32(dataGridView4[14, nbag].Value);

                        bool baglandi = true;
                        try
                        {
                            if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                            {
                                listBox4.Items.Add(lang32 + " " + tps + " " + lang138);
                                listBox4.TopIndex = Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                                baglandi = false;
                            }
                            else
                            {
                                tcpClient[nbag].ReceiveBufferSize = 516;
                            }
                        }
                        catch
                        {
                            listBox4.Items.Add(lang32 + " " + tps + " " + lang138);
                            listBox4.TopIndex = Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                            baglandi = false;
                        }

                        if (baglandi)
                        {
                            // progressBar1 is set back to 0 before each panel's send.
                            progressBar1.Value = 0; //99 dan ilerliyordu sıfırla tekrar progresbar...

                            // The card number becomes 10 hex digits, zero-padded on the left, and
                            // is split into five bytes, most significant first. For example,
                            // 305419896 is 12345678 hex, padded to 0012345678, which gives sayi1
                            // to sayi5 = 0x00, 0x12, 0x34, 0x56, 0x78.
                            long kart = Convert.ToInt64(textBox51.Text);
                            string kartsay = string.Format("{0:x}", kart);

                            while (kartsay.Length < 10)
                            {
                                kartsay = "0" + kartsay;
                            }
                            kkd = kartsay;

                            byte sayi1 = Convert.ToByte(Convert.ToInt16(kartsay.Substring(0, 2), 16));
                            byte sayi2 = Convert.ToByte(Convert.ToInt16(kartsay.Substring(2, 2), 16));
                            byte sayi3 = Convert.ToByte(Convert.ToInt16(kartsay.Substring(4, 2), 16));
                            byte sayi4 = Convert.ToByte(Convert.ToInt16(kartsay.Substring(6, 2), 16));
                            byte sayi5 = Convert.ToByte(Convert.ToInt16(kartsay.Substring(8, 2), 16));

                            string kkd1 = "                 ";

                            // Frame layout: byte 0 is 136 and byte 1 is 34. Bytes 2-5 hold sayi5
                            // down to sayi2, so for the example they are 0x78, 0x56, 0x34, 0x12.
                            // Bytes 6-9 are zero and byte 10 is the group.
                            ethtx511[0] = 136;
                            ethtx511[1] = 34;
                            ethtx511[2] = sayi5;
                            ethtx511[3] = sayi4;
                            ethtx511[4] = sayi3;
                            ethtx511[5] = sayi2;
                            ethtx511[6] = 0; //0 dolsun anti pasback secenekleri
                            ethtx511[7] = 0;
                            ethtx511[8] = 0;
                            ethtx511[9] = 0;

                            // A group other than "0" adds 32 to byte 22. Bytes 11-21 and 23-508
                            // stay zero.
                            if (textBox22.Text != "0") //Grup Secili
                            {
                                cd = 1;
                            }
                            else
                            {
                                cd = 0;
                            }

                            ethtx511[10] = Convert.ToByte(textBox22.Text); //grup no

                            for (long i = 11; i < 18; i++) ethtx511[i] = 0;
                            ethtx511[18] = 0;
                            ethtx511[19] = 0;
                            ethtx511[20] = 0;
                            ethtx511[21] = 0;
                            ethtx511[22] = 0;

                            if (cd == 1) ethtx511[22] += 32;

                            for (long i = 23; i < 509; i++) ethtx511[i] = 0;

                            // Byte 509 is the sum of bytes 0-508 kept in a byte, so it wraps
                            // modulo 256 in the default unchecked context. For the example card
                            // with group 0: 136 + 34 + 120 + 86 + 52 + 18 = 446, and 446 - 256 =
                            // 190. Byte 510 is 255.
                            byte tp = 0;
                            for (long i = 0; i < 509; i++) tp += ethtx511[i];
                            ethtx511[509] = tp;
                            ethtx511[510] = 255;

                            // After no(7), a bytes[0] of 49 is success. Otherwise, a bytes[1] of
                            // 49 logs lang144, and 50 logs the card with lang145; both count as
                            // failure. Any other value logs the address and column-1 name with
                            // lang146 and still reaches the success line below.
                            no(7);
                            bool yuklendi = true;
                            if (bytes[0] == 49)
                            {
                            }
                            else
                            {
                                if (bytes[1] == 49)
                                {
                                    listBox4.Items.Add(lang144);
                                    listBox4.TopIndex = Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                                    yuklendi = false;
                                }
                                else if (bytes[1] == 50)
                                {
                                    listBox4.Items.Add(textBox51.Text + " " + lang145);
                                    listBox4.TopIndex = Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                                    yuklendi = false;
                                }
                                else
                                {
                                    kkd1 = System.Convert.ToString(dataGridView4[1, nbag].Value);
                                    listBox4.Items.Add(tps + " " + kkd1 + " " + lang146);
                                    listBox4.TopIndex = Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                                }
                            }
                            // Success lines give the panel address and card number. DoEvents lets
                            // listBox4 repaint between panels.
                            if (yuklendi)
                            {
                                listBox4.Items.Add(tps + " " + lang166 + " " + textBox51.Text + " " + lang147);
                                listBox4.TopIndex = Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                                System.Windows.Forms.Application.DoEvents();
                            }
                        }
                        // Each panel's client is closed after its attempt, whether it connected or
                        // not.
                        try
                        {
                            tcpClient[nbag].Close();
                        }
                        catch { }
                    }
                }
            }
            // After the loop, the slot at the final nbag is closed too, with any exception
            // ignored.
            try
            {
                tcpClient[nbag].Close();
            }
            catch { }
        }

        /// <summary>
        /// KeyUp filter for the range start. Tab, Enter, Space, Backspace and Delete (key codes 9,
        /// 13, 32, 8, 46) pass, as do top-row digits 48-57 and keypad digits 96-105. Any other key,
        /// including Shift or the arrows, shows lang27 and clears the whole box.
        /// </summary>
        private void textBox49_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8 || e.KeyValue == 46) { }
            else
            {
                if (e.KeyValue < 48 || e.KeyValue > 57)
                {
                    if (e.KeyValue < 96 || e.KeyValue > 105)
                    {
                        System.Windows.Forms.MessageBox.Show(lang27);
                        textBox49.Text = ""; //sil
                    }
                    else { }
                }
                else { }
            }
        }

        /// <summary>
        /// Applies the same key filter to the range end, textBox50.
        /// </summary>
        private void textBox50_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8 || e.KeyValue == 46) { }
            else
            {
                if (e.KeyValue < 48 || e.KeyValue > 57)
                {
                    if (e.KeyValue < 96 || e.KeyValue > 105)
                    {
                        System.Windows.Forms.MessageBox.Show(lang27);
                        textBox50.Text = ""; //sil
                    }
                    else { }
                }
                else { }
            }
        }

        /// <summary>
        /// Starts the newest-swipe poll. It swaps the icon to pictureBox53 and sets nbag to -1, so
        /// the first timer14 tick's increment lands on row 0.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pictureBox1.Visible = false;
            pictureBox53.Visible = true;

            nbag = -1;

            timer14.Enabled = true;
        }

        /// <summary>
        /// Stops the poll; nbag stays where the last tick left it.
        /// </summary>
        private void pictureBox53_Click(object sender, EventArgs e)
        {
            pictureBox53.Visible = false;
            pictureBox1.Visible = true;

            timer14.Enabled = false;
        }

        /// <summary>
        /// While the last-scanned-card display is on, asks one panel of dataGridView4 per tick in
        /// turn for its newest swipe (command 41, as the online page polls) and shows that card:
        /// its number goes into textBox1 and the card is looked up as with Enter.
        /// </summary>
        private void timer14_Tick(object sender, EventArgs e)
        {
            // With no panel rows the tick returns at once and timer14 keeps running.
            if (dataGridView4.Rows.Count < 2) return;
            // timer14 is stopped during the tick, whose connect can wait up to 1000 ms, and is
            // restarted at the end of every path past this point.
            timer14.Enabled = false;
            nbag++;
            // nbag cycles through the panel rows; with 3 panels it goes 0, 1, 2, 0.
            if (nbag >= dataGridView4.Rows.Count - 1) nbag = 0;
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            tcpClient[nbag] = new TcpClient();
            tps = Convert.ToString(dataGridView4[5, nbag].Value);
            port = Convert.ToInt32(dataGridView4[14, nbag].Value);
            bool baglandi = false;
            try
            {
                // A connect that fails or times out leaves baglandi false, and the tick then only
                // closes the slot.
                baglandi = tcpClient[nbag].ConnectAsync(tps, port).Wait(1000);
                if (baglandi) tcpClient[nbag].ReceiveBufferSize = 516;
            }
            catch { }
            if (baglandi)
            {
                // Same frame layout as a door command, but with command 41 and byte 1 zero, so the
                // check byte is 41.
                ethtx9[0] = 41; ethtx9[1] = 0; ethtx9[2] = 0; ethtx9[3] = 0; ethtx9[4] = 0; ethtx9[5] = 0; ethtx9[6] = 0; ethtx9[8] = 9;
                ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                no(1);
                // The card number is built from reply bytes 1-5 as timer12_Tick builds it.
                if ((bytes[0] == 49 || bytes[0] == 50) && !(bytes[1] == 0 && bytes[2] == 0 && bytes[3] == 0 && bytes[4] == 0 && bytes[5] == 0))
                {
                    // Reply bytes 1-5 = 0, 0x12, 0x34, 0x56, 0x78 give 305419896. The check above
                    // skips an all-zero number and any first byte other than 49 or 50.
                    long kart = ((long)bytes[1] << 32) + ((long)bytes[2] << 24) + ((long)bytes[3] << 16) + ((long)bytes[4] << 8) + bytes[5];
                    // textBox1 is filled before kart_oku and the two card reads run.
                    textBox1.Text = kart.ToString();
                    kart_oku();
                    kartlar_oku_sifre();
                    kartlar_oku_ek();
                }
            }
            try { tcpClient[nbag].Close(); } catch { }
            timer14.Enabled = true;
        }

        /// <summary>
        /// Sets textBox21 to "1" and opens Form3 without blocking, with its form2 field pointing
        /// back to this form.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            textBox21.Text = "1";
            Form3 frms = new Form3();
            frms.form2 = this;
            frms.Show();
        }

        /// <summary>
        /// Each of the four search icons calls kartlar_bul2 with its own argument: 0 here, 1 for
        /// pictureBox7, 2 for pictureBox10 and 3 for pictureBox9.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            kartlar_bul2(0);
        }

        /// <summary>
        /// Sets textBox52 to "1" and opens Form6 without blocking, with a back reference.
        /// dataGridView8_MouseDown reads that flag.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            textBox52.Text = "1";
            Form6 frms = new Form6();
            frms.form2 = this;
            frms.Show();
        }

        /// <summary>
        /// When textBox52 is "1", the flag goes back to "0" before kapi_oku reloads, so later
        /// presses do nothing until the flag is set to "1" again.
        /// </summary>
        private void dataGridView8_MouseDown(object sender, MouseEventArgs e)
        {
            if (textBox52.Text == "1")
            {
                textBox52.Text = "0";
                kapi_oku();
            }
        }

        private void dataGridView9_MouseDown(object sender, MouseEventArgs e)
        {
            // The panel list is read from the terminal table when the grid is pressed while it
            // holds no panel yet; a filled list keeps its ticks.
            if (dataGridView9.RowCount <= 1)
            {
                terminal_oku();
            }
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            kartlar_bul2(1);
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            kartlar_bul2(3);
        }

        private void pictureBox10_Click_1(object sender, EventArgs e)
        {
            kartlar_bul2(2);
        }
        
        
    }
}
