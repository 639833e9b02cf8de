/*
 * Fills the card, group, visitor and controller grids of the panel form from a SQL Server Compact
 * database and from the controller list already held in dataGridView2, and loads one card's full
 * record into the edit controls. The list loaders each clear their grids and then fill them row by
 * row, keeping a running row index in step with Rows.Add. kart_oku is the central lookup: it
 * resets every edit control, reads the card numbered in textBox1, and then calls kartoku_kap
 * (which itself calls kartoku) and, when the card has the elevator flag, kart_as_oku. The
 * door-permission flags come from a hex string, and the elevator stops from a string of '0'/'1'
 * characters. All of these map grid cells by position. Most loaders show lang15 and exit the
 * application when the connection cannot be opened.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Verileri yükle
        /// </summary>
        void ip_oku()
        {
            // i walks the source rows of dataGridView2; teydo counts only the rows copied into the
            // non-mac grids, so those grids are packed with no gaps.
            int i = 0;
            int teydo = 0;
            // Every target grid and both combo boxes are emptied first, so calling this again
            // rebuilds them instead of appending duplicates.
            dataGridView1.Rows.Clear();
            dataGridView13.Rows.Clear();
            dataGridView28.Rows.Clear();
            dataGridView3.Rows.Clear();
            this.comboBox12.Items.Clear();
            this.comboBox13.Items.Clear();
            // Sorting on column 4 first means the target grids and combo boxes come out in address
            // order.
            dataGridView2.Sort(dataGridView2.Columns[4], ListSortDirection.Ascending);
            string Line = "";
            // The last row of dataGridView2 is not read, as RowCount - 1 is the bound.
            for (i = 0; i < dataGridView2.RowCount - 1; i++)
            {
                Line = Convert.ToString(dataGridView2[4, i].Value);
                int kpos = Line.IndexOf(" ");
                string ip = kpos < 0 ? Line : Line.Substring(0, kpos);
                string ip_local = kpos < 0 ? "" : Line.Substring(kpos + 1);
                if (dataGridView2[4, i].Value != null && dataGridView2[4, i].Value != "") //tanımlı ip varsa
                {
                    // Every row with an address, of any type, is listed in dataGridView28 and in
                    // both combo boxes, unticked, with column 11 of the source copied into column
                    // 5.
                    dataGridView28.Rows.Add();
                    dataGridView28[0, i].Value = false;
                    dataGridView28[1, i].Value = dataGridView2[0, i].Value;
                    dataGridView28[2, i].Value = dataGridView2[1, i].Value;
                    dataGridView28[3, i].Value = Convert.ToString(ip);
                    dataGridView28[4, i].Value = Convert.ToString(ip_local);
                    dataGridView28[5, i].Value = dataGridView2[11, i].Value;
                    this.comboBox12.Items.Add(Convert.ToString(ip) + " " + Convert.ToString(ip_local));
                    this.comboBox13.Items.Add(Convert.ToString(ip) + " " + Convert.ToString(ip_local));

                    // Rows whose type in column 9 equals lang164 stop here; only the others go on
                    // to dataGridView1, dataGridView13 and dataGridView3.
                    if (Convert.ToString(dataGridView2[9, i].Value) == lang164) //mac ise
                    { }
                    else//norml ise
                    {
                        // In dataGridView1 these rows start ticked, while in dataGridView13 they
                        // start unticked.
                        dataGridView1.Rows.Add();
                        dataGridView1[0, teydo].Value = true;
                        dataGridView1[1, teydo].Value = dataGridView2[0, i].Value;
                        dataGridView1[2, teydo].Value = dataGridView2[1, i].Value;
                        dataGridView1[3, teydo].Value = Convert.ToString(ip);
                        dataGridView1[4, teydo].Value = Convert.ToString(ip_local);
                        dataGridView1[5, teydo].Value = Convert.ToString(dataGridView2[9, i].Value);

                        dataGridView13.Rows.Add();
                        dataGridView13[0, teydo].Value = false;
                        dataGridView13[1, teydo].Value = dataGridView2[0, i].Value;
                        dataGridView13[2, teydo].Value = dataGridView2[1, i].Value;
                        dataGridView13[3, teydo].Value = Convert.ToString(ip);
                        dataGridView13[4, teydo].Value = Convert.ToString(ip_local);

                        // dataGridView3 leaves column 2 unset and holds the address pair first,
                        // then the two identifying columns and the type.
                        dataGridView3.Rows.Add();
                        dataGridView3[0, teydo].Value = Convert.ToString(ip);
                        dataGridView3[1, teydo].Value = Convert.ToString(ip_local);
                        dataGridView3[3, teydo].Value = dataGridView2[0, i].Value;
                        dataGridView3[4, teydo].Value = dataGridView2[1, i].Value;
                        dataGridView3[5, teydo].Value = Convert.ToString(dataGridView2[9, i].Value);
                        // Advanced only inside this branch, so teydo is always the next free row
                        // of the three packed grids.
                        teydo += 1;
                    }


                }
            }

        }
        /// <summary>
        /// gruplari oku
        /// </summary>
        void grup_oku()
        {
            // The connection is disposed by using, and the explicit Close calls in both paths only
            // close it earlier.
            using (SqlCeConnection connn = new SqlCeConnection(conString))
            {
                try
                {
                    // A failure to open is fatal here: the user sees lang15 and the application
                    // exits.
                    connn.Open();
                }
                catch
                {
                    connn.Close();
                    MessageBox.Show(lang15);
                    Application.Exit();
                    return;
                }

                // The three group grids and both combo boxes are cleared together and refilled
                // from the same reader, so they stay row for row the same.
                dataGridView5.Rows.Clear();
                dataGridView11.Rows.Clear();
                dataGridView17.Rows.Clear();
                this.comboBox2.Items.Clear();
                this.comboBox10.Items.Clear();
                // Groups are read in KART_grup order; column 1 of each grid takes the group number
                // and column 2 its description.
                using (SqlCeCommand cmd_grup = new SqlCeCommand("SELECT KART_grup,tanim FROM KART_grubu order by KART_grup", connn))
                {
                    SqlCeDataReader dr_grup = cmd_grup.ExecuteReader();
                    int i = 0;
                    while (dr_grup.Read())
                    {
                        dataGridView5.Rows.Add();
                        dataGridView5[1, i].Value = dr_grup[0];
                        dataGridView5[2, i].Value = dr_grup[1];

                        dataGridView17.Rows.Add();
                        dataGridView17[1, i].Value = dr_grup[0];
                        dataGridView17[2, i].Value = dr_grup[1];


                        dataGridView11.Rows.Add();
                        dataGridView11[1, i].Value = dr_grup[0];
                        dataGridView11[2, i].Value = dr_grup[1];

                        // Combo entries are "number description", the same text in both combo
                        // boxes.
                        this.comboBox2.Items.Add(dr_grup[0] + " " + dr_grup[1]);
                        this.comboBox10.Items.Add(dr_grup[0] + " " + dr_grup[1]);
                        i += 1;
                    }
                }
                connn.Close();
            }

        }
        /// <summary>
        /// Kartlari oku 
        /// </summary>
        void kartlar_oku()
        {
            // The three card grids are cleared together and then filled from a single reader pass,
            // so row i matches across them.
            dataGridView7.Rows.Clear();
            dataGridView22.Rows.Clear();
            dataGridView10.Rows.Clear();

            // textBox24 is reset to "0" whenever the card list is reloaded.
            textBox24.Text = "0";
            using (SqlCeConnection connn = new SqlCeConnection(conString))
            {
                try
                {
                    connn.Open();
                }
                catch
                {
                    connn.Close();
                    MessageBox.Show(lang15);
                    Application.Exit();
                    return;
                }
                // Only cards that have a group, where kart_grup is not null, are listed, ordered
                // by card number.
                using (SqlCeCommand cmd_kart = new SqlCeCommand("SELECT kartno,ad,soyad,sicil FROM KARTLAR where kart_grup is not null order by kartno", connn))
                {
                    SqlCeDataReader dr_kart = cmd_kart.ExecuteReader();
                    int i = 0;
                    while (dr_kart.Read())
                    {
                        dataGridView7.Rows.Add();
                        dataGridView7[0, i].Value = dr_kart[0];
                        dataGridView7[1, i].Value = dr_kart[1];
                        dataGridView7[2, i].Value = dr_kart[2];
                        dataGridView7[3, i].Value = dr_kart[3];

                        dataGridView22.Rows.Add();
                        dataGridView22[0, i].Value = dr_kart[0];
                        dataGridView22[1, i].Value = dr_kart[1];
                        dataGridView22[2, i].Value = dr_kart[2];
                        dataGridView22[3, i].Value = dr_kart[3];

                        // dataGridView10 leaves column 0 free and takes number, ad and soyad in
                        // columns 1 to 3; sicil is not copied here.
                        dataGridView10.Rows.Add();
                        dataGridView10[1, i].Value = dr_kart[0];
                        dataGridView10[2, i].Value = dr_kart[1];
                        dataGridView10[3, i].Value = dr_kart[2];
                        i += 1;
                    }
                }
                connn.Close();
                // The counts shown are RowCount minus one, leaving out the grid's last row.
                textBox6.Text = (dataGridView7.RowCount - 1).ToString();
                textBox109.Text = (dataGridView22.RowCount - 1).ToString();
            }
        }
        /// <summary>
        /// Report page "BUL": lists in dataGridView10 the cards whose number (0, textBox7), ad (1,
        /// textBox8), soyad (2, textBox53) or sicil (3, textBox9) begins with the typed text, as
        /// kart_sirala does on the card page. The ticks of the earlier list are dropped.
        /// </summary>
        void kartlar_bul2(int parametre)
        {
            // alan and kutu are parallel: parametre picks the same index in both, so 0 to 3 select
            // matching column and text box, and any other value throws.
            string[] alan = { "kartno", "ad", "soyad", "sicil" };
            TextBox[] kutu = { textBox7, textBox8, textBox53, textBox9 };
            dataGridView10.Rows.Clear();
            using (SqlCeConnection connn = new SqlCeConnection(conString))
            {
                try { connn.Open(); }
                catch { connn.Close(); MessageBox.Show(lang15); Application.Exit(); return; }

                // The column name goes into the SQL text from the fixed alan array, while the
                // typed text is passed only as the parameter.
                using (SqlCeCommand cmd_kart = new SqlCeCommand("SELECT kartno,ad,soyad,sicil FROM KARTLAR where " + alan[parametre] + " like @deger order by " + alan[parametre], connn))
                {
                    // The trailing % makes this a prefix match, e.g. parametre 2 with "Ay" in
                    // textBox53 lists cards whose soyad starts with "Ay", ordered by soyad.
                    cmd_kart.Parameters.AddWithValue("@deger", kutu[parametre].Text + "%");
                    SqlCeDataReader dr_kart = cmd_kart.ExecuteReader();
                    int i = 0;
                    while (dr_kart.Read())
                    {
                        dataGridView10.Rows.Add();
                        dataGridView10[1, i].Value = dr_kart[0];
                        dataGridView10[2, i].Value = dr_kart[1];
                        dataGridView10[3, i].Value = dr_kart[2];
                        dataGridView10[4, i].Value = dr_kart[3];
                        i += 1;
                    }
                }
                connn.Close();
            }
        }
        /// <summary>
        /// Ziyaretci kartlari
        /// </summary>
        void kartlar_oku_ziyaretci()
        {
            // textBox58 is reset to "0", while the visitor count computed below goes to textBox70.
            dataGridView15.Rows.Clear();
            textBox58.Text = "0";
            using (SqlCeConnection connn = new SqlCeConnection(conString))
            {
                try
                {
                    connn.Open();
                }
                catch
                {
                    connn.Close();
                    MessageBox.Show(lang15);
                    Application.Exit();
                    return;
                }
                // Only visits still open, where cikis_tarih is null, are listed, ordered by id and
                // then card number; z_kod is read but not shown.
                using (SqlCeCommand cmd_kart = new SqlCeCommand("SELECT kartno,ad,soyad,z_kod,id,giris_tarih FROM ziyaretci where cikis_tarih is null order by id,kartno", connn))
                {
                    SqlCeDataReader dr_kart = cmd_kart.ExecuteReader();
                    int i = 0;
                    while (dr_kart.Read())
                    {
                        // Columns are id, card number, entry time, ad and soyad, taken from reader
                        // positions 4, 0, 5, 1 and 2.
                        dataGridView15.Rows.Add();
                        dataGridView15[0, i].Value = dr_kart[4];
                        dataGridView15[1, i].Value = dr_kart[0];
                        dataGridView15[2, i].Value = dr_kart[5];
                        dataGridView15[3, i].Value = dr_kart[1];
                        dataGridView15[4, i].Value = dr_kart[2];
                        i += 1;
                    }
                }
                connn.Close();
                // The visitor count is RowCount minus one, in the same way as the card counts.
                textBox70.Text = (dataGridView15.RowCount - 1).ToString();
            }
        }
        // kart bilgilerini oku =========================================
        void kart_oku()
        {
            // Line and hexValue are scratch values for decoding one hex digit of the permission
            // string; teyit_as_oku keeps the elevator flag until the reader loop ends.
            string Line = "";
            string hexValue = "";
            int teyit_as_oku = 0;
            using (SqlCeConnection connn = new SqlCeConnection(conString))
            {
                // Unlike the list loaders, the open is not wrapped here, so a failure goes to the
                // caller; a non-numeric textBox1 also throws on the next line.
                connn.Open();
                Int64 lngkart = Convert.ToInt64(textBox1.Text);
                // Every edit control is reset to its default before reading, so a card number with
                // no row leaves a blank form with all options on.
                textBox2.Text = "";
                textBox30.Text = "";
                textBox37.Text = "";
                textBox98.Text = "";
                textBox97.Text = "";
                textBox96.Text = "";
                textBox122.Text = "";
                textBox26.Text = "";
                textBox28.Text = "";
                textBox29.Text = "";
                textBox5.Text = "";
                textBox80.Text = "";
                maskedTextBox2.Text = "";
                textBox4.Text = "";
                textBox3.Text = "";
                comboBox1.SelectedIndex = -1;
                comboBox7.SelectedIndex = -1;
                comboBox8.SelectedIndex = -1;
                comboBox1.Text = "";
                comboBox7.Text = "";
                comboBox8.Text = "";
                checkBox2.Checked = true;
                checkBox3.Checked = true;
                checkBox4.Checked = true;
                checkBox5.Checked = true;
                radioButton1.Checked = true;
                checkBox7.Checked = true;
                checkBox8.Checked = true;
                textBox80.Text = "";
                maskedTextBox2.Text = "";
                // All elevator cells of dataGridView21 are cleared, from column 1 on; column 0 is
                // left as it is, and kart_as_oku fills them again only for cards with the flag.
                for (int itemtd = 0; itemtd < dataGridView21.ColumnCount - 1; itemtd++)
                {
                    for (int item = 0; item < dataGridView21.RowCount; item++)
                    {
                        dataGridView21[itemtd + 1, item].Selected = false;
                        dataGridView21[itemtd + 1, item].Value = false;
                    }
                }
                // A run of '0' characters used when a card has no stored permission string, so the
                // decode below finds no flags set.
                string hgssffff = "00000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                // Reader positions matter below: 10, 11, 12, 16 and 17 all select anti_pb, 13 is
                // kapasite_kont, 18 kart_grup, 21 the permission string and 24 the elevator flag.
                using (SqlCeCommand cmd_kart = new SqlCeCommand("SELECT ad,soyad,sicil,bolum,saat_ucret,tarih1,tarih2,g_gecis,g_sure,genel_kontor,anti_pb,anti_pb,anti_pb,kapasite_kont,kontor_kont,skontor_kont,anti_pb,anti_pb,kart_grup,tel,e_mail,notlar,para,para_kont,as_kont,id_kap FROM kartlar where kartno=@kartno", connn))
                {
                    cmd_kart.Parameters.AddWithValue("@kartno", lngkart);
                    SqlCeDataReader dr_kart = cmd_kart.ExecuteReader();
                    // The door grid is unticked and hidden, and the group ticks are cleared,
                    // before the read, so a missing card shows none of the previous card's
                    // choices.
                    for (int i = 0; i < dataGridView19.RowCount; i++)
                    {
                        dataGridView19[0, i].Value = false;
                        dataGridView19[0, i].Selected = false;
                        dataGridView19[0, i].Style.BackColor = SystemColors.Window;
                    }
                    dataGridView19.Visible = false;
                    pictureBox50.Image = global::w_panel_opr.Properties.Resources.logout;
                    for (int i = 0; i < dataGridView5.RowCount; i++)
                    {
                        dataGridView5[0, i].Value = false;
                        dataGridView5[0, i].Selected = false;
                    }

                    while (dr_kart.Read())
                    {
                        textBox4.Text = dr_kart[0].ToString();
                        textBox3.Text = dr_kart[1].ToString();
                        textBox2.Text = dr_kart[2].ToString();
                        // A stored date that is null or not a date leaves both pickers as they
                        // were.
                        try
                        { dateTimePicker1.Value = Convert.ToDateTime(dr_kart[5]); dateTimePicker5.Value = Convert.ToDateTime(dr_kart[5]); }
                        catch (Exception) { }
                        try
                        { dateTimePicker2.Value = Convert.ToDateTime(dr_kart[6]); dateTimePicker6.Value = Convert.ToDateTime(dr_kart[6]); }
                        catch (Exception) { }


                        // The department selects the combo item with the same text; with no match
                        // IndexOf gives -1, which leaves nothing selected.
                        try
                        { string pikseltext = dr_kart[3].ToString(); comboBox1.SelectedIndex = comboBox1.Items.IndexOf(pikseltext); }
                        catch { }

                        // Flags are stored as text, and only "1" ticks a box; any other value,
                        // null included, unticks it.
                        if (Convert.ToString(dr_kart[10]) == "1")
                        { checkBox2.Checked = true; }
                        else { checkBox2.Checked = false; }

                        if (Convert.ToString(dr_kart[11]) == "1") { checkBox3.Checked = true; } else { checkBox3.Checked = false; }
                        if (Convert.ToString(dr_kart[12]) == "1") { checkBox5.Checked = true; } else { checkBox5.Checked = false; }

                        // kapasite_kont "1" and "2" select radioButton2 and radioButton3, and
                        // anything else selects radioButton1.
                        if (Convert.ToString(dr_kart[13]) == "1") { radioButton2.Checked = true; }
                        else if (Convert.ToString(dr_kart[13]) == "2") { radioButton3.Checked = true; }
                        else { radioButton1.Checked = true; }

                        if (Convert.ToString(dr_kart[15]) == "1")
                        { checkBox7.Checked = true; }
                        else { checkBox7.Checked = false; }

                        if (Convert.ToString(dr_kart[16]) == "1") { checkBox8.Checked = true; } else { checkBox8.Checked = false; }
                        if (Convert.ToString(dr_kart[17]) == "1") { checkBox4.Checked = true; } else { checkBox4.Checked = false; }
                        // Called inside the reader loop, so it runs only when the card row exists;
                        // it opens its own connections while this reader is still open.
                        kartoku_kap();
                        // Empty gives 0; any other value is parsed as Int16, and only 1 later
                        // loads the elevator stops.
                        if (Convert.ToString(dr_kart[24]) == null || Convert.ToString(dr_kart[24]) == "") teyit_as_oku = 0; else teyit_as_oku = Convert.ToInt16(dr_kart[24]);
                        textBox29.Text = dr_kart[7].ToString();
                        textBox28.Text = dr_kart[8].ToString();
                        textBox80.Text = dr_kart[20].ToString();

                        maskedTextBox2.Text = dr_kart[19].ToString();



                        // Position 21 holds the door permissions as hex digits, two per door, and
                        // is decoded into the ticks of dataGridView19.
                        string hgs = dr_kart[21].ToString();
                        if (hgs == null || hgs == "") hgs = hgssffff;
                        char[] hgst = hgs.ToCharArray();

                        for (int i = 0; i < dataGridView19.RowCount; i++)
                        {
                            dataGridView19[0, i].Value = false;
                            dataGridView19[0, i].Selected = false;
                            dataGridView19[0, i].Style.BackColor = SystemColors.Window;
                        }

                        int yererki;

                        // Each pair of characters at i and i + 1 belongs to door yererki = i/2 +
                        // 1, so indexes 0 to 199 cover doors 1 to 100.
                        for (int i = 0; i < 200; i += 2)
                        {


                            // The first digit of a pair carries the values 8 to 5, from high bit
                            // to low, matched against column 3 of each door row whose column 2
                            // equals yererki.
                            if (hgst[i].ToString() != "0")
                            {
                                yererki = (i / 2) + 1;
                                for (int iki = 0; iki < dataGridView19.RowCount; iki++)
                                {
                                    if (yererki == Convert.ToInt16(dataGridView19[2, iki].Value))
                                    {
                                        Line = hgst[i].ToString();
                                        // One hex digit becomes its 4-bit form, e.g. 'A' gives
                                        // "1010".
                                        hexValue = string.Join(String.Empty,
                                        from c in Line
                                        let n = Convert.ToInt32(c.ToString(), 16)
                                        select Convert.ToString(n, 2).PadLeft(4, '0'));

                                        // E.g. the pair "A1" at i = 4 is door 3: 'A' = 1010 ticks
                                        // the rows with value 8 and 6, and '1' = 0001 ticks the
                                        // row with value 1.
                                        if (hexValue.Substring(0, 1) == "1" && Convert.ToInt16(dataGridView19[3, iki].Value) == 8) { dataGridView19[0, iki].Value = true; dataGridView19[0, iki].Selected = true; }
                                        if (hexValue.Substring(1, 1) == "1" && Convert.ToInt16(dataGridView19[3, iki].Value) == 7) { dataGridView19[0, iki].Value = true; dataGridView19[0, iki].Selected = true; }
                                        if (hexValue.Substring(2, 1) == "1" && Convert.ToInt16(dataGridView19[3, iki].Value) == 6) { dataGridView19[0, iki].Value = true; dataGridView19[0, iki].Selected = true; }
                                        if (hexValue.Substring(3, 1) == "1" && Convert.ToInt16(dataGridView19[3, iki].Value) == 5) { dataGridView19[0, iki].Value = true; dataGridView19[0, iki].Selected = true; }
                                    }
                                }
                            }
                            // The second digit carries the values 4 to 1 in the same high to low
                            // bit order.
                            if (hgst[i + 1].ToString() != "0")
                            {


                                yererki = (i / 2) + 1;
                                for (int iki = 0; iki < dataGridView19.RowCount; iki++)
                                {
                                    if (yererki == Convert.ToInt16(dataGridView19[2, iki].Value))
                                    {
                                        Line = hgst[i + 1].ToString();
                                        hexValue = string.Join(String.Empty,
                                        from c in Line
                                        let n = Convert.ToInt32(c.ToString(), 16)
                                        select Convert.ToString(n, 2).PadLeft(4, '0'));

                                        if (hexValue.Substring(0, 1) == "1" && Convert.ToInt16(dataGridView19[3, iki].Value) == 4) { dataGridView19[0, iki].Value = true; dataGridView19[0, iki].Selected = true; }
                                        if (hexValue.Substring(1, 1) == "1" && Convert.ToInt16(dataGridView19[3, iki].Value) == 3) { dataGridView19[0, iki].Value = true; dataGridView19[0, iki].Selected = true; }
                                        if (hexValue.Substring(2, 1) == "1" && Convert.ToInt16(dataGridView19[3, iki].Value) == 2) { dataGridView19[0, iki].Value = true; dataGridView19[0, iki].Selected = true; }
                                        if (hexValue.Substring(3, 1) == "1" && Convert.ToInt16(dataGridView19[3, iki].Value) == 1) { dataGridView19[0, iki].Value = true; dataGridView19[0, iki].Selected = true; }
                                    }
                                }
                            }
                        }

                        // The door grid is shown, with the close icon, only if at least one row
                        // ended up ticked; otherwise it stays hidden with the logout icon.
                        dataGridView19.Visible = false;
                        pictureBox50.Image = global::w_panel_opr.Properties.Resources.logout;
                        for (int iki = 0; iki < dataGridView19.Rows.Count; iki++)
                        {
                            if (Convert.ToBoolean(dataGridView19[0, iki].Value))
                            {
                                dataGridView19.Visible = true;
                                pictureBox50.Image = global::w_panel_opr.Properties.Resources.close;
                                break;
                            }
                        }

                        // An empty group or "0" means no group, so no row of dataGridView5 is
                        // ticked.
                        if (dr_kart[18].ToString() == "" || dr_kart[18].ToString() == "0")
                        {
                            for (int i = 0; i < dataGridView5.RowCount; i++)
                            {
                                dataGridView5[0, i].Value = false;
                                dataGridView5[0, i].Selected = false;
                            }
                        }
                        else
                        {
                            // Otherwise only the row whose column 1 equals the stored group number
                            // is ticked, and every other row is unticked.
                            long grupk = Convert.ToInt64(dr_kart[18].ToString());
                            for (int i = 0; i < dataGridView5.RowCount; i++)
                            {
                                if (grupk == Convert.ToInt64(dataGridView5[1, i].Value))
                                {
                                    dataGridView5[0, i].Value = true;
                                    dataGridView5[0, i].Selected = true;
                                }
                                else
                                {
                                    dataGridView5[0, i].Value = false;
                                    dataGridView5[0, i].Selected = false;
                                }
                            }
                        }
                    }
                    // The photo path uses the card number parsed and printed again, so leading
                    // zeros are dropped, e.g. "00123" looks for 123.jpg; a missing or unreadable
                    // file clears the picture.
                    string pa = directorym + lang159 + System.IO.Path.DirectorySeparatorChar + Convert.ToInt64(textBox1.Text).ToString() + ".jpg";
                    try
                    { pictureBox16.Image = Image.FromFile(pa); }
                    catch { pictureBox16.Image = null; }

                    // The elevator indicator is reset to its resting colour and the blink timer is
                    // stopped; kart_as_oku starts it again if the card has stops.
                    pictureBox39.BackColor = System.Drawing.SystemColors.Menu;
                    timer21.Enabled = false;

                    if (teyit_as_oku == 1)
                    {
                        kart_as_oku();
                    }
                }
                connn.Close();
            }
        }
        /// <summary>
        /// Puts the stored total credit and money of the card in textBox1 into textBox37 and
        /// textBox97, so that a save adds its top-ups to them; a card not yet stored has 0.
        /// </summary>
        void kartoku()
        {
            // Both boxes start at "0", so a card with no row, or with null values, shows zero.
            textBox37.Text = "0";
            textBox97.Text = "0";
            using (SqlCeConnection connn = new SqlCeConnection(conString))
            {
                connn.Open();
                using (SqlCeCommand cmd_kart = new SqlCeCommand("SELECT genel_kontor,para FROM kartlar where kartno=@kartno", connn))
                {
                    cmd_kart.Parameters.AddWithValue("@kartno", Convert.ToInt64(textBox1.Text));
                    SqlCeDataReader dr_kart = cmd_kart.ExecuteReader();
                    while (dr_kart.Read())
                    {
                        // Null columns keep the "0" set above instead of showing an empty string.
                        if (dr_kart[0] != DBNull.Value) textBox37.Text = dr_kart[0].ToString();
                        if (dr_kart[1] != DBNull.Value) textBox97.Text = dr_kart[1].ToString();
                    }
                }
                connn.Close();
            }
        }

        /// <summary>
        /// After a lookup: the stored credit, money and ID capacity of the card in textBox1 into
        /// textBox37, textBox97 and textBox96/textBox122, so that a save keeps them.
        /// </summary>
        void kartoku_kap()
        {
            // kartoku runs first with its own connection, then id_kap is read with a second one.
            kartoku();
            using (SqlCeConnection connn = new SqlCeConnection(conString))
            {
                connn.Open();
                using (SqlCeCommand cmd_kart = new SqlCeCommand("SELECT id_kap FROM kartlar where kartno=@kartno", connn))
                {
                    cmd_kart.Parameters.AddWithValue("@kartno", Convert.ToInt64(textBox1.Text));
                    SqlCeDataReader dr_kart = cmd_kart.ExecuteReader();
                    while (dr_kart.Read())
                    {
                        // A null id_kap leaves textBox96 unchanged; textBox122 copies textBox96 in
                        // either case, but only when a row is found.
                        if (dr_kart[0] != DBNull.Value) textBox96.Text = dr_kart[0].ToString();
                        textBox122.Text = textBox96.Text;
                    }
                }
                connn.Close();
            }
        }
        /// <summary>
        /// Ticks the elevator stops of the card in textBox1 in dataGridView21 and starts blinking
        /// pictureBox39 when any stop row exists.
        /// </summary>
        void kart_as_oku()
        {
            // The timer is stopped first, so a card without stop rows leaves the indicator still.
            timer21.Enabled = false;
            Int64 lngkart = Convert.ToInt64(textBox1.Text);
            // All cells from column 1 on are cleared first, so only the stops read below stay
            // ticked.
            for (int itemtd = 0; itemtd < dataGridView21.ColumnCount - 1; itemtd++)
            {
                for (int item = 0; item < dataGridView21.RowCount; item++)
                {
                    dataGridView21[itemtd + 1, item].Selected = false;
                    dataGridView21[itemtd + 1, item].Value = false;
                }
            }

            using (SqlCeConnection connn = new SqlCeConnection(conString))
            {
                connn.Open();
                // Each row is one elevator: p_id is matched against the ToolTipText of the grid's
                // columns, and durak has one character per grid row.
                using (SqlCeCommand cmd_kart = new SqlCeCommand("SELECT kartno,as_no,p_id,durak FROM kart_asansor where kartno=@kartno", connn))
                {
                    cmd_kart.Parameters.AddWithValue("@kartno", lngkart);
                    SqlCeDataReader dr_kart = cmd_kart.ExecuteReader();
                    int teyt = 0;
                    while (dr_kart.Read())
                    {
                        int id;
                        string iglll = dr_kart[3].ToString();
                        string pidd = dr_kart[2].ToString();
                        for (id = 0; id < dataGridView21.ColumnCount - 1; id++)
                        {
                            // Column id + 1 is the elevator whose tooltip equals p_id; e.g. durak
                            // "0101" ticks rows 1 and 3 of that column.
                            if (pidd == dataGridView21.Columns[id + 1].ToolTipText.ToString())
                            {
                                for (int i = 0; i < dataGridView21.RowCount; i++)
                                {
                                    if (iglll.Substring(i, 1) == "1")
                                    {
                                        dataGridView21[id + 1, i].Value = true;
                                        dataGridView21[id + 1, i].Selected = true;
                                    }
                                }
                            }
                        }
                        teyt += 1;
                    }
                    // teyt counts the rows read, so the timer starts only if the card has at least
                    // one stored elevator row, whether or not any stop is marked.
                    if(teyt>0)
                    {
                        timer21.Enabled = true;
                    }
                }
                connn.Close();
            }
        }
        //timer----------------------------------------
        private void timer21_Tick(object sender, EventArgs e)
        {
            // Each tick swaps pictureBox39 between the menu colour and sky blue, which makes it
            // blink while timer21 runs.
            if (pictureBox39.BackColor == System.Drawing.SystemColors.Menu)
                pictureBox39.BackColor = System.Drawing.Color.SkyBlue;
            else
                pictureBox39.BackColor = System.Drawing.SystemColors.Menu;
        }

        /// <summary>
        /// Same stop decode as kart_as_oku, for the visitor card in textBox74 into dataGridView23,
        /// with no timer.
        /// </summary>
        void kart_as_oku_ziyaretci()
        {
            Int64 lngkart = Convert.ToInt64(textBox74.Text);
            for (int itemtd = 0; itemtd < dataGridView23.ColumnCount - 1; itemtd++)
            {
                for (int item = 0; item < dataGridView23.RowCount; item++)
                {
                    dataGridView23[itemtd + 1, item].Selected = false;
                    dataGridView23[itemtd + 1, item].Value = false;
                }
            }

            using (SqlCeConnection connn = new SqlCeConnection(conString))
            {
                connn.Open();
                // Rows are limited to the visit that began at the time in dateTimePicker8, so
                // other visits with the same card number are not shown.
                using (SqlCeCommand cmd_kart = new SqlCeCommand("SELECT kartno,as_no,p_id,durak FROM ziyaretci_asansor where kartno=@kartno and giris_tarih=@giris_tarih", connn))
                {
                    cmd_kart.Parameters.AddWithValue("@kartno", lngkart);
                    cmd_kart.Parameters.AddWithValue("@giris_tarih", dateTimePicker8.Value);
                    SqlCeDataReader dr_kart = cmd_kart.ExecuteReader();

                    while (dr_kart.Read())
                    {
                        int id;
                        string iglll = dr_kart[3].ToString();
                        string pidd = dr_kart[2].ToString();
                        for (id = 0; id < dataGridView23.ColumnCount - 1; id++)
                        {
                            if (pidd == dataGridView23.Columns[id + 1].ToolTipText.ToString())
                            {
                                for (int i = 0; i < dataGridView23.RowCount; i++)
                                {
                                    // Character i of durak is the stop for grid row i, and "1"
                                    // ticks it; other characters leave the cell cleared.
                                    if (iglll.Substring(i, 1) == "1")
                                    {
                                        dataGridView23[id + 1, i].Value = true;
                                        dataGridView23[id + 1, i].Selected = true;
                                    }
                                }
                            }
                        }
                    }
                }
                connn.Close();
            }
        }

    }
}
