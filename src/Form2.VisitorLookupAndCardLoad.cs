/*
 * Loads a visitor's open visit by card number into the visitor page, ticking its door readers and
 * group from the stored values, and sends card frames to the access panels. kartyukle builds a
 * frame of bytes 0..510 in the shared ethtx511 buffer from the card page controls; kartyukle_hepsi
 * stores new credit and money and then builds the same layout from the kartlar and kart_asansor
 * tables; kartyukle_ekler reuses kartyukle by swapping the card number and name fields for the
 * length of the call. Both senders fill kapidizin with one door byte per panel and walk
 * dataGridView4, skipping panels missing from dataGridView1. For each remaining panel they open a
 * fresh TcpClient with a one-second connect wait, set the shared nbag, tps and port before calling
 * no(4) and no(7), and log the reply bytes. The olumlu and olumsuz methods put a check or cross
 * image on one status picture box and enable timer10, whose first tick hides all of those boxes
 * and disables the timer again.
 */
namespace w_panel_opr {
    using System;
    using System.Linq;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Net.Sockets;
    using System.Net.NetworkInformation;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using System.Management;
    using MyDGVCheckBoxCell = w_panel_opr.Form13.MyDGVCheckBoxCell;
    using System.IO.Ports;

    public partial class Form2 : Form {
        /// <summary>
        /// Fills the visitor page from the ziyaretci row that matches the card number in textBox74
        /// and still has an empty exit time. It ticks the panel readers in dataGridView14 from that
        /// row's hex door string and the group in dataGridView17, loads the entry photo into
        /// pictureBox28 and, when as_kont is 1, calls kart_as_oku_ziyaretci.
        /// </summary>
        void kart_oku_ziyaretci() {
            int n=0,j=0;
            long deger = 0;
            string ethtx1t = "", ethtx1a = "";
            using (SqlCeConnection con = new SqlCeConnection(conString)) {
                con.Open();
                // textBox74 must hold an integer, or Convert throws before any field is cleared;
                // when a row is found, the box is rewritten with the stored kartno.
                deger = Convert.ToInt64(textBox74.Text);
               
                // Cleared first so that a card with no open visit leaves these fields blank.
                // textBox54, dateTimePicker8, dataGridView14 and dataGridView17 are reset only
                // when a row is read, so otherwise they keep their earlier values.
                textBox73.Text = "";
                textBox72.Text = "";
                textBox71.Text = "";
                textBox67.Text = "";
                textBox78.Text = "";
                maskedTextBox1.Text = "";
                textBox68.Text = "";
                textBox69.Text = "";
                textBox76.Text = "";
                comboBox5.SelectedIndex = -1;
                comboBox6.SelectedIndex = -1;
                comboBox11.SelectedIndex = -1;
                comboBox5.Text = "";
                comboBox6.Text = "";
                comboBox11.Text = "";
                textBox59.Text = "";
                textBox57.Text = "";
                textBox56.Text = "";
                string ethtxoku = "00000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; ;
                // Unticks every cell of dataGridView23 except those in column 0; nothing later in
                // this method ticks them again.
                for (int w = 0; w < dataGridView23.ColumnCount - 1; w++) {
                    for (int t = 0; t < dataGridView23.RowCount; t++) {
                        dataGridView23[w+1, t].Selected = false;
                        dataGridView23[w + 1, t].Value = false;
                    } 
                }

                // Only a visit without cikis_tarih counts as open; if several rows match, each
                // read overwrites the fields, so the last row read is what stays on the page.
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT kartno,id,ad,soyad,z_kod,firma,aciklama,kisi,personel_ad,personel_soyad,personel_bolum,grup,kapi,tel,giris_tarih,as_kont FROM ziyaretci "
                                                         //0      1   2      3    4      5     6        7    8           9         10            11  12  13  14          15
                               + "where kartno=@kartno and cikis_tarih is null", con)) {
                    cmd.Parameters.AddWithValue("@kartno", deger);
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    while (dr.Read()) {
                        textBox74.Text = dr[0].ToString();
                        textBox54.Text = dr[1].ToString();
                        textBox72.Text = dr[2].ToString();
                        textBox71.Text = dr[3].ToString();
                        textBox73.Text = dr[4].ToString();
                        textBox67.Text = dr[5].ToString();
                        textBox68.Text = dr[6].ToString();
                        textBox78.Text = dr[7].ToString();
                        textBox69.Text = dr[8].ToString();
                        textBox76.Text = dr[9].ToString();
                        comboBox5.Text = dr[10].ToString();
                        maskedTextBox1.Text = dr[13].ToString();
                        // Convert.ToDateTime throws on a DBNull entry time, which stops the load
                        // at this point.
                        dateTimePicker8.Value = Convert.ToDateTime(dr[14]);
                        // as_kont is kept in n; n == 1 leads to kart_as_oku_ziyaretci only after
                        // the reader finishes, and with no row n stays 0.
                        n = Convert.ToInt16(dr[15]);
                        ethtxoku = dr[12].ToString();
                        // An empty kapi column falls back to 128 zero characters. The loop below
                        // reads indices 0 to 127, so a stored string needs at least that many
                        // characters: two hex digits per panel, for panels 1 to 64.
                        if (ethtxoku == null || ethtxoku == "") ethtxoku = "00000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                        char[] determined_char = ethtxoku.ToCharArray();
                        // All reader rows are unticked first, so only the rights of this visit
                        // stay ticked.
                        for (int y = 0; y < dataGridView14.RowCount; y++) { dataGridView14[0, y].Value = false; dataGridView14[0, y].Selected = false; }  
                        // Each step handles one panel: a is the index of its first digit and j =
                        // a/2 + 1 its number, so a = 0 is panel 1 and a = 126 is panel 64. Rows
                        // are matched on column 2 (panel) and column 3 (reader).
                        for (int a = 0; a < 128; a = a + 2) {
                            if (determined_char[a].ToString() != "0") {
                                j =a/2 + 1;
                                for (int v = 0; v < dataGridView14.RowCount; v++) {
                                    if (j == Convert.ToInt16(dataGridView14[2, v].Value)) {
                                        ethtx1t = determined_char[a].ToString();
                                        // A hex digit becomes four binary characters, high bit
                                        // first: "A" gives 10 and then "1010"; a character that is
                                        // not hex makes Convert throw.
                                        ethtx1a = string.Join(string.Empty, ethtx1t.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                                        // The first digit of a pair holds readers 8, 7, 6 and 5
                                        // from its high bit down, so "A" ticks readers 8 and 6 of
                                        // panel j.
                                        if (ethtx1a.Substring(0, 1) == "1" && Convert.ToInt16(dataGridView14[3, v].Value) == 8) { dataGridView14[0, v].Value = true; dataGridView14[0, v].Selected=true; }
                                        if (ethtx1a.Substring(1, 1) == "1" && Convert.ToInt16(dataGridView14[3, v].Value) == 7) { dataGridView14[0, v].Value = true; dataGridView14[0, v].Selected = true; }
                                        if (ethtx1a.Substring(2, 1) == "1" && Convert.ToInt16(dataGridView14[3, v].Value) == 6) { dataGridView14[0, v].Value = true; dataGridView14[0, v].Selected = true; }
                                        if (ethtx1a.Substring(3, 1) == "1" && Convert.ToInt16(dataGridView14[3, v].Value) == 5) { dataGridView14[0, v].Value = true; dataGridView14[0, v].Selected = true; }
                                    }
                                }
                            }
                            // The second digit holds readers 4 to 1, so the pair "95" ticks
                            // readers 8, 5, 3 and 1. Read as one byte, 0x95 = 128 + 16 + 4 + 1 has
                            // bit r-1 set for reader r, the same weights kartyukle adds per
                            // reader.
                            if (determined_char[a + 1].ToString() != "0") {
                                j = a / 2 + 1;
                                for (int v = 0; v < dataGridView14.RowCount; v++) {
                                    if (j == Convert.ToInt16(dataGridView14[2, v].Value)) {
                                        ethtx1t = determined_char[a + 1].ToString();
                                        ethtx1a = string.Join(string.Empty, ethtx1t.Select(c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
                                        if (ethtx1a.Substring(0, 1) == "1" && Convert.ToInt16(dataGridView14[3, v].Value) == 4) { dataGridView14[0, v].Value = true; dataGridView14[0, v].Selected = true; }
                                        if (ethtx1a.Substring(1, 1) == "1" && Convert.ToInt16(dataGridView14[3, v].Value) == 3) { dataGridView14[0, v].Value = true; dataGridView14[0, v].Selected = true; }
                                        if (ethtx1a.Substring(2, 1) == "1" && Convert.ToInt16(dataGridView14[3, v].Value) == 2) { dataGridView14[0, v].Value = true; dataGridView14[0, v].Selected = true; }
                                        if (ethtx1a.Substring(3, 1) == "1" && Convert.ToInt16(dataGridView14[3, v].Value) == 1) { dataGridView14[0, v].Value = true; dataGridView14[0, v].Selected = true; }
                                    }
                                }
                            }
                        }
                       
                        // A group of 0 or empty unticks every row of dataGridView17; otherwise
                        // only rows whose column 1 equals the group number are ticked, and all
                        // others are unticked.
                        if (dr[11].ToString()=="" || dr[11].ToString() == "0") {
                            for (int p = 0; p < dataGridView17.RowCount; p++) {dataGridView17[0, p].Value = false; dataGridView17[0, p].Selected = false;    }    
                        } else {
                            // A non-numeric grup value makes Convert.ToInt64 throw.
                            long gtn = Convert.ToInt64(dr[11].ToString());
                            for (int p = 0; p < dataGridView17.RowCount; p++) {
                                if (gtn == Convert.ToInt64(dataGridView17[1, p].Value)) { dataGridView17[0, p].Value = true; dataGridView17[0, p].Selected=true; } else { dataGridView17[0, p].Value = false;dataGridView17[0, p].Selected = false;  }
                            }
                        }
                    }
                    // Runs after the reader: with no matching row, dateTimePicker8 keeps its
                    // earlier value, and the photo name below is built from it and the current
                    // textBox74.
                    DateTime current_dt = dateTimePicker8.Value;
                    // The "00" format pads month, day, hour and minute to two digits, so 7 becomes
                    // "07"; a four-digit year stays four digits.
                    string year = current_dt.Year.ToString("00"), month = current_dt.Month.ToString("00"), day = current_dt.Day.ToString("00"), hour = current_dt.Hour.ToString("00"), minute = current_dt.Minute.ToString("00");
                    string dt = year + month + day + "_" + hour + minute;
                    // The photo path is directorym + lang160 + separator + yyyyMMdd_HHmm of the entry
                    // time + "_" + card number. The card number is reparsed, so leading zeros
                    // drop: text "00123" names the file "..._123.jpg".
                    string _fileName = directorym + lang160 + System.IO.Path.DirectorySeparatorChar + dt + "_" + Convert.ToInt64(textBox74.Text).ToString() + ".jpg";

                    // A missing or unreadable photo only clears the picture box and shows no
                    // message. Image.FromFile keeps the file open while the image is in use.
                    try {
                        pictureBox28.Image = Image.FromFile(_fileName);
                    } catch {
                        pictureBox28.Image = null;
                    }
                    // An as_kont of 1 hands on to kart_as_oku_ziyaretci once the photo is set.
                    if (n == 1) { kart_as_oku_ziyaretci(); }
                }
                con.Close();
            }
        }
        /// <summary>
        /// Hides every status icon at once, whichever olumlu or olumsuz method enabled timer10, and
        /// disables the timer, so each enabling gives a single tick.
        /// </summary>
        void timer10_Tick(object sender, EventArgs e) {
            pictureBox17.Visible = false;
            pictureBox18.Visible = false;
            pictureBox19.Visible = false;
            pictureBox32.Visible = false;
            pictureBox13.Visible = false;
            pictureBox35.Visible = false;
            pictureBox12.Visible = false;
            pictureBox30.Visible = false;
            pictureBox41.Visible = false;
            pictureBox42.Visible = false;
            pictureBox43.Visible = false;
            pictureBox44.Visible = false;
            pictureBox45.Visible = false;
            pictureBox49.Visible = false;
            pictureBox56.Visible = false;
            timer10.Enabled = false;
        }
        /// <summary>
        /// Shows the check image on pictureBox19 and enables timer10; the icon stays until the next
        /// tick hides all status icons.
        /// </summary>
        void olumlu1() {
            pictureBox19.Image = Properties.Resources.checked__1_;
            pictureBox19.Visible = true;
            timer10.Enabled = true;

        }
        /// <summary>
        /// Same as olumlu1 but with the cross image; the pairs below follow the same pattern, each
        /// for its own picture box.
        /// </summary>
        void olumsuz1() {

            pictureBox19.Image = Properties.Resources.cancel;
            pictureBox19.Visible = true;
            timer10.Enabled = true;

        }
        /// <summary>
        /// Sets only the image of pictureBox17 and leaves its Visible state unchanged; timer10
        /// hides it on its tick like the others.
        /// </summary>
        void olumlu3() {
            pictureBox17.Image = Properties.Resources.checked__1_;
            timer10.Enabled = true;

        }
        void olumsuz3() {

            pictureBox17.Image = Properties.Resources.cancel;
            timer10.Enabled = true;

        }

        void olumlu4() {
            pictureBox18.Image = Properties.Resources.checked__1_;
            pictureBox18.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz4() {

            pictureBox18.Image = Properties.Resources.cancel;
            pictureBox18.Visible = true;
            timer10.Enabled = true;

        }
        void olumlu5() {
            pictureBox32.Image = Properties.Resources.checked__1_;
            pictureBox32.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz5() {

            pictureBox32.Image = Properties.Resources.cancel;
            pictureBox32.Visible = true;
            timer10.Enabled = true;

        }
        void olumlu6() {
            pictureBox13.Image = Properties.Resources.checked__1_;
            pictureBox13.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz6() {

            pictureBox13.Image = Properties.Resources.cancel;
            pictureBox13.Visible = true;
            timer10.Enabled = true;

        }
        void olumlu7() {
            pictureBox35.Image = Properties.Resources.checked__1_;
            pictureBox35.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz7() {

            pictureBox35.Image = Properties.Resources.cancel;
            pictureBox35.Visible = true;
            timer10.Enabled = true;

        }
        void olumlu8() {
            pictureBox12.Image = Properties.Resources.checked__1_;
            pictureBox12.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz8() {

            pictureBox12.Image = Properties.Resources.cancel;
            pictureBox12.Visible = true;
            timer10.Enabled = true;

        }

        void olumlu9() {
            pictureBox30.Image = Properties.Resources.checked__1_;
            pictureBox30.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz9() {

            pictureBox30.Image = Properties.Resources.cancel;
            pictureBox30.Visible = true;
            timer10.Enabled = true;

        }

        void olumlu10() {
            pictureBox41.Image = Properties.Resources.checked__1_;
            pictureBox41.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz10() {

            pictureBox41.Image = Properties.Resources.cancel;
            pictureBox41.Visible = true;
            timer10.Enabled = true;

        }

        /// <summary>
        /// The number in the method name does not follow the box order: 15 uses pictureBox42 and 12
        /// uses pictureBox43.
        /// </summary>
        void olumlu15() {
            pictureBox42.Image = Properties.Resources.checked__1_;
            pictureBox42.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz15() {

            pictureBox42.Image = Properties.Resources.cancel;
            pictureBox42.Visible = true;
            timer10.Enabled = true;

        }

        void olumlu12() {
            pictureBox43.Image = Properties.Resources.checked__1_;
            pictureBox43.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz12() {

            pictureBox43.Image = Properties.Resources.cancel;
            pictureBox43.Visible = true;
            timer10.Enabled = true;

        }

        void olumlu13() {
            pictureBox44.Image = Properties.Resources.checked__1_;
            pictureBox44.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz13() {

            pictureBox44.Image = Properties.Resources.cancel;
            pictureBox44.Visible = true;
            timer10.Enabled = true;

        }

        void olumlu14() {
            pictureBox45.Image = Properties.Resources.checked__1_;
            pictureBox45.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz14() {

            pictureBox45.Image = Properties.Resources.cancel;
            pictureBox45.Visible = true;
            timer10.Enabled = true;

        }
        void olumlu16() {
            pictureBox49.Image = Properties.Resources.checked__1_;
            pictureBox49.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz16() {

            pictureBox49.Image = Properties.Resources.cancel;
            pictureBox49.Visible = true;
            timer10.Enabled = true;

        }

        void olumlu17() {
            pictureBox56.Image = Properties.Resources.checked__1_;
            pictureBox56.Visible = true;
            timer10.Enabled = true;

        }
        void olumsuz17() {

            pictureBox56.Image = Properties.Resources.cancel;
            pictureBox56.Visible = true;
            timer10.Enabled = true;

        }
        /// <summary>
        /// Stores the new credit and money of the card in textBox115 in kartlar and sends the card
        /// with them to every panel listed in dataGridView4, logging each result in listBox11. The
        /// rest of the frame comes from the card's kartlar row (dates, group, ID capacity, names,
        /// door rights in notlar) and its kart_asansor rows, as the card page sends them.
        /// a = 1 bulk dates, 2 bulk credit (textBox114), 3 bulk money (textBox111): the current
        /// values are read from the first panel into textBox116/117 and are added to only with
        /// checkBox17/18. a = 4 one card's dates, 5 and 7 its credit plus textBox103 (taken when
        /// negative), 6 and 8 its money plus textBox101, from the current values in
        /// textBox102/100, which are read back from the panel afterwards.
        /// </summary>
        void kartyukle_hepsi(int a) {
            // bulundu turns 1 once the kartlar row is read, kapi turns 1 if any door byte is
            // nonzero, and asansor counts the elevator slots written, at most 7.
            int kontor, paraon, asansor = 0, kapi = 0, bulundu = 0;
            double para;
            // textBox115 must hold an integer card number; otherwise Convert throws before
            // anything is stored or sent.
            Int64 kartno = Convert.ToInt64(textBox115.Text);

            if (a < 4) {
                textBox116.Text = "0";
                textBox117.Text = "0";
                // textBox116 and textBox117 are zeroed first, so if kartoku_yukletoplu writes
                // nothing to them, the current credit and money count as 0. With a = 1, both are
                // sent unchanged.
                kartoku_yukletoplu();
                kontor = Convert.ToInt32(textBox116.Text);
                para = Convert.ToDouble(textBox117.Text);
                // With textBox114 = 50 and a current credit of 20, a ticked checkBox17 gives 70
                // and an unticked one gives 50; money for a = 3 works the same way with
                // checkBox18.
                if (a == 2) kontor = Convert.ToInt32(textBox114.Text) + (checkBox17.Checked ? kontor : 0);
                if (a == 3) para = Convert.ToDouble(textBox111.Text) + (checkBox18.Checked ? para : 0);
            } else {
                // Empty boxes become "0" so the parses below do not throw; the zero also shows on
                // the page.
                if (textBox102.Text == "") textBox102.Text = "0";
                if (textBox100.Text == "") textBox100.Text = "0";
                kontor = Convert.ToInt32(textBox102.Text);
                para = Convert.ToDouble(textBox100.Text);
                // For a = 5 with textBox102 = 10 and textBox103 = -3, the credit sent is 7; a = 4
                // leaves both values as they are.
                if (a == 5 || a == 7) kontor += Convert.ToInt32(textBox103.Text);
                if (a == 6 || a == 8) para += Convert.ToDouble(textBox101.Text);
            }
            // Money goes to the panel in tenths, e.g. 12.5 as 125.
            paraon = Convert.ToInt32(para * 10);

            // ethtx511 is the frame buffer that kartyukle also fills; it is cleared so that every
            // byte not set below goes out as zero.
            for (int i = 0; i < 511; i++) ethtx511[i] = 0;
            using (SqlCeConnection conn = new SqlCeConnection(conString)) {
                conn.Open();
                // The update runs before the card is looked up and before any panel is contacted,
                // so kartlar keeps the new values even when no panel answers. For an unknown card,
                // no row changes and the return after the lookup follows.
                using (SqlCeCommand cmd = new SqlCeCommand("UPDATE kartlar SET genel_kontor=@genel_kontor, para=@para WHERE kartno=@kartno", conn)) {
                    cmd.Parameters.AddWithValue("@genel_kontor", kontor);
                    // paraon / 10.0 stores exactly what the panel receives: Convert.ToInt32 rounds
                    // to nearest with halves to even, so 12.34 becomes 123 and kartlar holds 12.3.
                    cmd.Parameters.AddWithValue("@para", paraon / 10.0);
                    cmd.Parameters.AddWithValue("@kartno", kartno);
                    cmd.ExecuteNonQuery();
                }
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT ad,soyad,tarih1,tarih2,kapasite_kont,kart_grup,notlar,id_kap FROM kartlar where kartno=@kartno", conn)) {
                    cmd.Parameters.AddWithValue("@kartno", kartno);
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    if (dr.Read()) {
                        bulundu = 1;
                        // Bytes 0 and 1 are the same fixed start bytes that kartyukle writes.
                        ethtx511[0] = 136;
                        ethtx511[1] = 34;
                        // Card number low byte first, as kartyukle sends it.
                        ethtx511[2] = Convert.ToByte(kartno % 256);
                        // kartno 300 gives bytes 2..5 as 44, 1, 0, 0.
                        ethtx511[3] = Convert.ToByte(kartno / 256 % 256);
                        ethtx511[4] = Convert.ToByte(kartno / 65536 % 256);
                        ethtx511[5] = Convert.ToByte(kartno / 16777216 % 256);
                        // Byte 10 is the group; a group above 255 makes Convert.ToByte throw.
                        if (dr[5].ToString() != "") ethtx511[10] = Convert.ToByte(dr[5]);
                        // Byte 22 collects flags: 128 with kapasite_kont 1, 64 when any door byte
                        // is nonzero, 32 with a group, and 16 with elevator slots.
                        if (ethtx511[10] != 0) ethtx511[22] += 32;
                        // kapasite_kont "1" passes inside the dates, "2" outside them, anything
                        // else sends no dates.
                        if (dr[4].ToString() == "1" || dr[4].ToString() == "2") {
                            // Day, month and year minus 2000 go in one byte each, so the year 2000
                            // + n goes out as n. Years outside 2000..2255 make Convert.ToByte
                            // throw, as does a DBNull date.
                            DateTime t1 = Convert.ToDateTime(dr[2]), t2 = Convert.ToDateTime(dr[3]);
                            ethtx511[11] = Convert.ToByte(t1.Day);
                            ethtx511[12] = Convert.ToByte(t1.Month);
                            ethtx511[13] = Convert.ToByte(t1.Year - 2000);
                            ethtx511[14] = Convert.ToByte(t2.Day);
                            ethtx511[15] = Convert.ToByte(t2.Month);
                            ethtx511[16] = Convert.ToByte(t2.Year - 2000);
                            if (dr[4].ToString() == "1") ethtx511[22] += 128;
                        }
                        // id_kap fills both byte 17 and byte 43, which kartyukle takes from two
                        // separate boxes, textBox96 and textBox122.
                        if (dr[7].ToString() != "") {
                            ethtx511[17] = Convert.ToByte(dr[7]);
                            ethtx511[43] = Convert.ToByte(dr[7]);
                        }
                        // Each value goes as two bytes, low first, so a credit of 1000 goes as
                        // 232, 3. Credit and paraon must lie in 0..65535, since a negative value
                        // or a high byte above 255 makes Convert.ToByte throw.
                        ethtx511[18] = Convert.ToByte(kontor % 256);
                        ethtx511[19] = Convert.ToByte(kontor / 256);
                        ethtx511[20] = Convert.ToByte(paraon % 256);
                        ethtx511[21] = Convert.ToByte(paraon / 256);
                        // Name in 23..32 and surname in 33..42, ten characters each, space padded,
                        // Turkish letters folded as kartyukle does.
                        string harfler = "ğĞİıÖöçÇüÜşŞ", yerine = "gGIiOocCuUsS";
                        // Each part is padded with ten spaces and cut to ten, so "Ali" takes ten
                        // bytes ending in seven spaces and a longer surname loses its tail.
                        string adsoyad = (dr[0].ToString() + "          ").Substring(0, 10) + (dr[1].ToString() + "          ").Substring(0, 10);
                        for (int i = 0; i < 20; i++) {
                            char ch = adsoyad[i];
                            if (harfler.IndexOf(ch) >= 0) ch = yerine[harfler.IndexOf(ch)];
                            // Any character above 255 left after folding makes Convert.ToByte
                            // throw.
                            ethtx511[23 + i] = Convert.ToByte(ch);
                        }
                        // notlar keeps one byte per panel as two hex digits (panel 1 first), the
                        // bits being the readers the card may pass.
                        for (int i = 0; i < 100; i++) kapidizin[i] = 0;
                        // kapidizin is zeroed for all 100 panels first, so a card without notlar
                        // sends zero door bytes. A non-empty notlar must hold at least 200 hex
                        // characters; a shorter or non-hex value throws.
                        if (dr[6].ToString() != "") {
                            for (int i = 0; i < 100; i++) {
                                // The pair "09" becomes 9, which means readers 1 and 4 of panel i
                                // + 1, stored at kapidizin[i].
                                kapidizin[i] = Convert.ToByte(dr[6].ToString().Substring(i * 2, 2), 16);
                                if (kapidizin[i] != 0) kapi = 1;
                            }
                        }
                        if (kapi == 1) ethtx511[22] += 64;
                    }
                }
                // Without a kartlar row nothing is sent or logged; returning inside the using
                // still disposes the connection.
                if (bulundu == 0) return;
                // Up to seven elevator slots of 4 bytes at 228..255: p_id, then floors 1-8, 9-16
                // and 17-24, the first floor in bit 0.
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT p_id,durak FROM kart_asansor where kartno=@kartno order by p_id", conn)) {
                    cmd.Parameters.AddWithValue("@kartno", kartno);
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    // Rows come in p_id order and only the first seven fill slots; any further
                    // rows are left unread.
                    while (asansor < 7 && dr.Read()) {
                        ethtx511[228 + asansor * 4] = Convert.ToByte(dr[0]);
                        for (int i = 0; i < 24; i++) {
                            // durak needs at least 24 characters. "101" at its start adds 1 and 4
                            // to byte 229 + asansor * 4, giving 5, floors 1 and 3 of that slot.
                            if (dr[1].ToString().Substring(i, 1) == "1") ethtx511[229 + asansor * 4 + i / 8] += Convert.ToByte(1 << (i % 8));
                        }
                        asansor++;
                    }
                }
                conn.Close();
            }
            // With elevator slots only panels 1..32 get a door byte, otherwise panels 1..62.
            if (asansor > 0) ethtx511[22] += 16;
            // When slots are present, the door bytes end at byte 227 and so never overlap slot
            // bytes 228..255. The 62-panel case fills 196..257, and kapidizin entries from index
            // 62 on are never sent.
            for (int i = 0; i < (asansor > 0 ? 32 : 62); i++) ethtx511[196 + i] = kapidizin[i];
            int toplam = 0;
            for (int i = 0; i < 509; i++) toplam += ethtx511[i];
            // Byte 509 is the sum of bytes 0..508 mod 256, so a total of 600 gives 88; byte 510 is
            // fixed at 255, as in kartyukle.
            ethtx511[509] = Convert.ToByte(toplam % 256);
            ethtx511[510] = 255;

            // nbag still holds the index from the last send loop, so the client left there is
            // closed first; any exception, including an index past the array, is ignored.
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            // The loop below runs to Rows.Count - 1, so with fewer than two rows no panel is
            // contacted and only lang143 is logged.
            if (dataGridView4.Rows.Count < 2) {
                listBox11.Items.Add(lang143);
                listBox11.TopIndex = Math.Max(listBox11.Items.Count - visibleItems11 + 1, 0);
            }
            // Each panel of dataGridView4 that is also in dataGridView1 gets the frame on its own
            // connection, as in kartyukle.
            for (nbag = 0; nbag < (dataGridView4.Rows.Count - 1); nbag++) {
                int listede = 0;
                // A panel is sent to only if its address text in column 5 equals column 1 of some
                // dataGridView1 row, compared as exact strings.
                for (int i = 0; i < dataGridView1.RowCount; i++) {
                    if (Convert.ToString(dataGridView4[5, nbag].Value) == Convert.ToString(dataGridView1[1, i].Value)) listede = 1;
                }
                if (listede == 0) {
                    listBox11.Items.Add(lang32 + " " + Convert.ToString(dataGridView4[5, nbag].Value) + " " + lang138);
                    listBox11.TopIndex = Math.Max(listBox11.Items.Count - visibleItems11 + 1, 0);
                    continue;
                }
                try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
                // Each panel gets a new TcpClient in tcpClient[nbag]; tps and port are the shared
                // fields that kartyukle also sets.
                tcpClient[nbag] = new TcpClient();
                tps = Convert.ToString(dataGridView4[5, nbag].Value);
                port = Convert.ToInt32(dataGridView4[14, nbag].Value);
                bool baglandi = false;
                try {
                    // Wait(1000) gives up after one second. A refused or failing connect throws
                    // inside Wait and is caught, so both cases log the panel as unreachable and
                    // the loop goes on.
                    if (tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)) {
                        tcpClient[nbag].ReceiveBufferSize = 516;
                        baglandi = true;
                    }
                } catch { }
                if (!baglandi) {
                    listBox11.Items.Add(lang32 + " " + tps + " " + lang138);
                    listBox11.TopIndex = Math.Max(listBox11.Items.Count - visibleItems11 + 1, 0);
                } else {
                    // The 9-byte ethtx9 command goes through no(4) before the frame only while
                    // kartyuklemedegiskeni is 0. Byte 7 is the sum of bytes 0..6, which is 1 here,
                    // the same value kartyukle computes.
                    if (kartyuklemedegiskeni == 0) {
                        ethtx9[0] = 0x01;
                        for (int i = 1; i < 7; i++) ethtx9[i] = 0;
                        ethtx9[7] = 0x01;
                        ethtx9[8] = 0x09;
                        no(4);
                    }
                    // The reply is checked in bytes after no(7). A bytes[0] of 0x31 logs lang147;
                    // otherwise a bytes[1] of 0x31 logs lang144 and 0x32 logs lang145. Anything
                    // else logs the panel name from column 1 with lang146.
                    no(7);
                    if (bytes[0] == 0x31) listBox11.Items.Add(tps + " " + textBox115.Text + " " + lang147);
                    else if (bytes[1] == 0x31) listBox11.Items.Add(lang144);
                    else if (bytes[1] == 0x32) listBox11.Items.Add(textBox115.Text + lang145);
                    else listBox11.Items.Add(tps + " " + Convert.ToString(dataGridView4[1, nbag].Value) + " " + lang146);
                    listBox11.TopIndex = Math.Max(listBox11.Items.Count - visibleItems11 + 1, 0);
                }
                // DoEvents lets pending window messages, such as the repaint of listBox11, run
                // between panels.
                Application.DoEvents();
                try { tcpClient[nbag].Close(); } catch { }
            }
            // The page shows the card's values as the panel now holds them.
            if (a > 3) kartoku_yukle();
        }

        #region ethtx0x34 
        /// <summary>
        /// Builds the card frame from the card page controls and sends it to each listed panel the
        /// way kartyukle_hepsi does, logging to listBox1. The controls are textBox1 for the number,
        /// textBox4 and textBox3 for the names, dataGridView5 for the group, dataGridView19 for
        /// doors and dataGridView21 for slots, plus the date pickers, credit and money.
        /// </summary>
        void kartyukle() {
            byte ethtx34t, ethtx34a, ethtx34b, ethtx34c, ethtx34d; long ethtx34deger; int ethtx34m = 0, ethtx34n = 0, ethtx34rst, ethtx342;

            // Closes any client left at the shared index nbag before the new run; exceptions are
            // ignored.
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); } catch { }
            // With fewer than two rows nothing is built or sent, and no closing lang147 line is
            // logged.
            if (dataGridView4.Rows.Count < 2) {
                listBox1.Items.Add(lang143);
                listBox1.TopIndex = Math.Max(listBox1.Items.Count - visibleItems + 1, 0);
            } else {
                progressBar1.Value = 0;
                ethtx34deger = Convert.ToInt64(textBox1.Text);
                // The number becomes 10 hex digits: 300 gives "000000012c", so a = 0, b = 0, c =
                // 0, d = 1 and t = 44; a is never sent.
                string ethtx34hextemp = string.Format("{0:x}", ethtx34deger);
                while (ethtx34hextemp.Length < 10) ethtx34hextemp = "0" + ethtx34hextemp;
                string ethtx34hex = ethtx34hextemp;
                ethtx34a = Convert.ToByte(Convert.ToInt16(ethtx34hex.Substring(0, 2), 16));
                ethtx34b = Convert.ToByte(Convert.ToInt16(ethtx34hex.Substring(2, 2), 16));
                ethtx34c = Convert.ToByte(Convert.ToInt16(ethtx34hex.Substring(4, 2), 16));
                ethtx34d = Convert.ToByte(Convert.ToInt16(ethtx34hex.Substring(6, 2), 16));
                ethtx34t = Convert.ToByte(Convert.ToInt16(ethtx34hex.Substring(8, 2), 16));

                ethtx511[0] = 136; // BASLANGIÇ
                ethtx511[1] = 34;

                // Low byte first, matching kartyukle_hepsi: bytes 2..5 are t, d, c, b.
                ethtx511[2] = ethtx34t;
                ethtx511[3] = ethtx34d;
                ethtx511[4] = ethtx34c;
                ethtx511[5] = ethtx34b;

                ethtx511[6] = 0;
                ethtx511[7] = 0;
                ethtx511[8] = 0;
                ethtx511[9] = 0;

                ethtx511[10] = 0;

                // Only the first ticked row of dataGridView5 sets the group in byte 10 and the 32
                // flag; further ticked rows are ignored.
                for (int i = 0; i < dataGridView5.RowCount; i++) {
                    if (Convert.ToBoolean(dataGridView5[0, i].Value) == true) {
                        ethtx34m = 1;
                        ethtx511[10] = Convert.ToByte(dataGridView5[1, i].Value);
                        break;
                    }
                }

                for (int i = 0; i < 100; i++) {
                    kapidizin[i] = 0;
                }

                for (int a = 0; a < dataGridView19.RowCount; a++) {
                    if (Convert.ToBoolean(dataGridView19[0, a].Value) == true) {
                        // Column 2 is the panel number counted from 1 and must be 1..100. Each
                        // ticked row adds 2^(reader - 1), so panel 3 with readers 1 and 4 ticked
                        // gives kapidizin[2] = 9.
                        ethtx34rst =Convert.ToInt16(dataGridView19[2, a].Value)-1;
                        ethtx34n = 1;
                        if (Convert.ToInt16(dataGridView19[3, a].Value) == 1) kapidizin[ethtx34rst] += 1;
                        else if (Convert.ToInt16(dataGridView19[3, a].Value) == 2) kapidizin[ethtx34rst] += 2;
                        else if (Convert.ToInt16(dataGridView19[3, a].Value) == 3) kapidizin[ethtx34rst] += 4;
                        else if (Convert.ToInt16(dataGridView19[3, a].Value) == 4) kapidizin[ethtx34rst] += 8;
                        else if (Convert.ToInt16(dataGridView19[3, a].Value) == 5) kapidizin[ethtx34rst] += 16;
                        else if (Convert.ToInt16(dataGridView19[3, a].Value) == 6) kapidizin[ethtx34rst] += 32;
                        else if (Convert.ToInt16(dataGridView19[3, a].Value) == 7) kapidizin[ethtx34rst] += 64;
                        else if (Convert.ToInt16(dataGridView19[3, a].Value) == 8) kapidizin[ethtx34rst] += 128;
                    }
                }

             

                string[] ethtx34zBstr = new string[7];
                byte[] ethtx34z = new byte[30];
                int hasKapi = 0;
                // Looks for any ticked cell that carries a Label; only then are slots built and
                // flag 16 set. Every cell from column 1 on must be a MyDGVCheckBoxCell, or the
                // cast throws.
                for (int i = 0; i < dataGridView21.ColumnCount - 1; i++) {
                    for (int j = 0; j < dataGridView21.RowCount; j++) {
                        if (Convert.ToBoolean(dataGridView21[i + 1, j].Value) == true && ((MyDGVCheckBoxCell)dataGridView21.Rows[j].Cells[i + 1]).Label != null) {
                            hasKapi = 1;
                            break;
                        }
                    }
                    if (hasKapi == 1) break;
                }
                if (hasKapi == 1) {
                    string st = "", ks="" ,end="", tmpStr ="";
                    short n = 0;
                    int m = 0, temp=0, p=0;
                    for (int i = 0; i < 7; i++) {
                        ethtx34zBstr[i] = "00000000000000000000000000";
                    }
                    tmpStr = "";
                    for (int i = 0; i < dataGridView21.ColumnCount - 1; i++) {
                        tmpStr = "";
                        temp = 0;
                        // Each header must contain "-"; without it IndexOf returns -1 and
                        // Substring throws.
                        st = dataGridView21.Columns[i + 1].HeaderText.ToString();
                        int diagindex = st.IndexOf("-");
                        string gun_name = st.Substring(0, diagindex);
                        ks = dataGridView21.Columns[i + 1].ToolTipText.ToString();
                        // The tooltip gives the slot's first byte as two digits, so "3" becomes
                        // "03". A longer text is kept whole, and only its first two characters are
                        // used below.
                        if (ks.Length == 1) {tmpStr += "0"; tmpStr += ks;  } else tmpStr += ks;
                        
                        p = 0;
                        // One character per row: "1" for a ticked, labelled cell and "0"
                        // otherwise.
                        for (int j = 0; j < dataGridView21.RowCount; j++) {
                            if (Convert.ToBoolean(dataGridView21[i + 1, j].Value) == true && ((MyDGVCheckBoxCell)dataGridView21.Rows[j].Cells[i + 1]).Label != null) {
                                temp = 1;
                                tmpStr += "1";
                                p = 1;
                            } else tmpStr += "0";
                        }
                        while (tmpStr.Length < 26) tmpStr += "0";
                        // Only columns with at least one such cell take a slot, in column order. m
                        // must stay below 7, so more than seven such columns makes this store
                        // throw.
                        if (p == 1) { ethtx34zBstr[m] = tmpStr; m++; }
                    }
                    // Each of the seven strings becomes 4 bytes: the two digits, then rows 1-8,
                    // 9-16 and 17-24 with the first of each eight in bit 0. This is the slot
                    // layout kartyukle_hepsi reads from kart_asansor. A tooltip of "3" with rows 1
                    // and 10 ticked gives 3, 1, 2, 0, and unfilled slots give four zeros.
                    for (int i = 0; i < 7; i++) {
                        end = ethtx34zBstr[i].Substring(0, 2);
                        // Convert.ToByte on text reads it as decimal, so "12" becomes 12, not
                        // 0x12.
                        ethtx34z[i * 4] = Convert.ToByte(end);
                        end = ethtx34zBstr[i].Substring(2, 8);
                        n = 0;
                        if (end.Substring(0, 1) == "1") n += Convert.ToInt16(1);
                        if (end.Substring(1, 1) == "1") n += Convert.ToInt16(2);
                        if (end.Substring(2, 1) == "1") n += Convert.ToInt16(4);
                        if (end.Substring(3, 1) == "1") n += Convert.ToInt16(8);
                        if (end.Substring(4, 1) == "1") n += Convert.ToInt16(16);
                        if (end.Substring(5, 1) == "1") n += Convert.ToInt16(32);
                        if (end.Substring(6, 1) == "1") n += Convert.ToInt16(64);
                        if (end.Substring(7, 1) == "1") n += Convert.ToInt16(128);
                        ethtx34z[i * 4 + 1] = Convert.ToByte(n);
                        end = ethtx34zBstr[i].Substring(10, 8);
                        n = 0;
                        if (end.Substring(0, 1) == "1") n += Convert.ToInt16(1);
                        if (end.Substring(1, 1) == "1") n += Convert.ToInt16(2);
                        if (end.Substring(2, 1) == "1") n += Convert.ToInt16(4);
                        if (end.Substring(3, 1) == "1") n += Convert.ToInt16(8);
                        if (end.Substring(4, 1) == "1") n += Convert.ToInt16(16);
                        if (end.Substring(5, 1) == "1") n += Convert.ToInt16(32);
                        if (end.Substring(6, 1) == "1") n += Convert.ToInt16(64);
                        if (end.Substring(7, 1) == "1") n += Convert.ToInt16(128);
                        ethtx34z[i * 4 + 2] = Convert.ToByte(n);
                        end = ethtx34zBstr[i].Substring(18, 8);
                        n = 0;
                        if (end.Substring(0, 1) == "1") n += Convert.ToInt16(1);
                        if (end.Substring(1, 1) == "1") n += Convert.ToInt16(2);
                        if (end.Substring(2, 1) == "1") n += Convert.ToInt16(4);
                        if (end.Substring(3, 1) == "1") n += Convert.ToInt16(8);
                        if (end.Substring(4, 1) == "1") n += Convert.ToInt16(16);
                        if (end.Substring(5, 1) == "1") n += Convert.ToInt16(32);
                        if (end.Substring(6, 1) == "1") n += Convert.ToInt16(64);
                        if (end.Substring(7, 1) == "1") n += Convert.ToInt16(128);
                        ethtx34z[i * 4 + 3] = Convert.ToByte(n);
                    }
                }
                // Dates go out whenever radioButton1 is not checked, but the 128 flag in byte 22
                // is set only by radioButton2.
                if (radioButton1.Checked == false) {
                    ethtx511[11] = Convert.ToByte(dateTimePicker1.Value.Day);
                    ethtx511[12] = Convert.ToByte(dateTimePicker1.Value.Month);
                    ethtx511[13] = Convert.ToByte(dateTimePicker1.Value.Year - 2000);

                    ethtx511[14] = Convert.ToByte(dateTimePicker2.Value.Day);
                    ethtx511[15] = Convert.ToByte(dateTimePicker2.Value.Month);
                    ethtx511[16] = Convert.ToByte(dateTimePicker2.Value.Year - 2000);
                } else {
                    ethtx511[11] = 0;
                    ethtx511[12] = 0;
                    ethtx511[13] = 0;

                    ethtx511[14] = 0;
                    ethtx511[15] = 0;
                    ethtx511[16] = 0;
                }

                // Bytes 17 and 43 come from separate boxes; values above 255 throw.
                ethtx511[17] = Convert.ToByte(Convert.ToInt32(textBox96.Text));
                ethtx511[43] = Convert.ToByte(Convert.ToInt32(textBox122.Text));

                // Credit goes as two bytes, low first, so 1000 goes as 232, 3; it must lie in
                // 0..65535.
                ethtx511[18] = Convert.ToByte(Convert.ToInt32(textBox37.Text) % 256);
                ethtx511[19] = Convert.ToByte(Convert.ToInt32(textBox37.Text) / 256);

                // The cast truncates: 12.37 gives 123 here, where the Convert.ToInt32 rounding in
                // kartyukle_hepsi gives 124.
                int floatData = (int)(Convert.ToDouble(textBox97.Text) * 10.0f);
                ethtx511[20] = Convert.ToByte(Convert.ToInt32(floatData) % 256);
                ethtx511[21] = Convert.ToByte(Convert.ToInt32(floatData) / 256);
                ethtx511[22] = 0;
                if (radioButton2.Checked == true) ethtx511[22] += 128;
                // ethtx34n still holds the door flag from the dataGridView19 scan at this point.
                // The send loop reuses it as its in-list flag, so this line must stay before that
                // loop.
                if (ethtx34n == 1) ethtx511[22] += 64;
                if (ethtx34m == 1) ethtx511[22] += 32;
                if (hasKapi == 1) ethtx511[22] += 16;
                // Names are padded to 17 characters, but only the first 10 go into bytes 23..32
                // and 33..42; longer text is cut.
                string stB = "                 ";
                string stA = "                 ";
                stB = textBox4.Text;
                while (stB.Length < 17) stB += " ";
                int w=0;
                char ch='a';
                for (long i = 23; i < 33; i++) {
                    ch = Convert.ToChar(stB.Substring(w, 1));
                    if (ch == 287) ch = (char)103; // g
                    if (ch == 286) ch = (char)71; // G
                    if (ch == 304) ch = (char)73; // I
                    if (ch == 305) ch = (char)105; // i
                    if (ch == 214) ch = (char)79; // O
                    if (ch == 246) ch = (char)111; // o
                    if (ch == 231) ch = (char)99; // c
                    if (ch == 199) ch = (char)67; // C
                    if (ch == 252) ch = (char)117; // u
                    if (ch == 220) ch = (char)85; // U
                    if (ch == 351) ch = (char)115; // s
                    if (ch == 350) ch = (char)83; // S
                    // A character above 255 that the folding above leaves unchanged makes
                    // Convert.ToByte throw.
                    ethtx34rst = Convert.ToByte(ch);
                    ethtx511[i] = Convert.ToByte(ethtx34rst);
                    w++;
                }
                stA = textBox3.Text;
                while (stA.Length < 17) stA += " ";
                w = 0;
                for (long i = 33; i < 43; i++) {
                    ch = Convert.ToChar(stA.Substring(w, 1));
                    if (ch == 287) ch = (char)103; // g
                    if (ch == 286) ch = (char)71; // G
                    if (ch == 304) ch = (char)73; // I
                    if (ch == 305) ch = (char)105; // i
                    if (ch == 214) ch = (char)79; // O
                    if (ch == 246) ch = (char)111; // o
                    if (ch == 231) ch = (char)99; // c
                    if (ch == 199) ch = (char)67; // C
                    if (ch == 252) ch = (char)117; // u
                    if (ch == 220) ch = (char)85; // U
                    if (ch == 351) ch = (char)115; // s
                    if (ch == 350) ch = (char)83; // S
                    ethtx511[i] = Convert.ToByte(ch);
                    w++;
                }

                // Zeroing starts at 44 so that byte 43, written above, survives.
                for (long i = 44; i < 196; i++) ethtx511[i] = 0;

                // With slots, door bytes take 196..227 for panels 1..32 and the 30 slot bytes
                // follow at 228..257, the last two of ethtx34z staying zero. Without slots, door
                // bytes fill 196..257 for panels 1..62.
                if (hasKapi == 1) {
                    for (long i = 196; i < 228; i++) ethtx511[i] = kapidizin[i - 196];
                    for (long i = 228; i < 258; i++) ethtx511[i] = ethtx34z[i - 228];
                } else {
                    for (long i = 196; i < 258; i++) ethtx511[i] = kapidizin[i - 196];
                }

                for (long i = 258; i < 509; i++) ethtx511[i] = 0;
                ethtx34rst = 0;
                // Checksum and end byte are as in kartyukle_hepsi: the sum of bytes 0..508 mod 256
                // goes in byte 509, and 255 goes in byte 510.
                for (long i = 0; i < 509; i++) ethtx34rst += ethtx511[i];
                ethtx511[509] = Convert.ToByte(ethtx34rst % 256);

                ethtx511[510] = 255;

                for (nbag = 0; nbag < (dataGridView4.Rows.Count - 1); nbag++) {
                    // ethtx34n is reset per panel and from here on means that the panel's address
                    // appears in column 1 of dataGridView1.
                    ethtx34n = 0;
                    for (int i = 0; i < dataGridView1.RowCount; i++) {
                        if (Convert.ToString(dataGridView4[5, nbag].Value) == Convert.ToString(dataGridView1[1, i].Value)) {
                            ethtx34n = 1;
                        }
                    }
                    if (ethtx34n == 0) {
                        listBox1.Items.Add(lang32 + " " + Convert.ToString(dataGridView4[5, nbag].Value) + " " + lang138);
                        listBox1.TopIndex = Math.Max(listBox1.Items.Count - visibleItems + 1, 0);
                    } else {
                        if (tcpClient[nbag] == null) { 
                        } else { try {tcpClient[nbag].Close();} catch {}}
                        tcpClient[nbag] = new TcpClient();
                        tps = Convert.ToString(dataGridView4[5, nbag].Value);  
                        port = Convert.ToInt32(dataGridView4[14, nbag].Value); 
                        bool baglandi = false;
                        try {
                            // One-second connect wait: a timeout is logged here, and an exception
                            // from a failed connect logs the same line in the catch.
                            if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000)) {
                                listBox1.Items.Add(lang32 + " " + tps + " " + lang138);
                                listBox1.TopIndex = Math.Max(listBox1.Items.Count - visibleItems + 1, 0);
                            } else {
                                tcpClient[nbag].ReceiveBufferSize = 516;// OLUMLU KART YÜKLEMEK İÇİN EŞİTLENDİ
                                baglandi = true;
                            }
                        } catch {
                            listBox1.Items.Add(lang32 + " " + tps + " " + lang138);
                            listBox1.TopIndex = Math.Max(listBox1.Items.Count - visibleItems + 1, 0);
                        }
                        if (baglandi) {
                            if (kartyuklemedegiskeni == 0) { 
                                ethtx9[0] = 0x01;
                                ethtx9[1] = 0;
                                ethtx9[2] = 0;
                                ethtx9[3] = 0;
                                ethtx9[4] = 0;
                                ethtx9[5] = 0;
                                ethtx9[6] = 0;
                                // Byte 7 is the sum of bytes 0..6 mod 256, which is 1 with these
                                // values.
                                ethtx9[7] = (Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256));
                                ethtx9[8] = 0x09;
                                no(4);
                            }
                            // Reply codes are read from bytes after no(7) and logged as in
                            // kartyukle_hepsi; when kartyuklemedegiskeni is nonzero, the no(4)
                            // command is skipped.
                            no(7);
                            if (bytes[0] == 0x31) {
                                listBox1.Items.Add(tps + " " + lang166 + " " + textBox1.Text + " " + lang147);
                                listBox1.TopIndex = Math.Max(listBox1.Items.Count - visibleItems + 1, 0);
                            } else {
                                if (bytes[1] == 0x31) {
                                    listBox1.Items.Add(lang144);
                                    listBox1.TopIndex = Math.Max(listBox1.Items.Count - visibleItems + 1, 0);
                                } else if (bytes[1] == 0x32) {
                                    listBox1.Items.Add(textBox1.Text + lang145);
                                    listBox1.TopIndex = Math.Max(listBox1.Items.Count - visibleItems + 1, 0);
                                } else {
                                    stA = Convert.ToString(dataGridView4[1, nbag].Value);
                                    listBox1.Items.Add(tps + " " + stA + " " + lang146);
                                    listBox1.TopIndex = Math.Max(listBox1.Items.Count - visibleItems + 1, 0);
                                }
                            }
                        }
                        Application.DoEvents();
                        try { tcpClient[nbag].Close();} catch {}
                    }
                }
                // Logged once after the loop, whatever each panel answered.
                listBox1.Items.Add(textBox1.Text + " " + lang147);
                listBox1.TopIndex = Math.Max(listBox1.Items.Count - visibleItems + 1, 0);
            }
            // The loop leaves nbag at Rows.Count - 1, one past the last panel row, or at its
            // earlier value when no loop ran. The close uses that index, and any exception,
            // including an index past the array, is ignored.
            try { tcpClient[nbag].Close(); } catch { }
        }

        /// <summary>
        /// Sends the extra card or password in textBox124 (name textBox125, surname textBox126)
        /// to the panels as kartyukle sends a card: the main card's group, doors, dates, credit
        /// and money from the form go with it.
        /// </summary>
        void kartyukle_ekler() {
            // The main card's number and names are saved so the page can be restored; every other
            // control that kartyukle reads keeps the main card's values.
            string anakart = textBox1.Text, anaad = textBox4.Text, anasoyad = textBox3.Text;
            textBox1.Text = textBox124.Text;
            textBox4.Text = textBox125.Text;
            textBox3.Text = textBox126.Text;
            // finally puts the main card's values back even if kartyukle throws, for example on a
            // non-numeric textBox124.
            try {
                kartyukle();
            } finally {
                textBox1.Text = anakart;
                textBox4.Text = anaad;
                textBox3.Text = anasoyad;
            }
        }
        #endregion
    }
}
