/*
 * Runs a device-discovery window: it lists network devices and routes their UDP messages into
 * grids and text boxes. When dataGridView2 becomes visible, it loads stored WAN entries from
 * ipler.txt and shows the host name and IPv4 addresses. If form1.checkBox1 is checked, it also
 * binds a UDP socket to port 30507 and sends a discovery request. ReceiveCallback gets each reply
 * on a pool thread, re-arms the receive and hands the text to AddDiscoveryEntry on the UI thread,
 * which turns PARITE replies into rows of dataGridView2 and dataGridView6. ReceiveCallback1 and
 * AddDiscoveryEntry1 treat datagrams the same way, matching senders against dataGridView6; pilk,
 * iki and udpbekle decide when each receive loop stops re-arming.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Sockets;

using System.Text;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Owner window; its checkBox1 decides in dataGridView2_VisibleChanged whether a discovery
        /// request is sent at all.
        /// </summary>
        public Form1 form1;
        /// <summary>
        /// Discovery stage: 0 until dataGridView2 is first shown, then 1, so the file load and
        /// socket bind happen once. Once it is above 1, ReceiveCallback stops reading and
        /// re-arming.
        /// </summary>
        public int pilk = 0;
        /// <summary>
        /// Once above 1, ReceiveCallback1 returns without reading or re-arming, which ends that
        /// receive loop.
        /// </summary>
        public int iki = 0;
        /// <summary>
        /// Address parts joined with dots by AddDiscoveryEntry1 and compared with a sender's
        /// address while Form5 is open.
        /// </summary>
        public static String i1, i2, i3, i4;
        /// <summary>
        /// Column and row of dataGridView2's current cell, kept up to date by
        /// dataGridView2_CurrentCellChanged.
        /// </summary>
        public int dgv1col;
        public int dgv1row;
        /// <summary>
        /// Discovery socket plus the endpoint passed by ref to EndReceive, which overwrites it with
        /// each sender's address; it is the state object given to BeginReceive.
        /// </summary>
        UdpState GlobalUDP;
        public byte[] buf = new byte[512];
        public byte[] logbuf = new byte[4096];
        public int tools = 0;
        public int tools1 = 0;
        public byte chksum = 0;
        public byte datasum = 0;
        /// <summary>
        /// Prefix joined directly to "ipler.txt", so it must already end with a path separator.
        /// </summary>
        public String directorym;
        public byte bsay = 0;
        public byte satir = 0;
        public String sifreg = "";
        public String sifree = "";
        public byte sifres = 0;
        public int ethhata = 0;
        public int dgw1r = 0;
        public int dgw1c = 0;
        public int dgw1e = 0;
        public int dgw2r = 0;
        public int dgw2c = 0;
        public int dgw2e = 0;
        public int dgw3r = 0;
        public int dgw3c = 0;
        public int dgw3e = 0;
        public int dgw5r = 0;
        public int dgw5c = 0;
        public int dgw5e = 0;
        public int row1 = 0;
        public int col1 = 0;
        public int row2 = 0;
        public int col2 = 0;
        public int row3 = 0;
        public int col3 = 0;
        public String row5 = "";
        public int col5 = 0;
        public int aynit = 0, nbag = 0, turb = 0, resimi = 0;
        public int datasay = 0;
        public int datatop = 0;
        public int transferhata = 0;
        public int transferaktif = 0;
        public int tusaktif = 0;
        public int netaktif = 0;
        public byte[] data = new byte[3040000];
        public byte path = 0;
        public String tpse = "";
        public int onl = 0;
        int satireee = 0;
        int sutuneee = 0;
        public int ilk512 = 0;
        public int yuzde = 0;
        public int yuzdes = 0;
        public String wsn = "";
        public String şstr = "";
        public int ind_buldu = 0;
        public int kullanici_sayisi = 0;
        public int port = 9747;
        public int satir13 = 0;
        /// <summary>
        /// Datagrams taken by ReceiveCallback; above 100 the receive is no longer re-armed. Only
        /// the first pass of dataGridView2_VisibleChanged resets it, so later resends don't restore
        /// the loop.
        /// </summary>
        public int udpbekle = 0;
        public int prsira = 0;
        public int kartsils = 0;
        public int sayfasayisi = 1;
        public String sfrl = "";
        public String aaaa = "";
        System.Globalization.CultureInfo enGB = new System.Globalization.CultureInfo("en-GB");
        IFormatProvider culture = new System.Globalization.CultureInfo("en-GB", true);
        public int nk = 0;
        public int nk2 = 0;
        public int nk3 = 0;
        public int lsn = 0;
        public byte[] kapidizin = new byte[100];
        public byte[] zkapidizin = new byte[100];
        TcpClient[] tcpClient = new TcpClient[99];
        /// <summary>
        /// Localized texts: lang3 and lang4 are the discovery error's text and caption, the
        /// lang110–lang154 values mark list lines to draw red, and lang161–lang166 fill the status
        /// columns of dataGridView2.
        /// </summary>
        String lang3 = "";
        String lang4 = "";
        String lang5 = "";
        String lang6 = "";
        String lang7 = "";
        String lang8 = "";
        String lang9 = "";
        String lang10 = "";
        String lang11 = "";
        String lang12 = "";
        String lang13 = "";
        String lang14 = "";
        String lang15 = "";
        String lang16 = "";
        String lang17 = "";
        String lang18 = "";
        String lang19 = "";
        String lang20 = "";
        String lang21 = "";
        String lang22 = "";
        String lang23 = "";
        String lang24 = "";
        String lang25 = "";
        String lang26 = "";
        String lang27 = "";
        String lang28 = "";
        String lang29 = "";
        String lang30 = "";
        String lang31 = "";
        String lang32 = "";
        String lang33 = "";
        String lang34 = "";
        String lang35 = "";
        String lang36 = "";
        String lang37 = "";
        String lang38 = "";
        String lang39 = "";
        String lang40 = "";
        String lang41 = "";
        String lang42 = "";
        String lang43 = "";
        String lang44 = "";
        String lang45 = "";
        String lang46 = "";
        String lang47 = "";
        String lang48 = "";
        String lang49 = "";
        String lang50 = "";
        String lang51 = "";
        String lang52 = "";
        String lang53 = "";
        String lang54 = "";
        String lang55 = "";
        String lang56 = "";
        String lang57 = "";
        String lang58 = "";
        String lang59 = "";
        String lang60 = "";
        String lang61 = "";
        String lang62 = "";
        String lang63 = "";
        String lang64 = "";
        String lang65 = "";
        String lang66 = "";
        String lang67 = "";
        String lang68 = "";
        String lang69 = "";
        String lang70 = "";
        String lang71 = "";
        String lang72 = "";
        String lang73 = "";
        String lang74 = "";
        String lang75 = "";
        String lang76 = "";
        String lang77 = "";
        String lang78 = "";
        String lang79 = "";
        String lang80 = "";
        String lang81 = "";
        String lang82 = "";
        String lang83 = "";
        String lang84 = "";
        String lang85 = "";
        String lang86 = "";
        String lang87 = "";
        String lang88 = "";
        String lang89 = "";
        String lang90 = "";
        String lang91 = "";
        String lang92 = "";
        String lang93 = "";
        String lang94 = "";
        String lang95 = "";
        String lang96 = "";
        String lang97 = "";
        String lang98 = "";
        String lang99 = "";
        String lang100 = "";
        String lang101 = "";
        String lang102 = "";
        String lang103 = "";
        String lang104 = "";
        String lang105 = "";
        String lang106 = "";
        String lang107 = "";
        String lang108 = "";
        String lang109 = "";
        String lang110 = "";
        String lang111 = "";
        String lang112 = "";
        String lang113 = "";
        String lang114 = "";
        String lang115 = "";
        String lang116 = "";
        String lang117 = "";
        String lang118 = "";
        String lang119 = "";
        String lang120 = "";
        String lang121 = "";
        String lang122 = "";
        String lang123 = "";
        String lang124 = "";
        String lang125 = "";
        String lang126 = "";
        String lang127 = "";
        String lang128 = "";
        String lang129 = "";
        String lang130 = "";
        String lang131 = "";
        String lang132 = "";
        String lang133 = "";
        String lang134 = "";
        String lang135 = "";
        String lang136 = "";
        String lang137 = "";
        String lang138 = "";
        String lang139 = "";
        String lang140 = "";
        String lang141 = "";
        String lang142 = "";
        String lang143 = "";
        String lang144 = "";
        String lang145 = "";
        String lang146 = "";
        String lang147 = "";
        String lang148 = "";
        String lang149 = "";
        String lang150 = "";
        String lang151 = "";
        String lang152 = "";
        String lang153 = "";
        String lang154 = "";
        String lang155 = "";
        String lang156 = "";
        String lang157 = "";
        String lang158 = "";
        String lang159 = "";
        String lang160 = "";
        String lang161 = "";
        String lang162 = "";
        String lang163 = "";
        String lang164 = "";
        String lang165 = "";
        String lang166 = "";
        String lang167 = "";
        String lang168 = "";
        String lang169 = "";
        String lang170 = "";
        String lang171 = "";
        String lang172 = "";
        String lang173 = "";
        String lang174 = "";
        String lang175 = "";
        String lang176 = "";
        String lang177 = "";
        String lang178 = "";
        String lang179 = "";
        String lang180 = "";
        String lang181 = "";
        String lang182 = "";
        String lang183 = "";
        String lang184 = "";
        String lang185 = "";
        String lang186 = "";
        String lang187 = "";
        String lang188 = "";
        String lang189 = "";
        String lang190 = "";
        String lang191 = "";
        String lang192 = "";
        String lang193 = "";
        String lang194 = "";
        String lang195 = "";
        String lang196 = "";
        String lang197 = "";
        String lang198 = "";
        String lang199 = "";
        String lang200 = "";
        String lang201 = "";
        String lang202 = "";
        String lang203 = "";
        String lang204 = "";
        String lang205 = "";
        String lang206 = "";
        String lang207 = "";
        String lang208 = "";
        String lang209 = "";
        String lang210 = "";
        String lang211 = "";
        String lang212 = "";
        String lang213 = "";
        String lang214 = "";
        String lang215 = "";
        String lang216 = "";
        String lang217 = "";
        /// <summary>
        /// Reply text, from its eleventh character on, from the device at i1.i2.i3.i4, stored by
        /// AddDiscoveryEntry1 while Form5 is open.
        /// </summary>
        public String mesajekran = "";
        public int kartyuklemedegiskeni = 0;
        public int fotovarmi = 0;
        public int kartvarmi = 0;
        int ekkart = 0;
        /// <summary>
        /// Switches five status lists to owner drawing and attaches the SetColor handlers, which
        /// pick each line's colour from its text.
        /// </summary>
        public Form2()
        {
            // Creates the list boxes, so it must run before they are configured below.
            InitializeComponent();
            listBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            listBox1.DrawItem += new DrawItemEventHandler(listBox1_SetColor);
            listBox11.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            listBox11.DrawItem += new DrawItemEventHandler(listBox11_SetColor);
            listBox6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            listBox6.DrawItem += new DrawItemEventHandler(listBox6_SetColor);
            listBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            listBox4.DrawItem += new DrawItemEventHandler(listBox4_SetColor);
            listBox8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            listBox8.DrawItem += new DrawItemEventHandler(listBox8_SetColor);
        }
        /// <summary>
        /// Draws one line of listBox1 red when its text contains lang143, lang138, lang144,
        /// lang145, lang146 or lang154, and green otherwise. Every match gives red, so the order of
        /// the tests changes nothing.
        /// </summary>
        private void listBox1_SetColor(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // When the box draws with no item, e.Index is -1 and Items[e.Index] throws; the empty
            // catch then skips drawing that line.
            try
            {
                // Background goes first so the selection highlight sits under the text rather than
                // over it.
                e.DrawBackground();
                Brush myBrush = Brushes.Black;
                String item = Convert.ToString(((ListBox)sender).Items[e.Index].ToString());
                if (item.Contains(lang143))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang138))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang144))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang145))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang146))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang154))
                {
                    myBrush = Brushes.Red;
                }
                else
                {
                    myBrush = Brushes.Green;
                }
                e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
                e.DrawFocusRectangle();
            }
            catch { }
        }
        /// <summary>
        /// Same red/green rule as listBox1_SetColor, but without lang154 among the red texts.
        /// </summary>
        private void listBox11_SetColor(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            try
            {
                e.DrawBackground();
                Brush myBrush = Brushes.Black;
                String item = Convert.ToString(((ListBox)sender).Items[e.Index].ToString());
                if (item.Contains(lang143))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang138))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang144))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang145))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang146))
                {
                    myBrush = Brushes.Red;
                }
                else
                {
                    myBrush = Brushes.Green;
                }
                e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
                e.DrawFocusRectangle();
            }
            catch { }
        }
        /// <summary>
        /// For listBox6, lines containing lang135, lang136, lang138, lang140, lang141, lang113,
        /// lang110 or lang111 are drawn red; all other lines are drawn green.
        /// </summary>
        private void listBox6_SetColor(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            try
            {
                e.DrawBackground();
                Brush myBrush = Brushes.Black;
                String item = Convert.ToString(((ListBox)sender).Items[e.Index].ToString());
                if (item.Contains(lang135))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang136))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang138))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang140))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang141))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang113))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang110))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang111))
                {
                    myBrush = Brushes.Red;
                }
                else
                {
                    myBrush = Brushes.Green;
                }
                e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
                e.DrawFocusRectangle();
            }
            catch { }
        }
        /// <summary>
        /// For listBox4, red marks lines containing lang143, lang138, lang149, lang151, lang144,
        /// lang145 or lang146; all other lines are green.
        /// </summary>
        private void listBox4_SetColor(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            try
            {
                e.DrawBackground();
                Brush myBrush = Brushes.Black;
                String item = Convert.ToString(((ListBox)sender).Items[e.Index].ToString());
                if (item.Contains(lang143))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang138))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang149))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang151))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang144))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang145))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang146))
                {
                    myBrush = Brushes.Red;
                }
                else
                {
                    myBrush = Brushes.Green;
                }
                e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
                e.DrawFocusRectangle();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Uses exactly the same rule as listBox1_SetColor: red for any of lang143, lang138,
        /// lang144, lang145, lang146 or lang154, otherwise green.
        /// </summary>
        private void listBox8_SetColor(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            try
            {
                e.DrawBackground();
                Brush myBrush = Brushes.Black;
                String item = Convert.ToString(((ListBox)sender).Items[e.Index].ToString());
                if (item.Contains(lang143))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang138))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang144))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang145))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang146))
                {
                    myBrush = Brushes.Red;
                }
                else if (item.Contains(lang154))
                {
                    myBrush = Brushes.Red;
                }
                else
                {
                    myBrush = Brushes.Green;
                }
                e.Graphics.DrawString(((ListBox)sender).Items[e.Index].ToString(), e.Font, myBrush, e.Bounds, StringFormat.GenericDefault);
                e.DrawFocusRectangle();
            }
            catch { }
        }
        /// <summary>
        /// Runs on the UI thread for each discovery reply. A first-time PARITE sender that passes
        /// the textBox18 filter becomes a new row in both dataGridView2 and dataGridView6, with the
        /// reply's fields decoded into columns. Any other message is skipped, and ip_oku is still
        /// called.
        /// </summary>
        public void AddDiscoveryEntry(object o)
        {
            // ReceiveCallback prepends the sender address, so s[0] is that address and s[1] is the
            // reply type.
            string[] s = ((string)o).Split('\n');
            String p = s[1].Trim();
            String dt;

            String prs = "";
            int ii;
            // RowCount minus one serves both as the search bound and as the index the next
            // Rows.Add(1) lands on, so the grid is expected to keep one trailing non-data row.
            int rsy = dataGridView2.RowCount - 1;
            if (p == "PARITE")
            {
                // A sender already listed in column 0 is ignored, so repeated replies never create
                // duplicate rows.
                for (ii = 0; ii < rsy; ii++)
                {
                    dt = Convert.ToString(dataGridView2[0, ii].Value);
                    if (s[0] == dt)
                    {
                        goto ti;
                    }
                }
                // ii2 shifts every later field index by one. When s[2] is at most four characters,
                // as with "ab", it is a port field and ii2 = 1. A longer s[2] means no port field,
                // so ii2 = 0.
                prs = s[2].Trim();
                int ii2 = 1;
                if (prs.Length > 4) ii2 = 0;
                // s[8 + ii2] is the field compared with textBox18 and later shown in column 10.
                prs = s[8 + ii2].Trim();
                // A box holding one or two spaces counts as empty, which disables the filter.
                if (textBox18.Text == " " || textBox18.Text == "  ") textBox18.Text = "";
                if (textBox18.Text != "" && textBox18.Text != prs)
                {
                    goto ti;
                }
                // listView1 gets the whole reply as subitems; ReceiveCallback stops re-arming once
                // it holds 100 items.
                listView1.Items.Add(new ListViewItem(((string)o).Split('\n')));

                // Both indexes are read before adding, so each one points at the row that its
                // Rows.Add(1) inserts.
                int stt = dataGridView2.RowCount - 1;
                int nn = dataGridView6.RowCount - 1;
                dataGridView2.Rows.Add(1);
                dataGridView6.Rows.Add(1);
                prs = s[0].Trim();
                dataGridView2[0, stt].Value = prs;
                dataGridView6[1, nn].Value = prs;
                if (ii2 == 1)
                {

                    // The port is two characters, low byte first. For example, codes 19 and 38
                    // give 19 + 38 × 256 = 9747.
                    prs = s[1 + ii2].Trim();
                    prs = prs.Substring(0, 1);
                    char tss = Convert.ToChar(prs);
                    byte dss = Convert.ToByte(tss);
                    ii = dss;
                    prs = s[1 + ii2].Trim();
                    prs = prs.Substring(1, 1);
                    tss = Convert.ToChar(prs);
                    dss = Convert.ToByte(tss);
                    ii += dss * 256;
                    // Any value outside 9747–9757 falls back to 9747.
                    if (ii < 9747 || ii > 9757) prs = "9747"; else prs = Convert.ToString(ii);
                    dataGridView2[1, stt].Value = prs;
                    dataGridView6[2, nn].Value = prs;
                }
                else
                {
                    // Without a port field the default is stored as an int, while the branch above
                    // stores a string.
                    dataGridView2[1, stt].Value = 9747;
                    dataGridView6[2, nn].Value = 9747;
                }

                // Column 2 always holds "PARITE" here, because only that reply type reaches this
                // point.
                prs = s[1].Trim();
                dataGridView2[2, stt].Value = prs;

                prs = s[2 + ii2].Trim();
                dataGridView2[3, stt].Value = prs;

                // dataGridView6 column 3 gets the same value that opens dataGridView2 column 4
                // below; AddDiscoveryEntry1 rebuilds it by cutting column 4 at its first space.
                prs = s[3 + ii2].Trim();
                dataGridView6[3, nn].Value = Convert.ToString(prs);

                prs = (Convert.ToString(s[3 + ii2].Trim()) + " " + Convert.ToString(s[4 + ii2].Trim()));
                dataGridView2[4, stt].Value = prs;
                // A status field starting with 'S' gets the checked icon and lang161; anything
                // else gets the question icon and lang162.
                prs = s[5 + ii2].Trim();
                prs = prs.Substring(0, 1);
                char ts = Convert.ToChar(prs);

                if (ts == 'S')
                {
                    prs = lang161;
                    dataGridView2[5, stt].Value = Properties.Resources.checked__1_;
                }
                else
                {
                    prs = lang162;
                    dataGridView2[5, stt].Value = Properties.Resources.question;
                }

                // "LAN" marks rows found by broadcast, while rows loaded from ipler.txt are marked
                // "WAN".
                dataGridView2[6, stt].Value = "LAN";
                dataGridView2[7, stt].Value = prs;

                // "0" maps to "H", and any other value maps to "E".
                prs = s[6 + ii2].Trim();
                if (prs == "0")
                {
                    dataGridView2[8, stt].Value = "H";
                }
                else
                {
                    dataGridView2[8, stt].Value = "E";
                }

                // Codes "1", "2" and "3" map to lang163–lang165; every other value, empty
                // included, maps to lang166.
                prs = s[7 + ii2].Trim();
                if (prs == "1")
                {
                    dataGridView2[9, stt].Value = lang163;
                }
                else if (prs == "2")
                {
                    dataGridView2[9, stt].Value = lang164;
                }
                else if (prs == "3")
                {
                    dataGridView2[9, stt].Value = lang165;
                }
                else
                {
                    dataGridView2[9, stt].Value = lang166;
                }

                prs = s[8 + ii2].Trim();
                dataGridView2[10, stt].Value = prs;
                prs = s[9 + ii2].Trim();
                dataGridView2[11, stt].Value = prs;
            ti: ;
            }
            // Runs for every datagram, including duplicates, filtered replies and non-PARITE
            // messages.
            ip_oku();
        }
        /// <summary>
        /// Handles a datagram from ReceiveCallback1. It keeps the last 20 raw messages in
        /// listBox13. While Form5 is open, it only stores the text from the device at i1.i2.i3.i4.
        /// Otherwise it fills the message boxes for a checked sender in dataGridView6, or copies a
        /// sender known in dataGridView2 into dataGridView6.
        /// </summary>
        public void AddDiscoveryEntry1(object o)
        {
            int rownbr;
            int kes = 0;
            String cnk;
            // listView2 is emptied on every call, so after each call its count is zero for
            // ReceiveCallback1's 100-item check.
            listView2.Items.Clear();
            string[] s = ((string)o).Split('\n');
            String sd = s[1].Trim();

            // 0x0a is '\n', so ipn is s[0] trimmed: the sender address.
            string[] s1 = ((string)o).Split((char)0x0a);
            String ipn = s1[0].Trim();

            listBox13.Items.Add(o);
            // The oldest entry drops once a 21st arrives, keeping at most 20.
            if (listBox13.Items.Count > 20) listBox13.Items.RemoveAt(0);

            // With Form5 open, the grids are left untouched.
            Form f = Application.OpenForms["Form5"];
            if (f != null)
            {
                goto nelistele;
            }

            // The first matching address decides the outcome: if its column 0 box is checked, the
            // message fields are shown, and either way the method returns.
            for (rownbr = 0; rownbr < (dataGridView6.RowCount - 1); rownbr++)
            {
                if (Convert.ToString(dataGridView6[1, rownbr].Value) == ipn)
                {
                    if (Convert.ToBoolean(dataGridView6[0, rownbr].Value))
                    {
                        // sd holds a flag at index 9 and text from index 10 on. If sd is shorter,
                        // Substring throws, the exception passes through Invoke, and
                        // ReceiveCallback1 swallows it.
                        textBox62.Text = sd.Substring(10);
                        textBox130.Text = sd.Substring(9, 1);
                        textBox66.Text = ipn;
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // A sender not yet in dataGridView6 but listed in dataGridView2 is added to
            // dataGridView6 with its port. Its text shows only on the next datagram.
            for (rownbr = 0; rownbr < (dataGridView2.Rows.Count - 1); rownbr++)
            {
                if (Convert.ToString(ipn) == Convert.ToString(dataGridView2[0, rownbr].Value))
                {
                    kes = dataGridView6.RowCount - 1;
                    dataGridView6.Rows.Add(1);
                    dataGridView6[1, kes].Value = ipn;
                    dataGridView6[2, kes].Value = dataGridView2[1, rownbr].Value;
                    cnk = Convert.ToString(dataGridView2[4, rownbr].Value);
                    // Column 4 is cut at its first space; "A B" gives "A", matching what
                    // AddDiscoveryEntry stored.
                    int ippx = cnk.IndexOf(" ");
                    String ippp = cnk.Substring(0, ippx);
                    dataGridView6[3, kes].Value = ippp;
                    break;
                }
            }
            // Keeps the non-Form5 path from falling into the label below.
            return;
        nelistele:
            cnk = i1 + "." + i2 + "." + i3 + "." + i4;
            // Pumps pending window messages before comparing.
            Application.DoEvents();

            if (cnk == ipn)
            {
                // Only the device matching i1.i2.i3.i4 updates mesajekran.
                mesajekran = sd.Substring(10);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread for each datagram on the discovery socket. The grids are
        /// touched only through the window's Invoke onto the UI thread (listView1, on a page not
        /// yet shown, has no handle, and under Mono its Invoke runs the call on this thread).
        /// </summary>
        public void ReceiveCallback(IAsyncResult ar)
        {
            // Once pilk is above 1, the datagram is left unread and no receive is started, so the
            // loop ends.
            if (pilk > 1) return;

            // At 100 or more discovered items, the callback likewise neither reads nor re-arms.
            if (listView1.Items.Count < 100)
            {
                try
                {
                    UdpState u = (UdpState)ar.AsyncState;
                    // EndReceive writes the sender into u.EP; bytes are decoded as ASCII.
                    string message = System.Text.Encoding.ASCII.GetString(u.UDPClient.EndReceive(ar, ref u.EP));
                    // CRLF becomes LF so that the handler's split on '\n' yields clean fields.
                    message = u.EP.Address.ToString() + "\n" + message.Replace("\r\n", "\n");
                    udpbekle++;
                    // From the 101st datagram on, each one is read but dropped, and no receive is
                    // re-armed.
                    if (udpbekle > 100) return;
                    // Re-arming comes before Invoke, so a handler exception, caught below, doesn't
                    // stop listening.
                    u.UDPClient.BeginReceive(new AsyncCallback(ReceiveCallback), u);
                    // Invoke blocks this pool thread until AddDiscoveryEntry finishes on the UI
                    // thread.
                    Invoke(new AddTolstDiscoveredDevices(AddDiscoveryEntry), message);
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Mirrors ReceiveCallback for AddDiscoveryEntry1, gated by iki and listView2's count. It
        /// has no datagram counter, so it keeps re-arming until one of those gates closes.
        /// </summary>
        public void ReceiveCallback1(IAsyncResult ar)
        {
            if (iki > 1) return;
            if (listView2.Items.Count < 100)
            {
                try
                {
                    UdpState u = (UdpState)ar.AsyncState;
                    string message = System.Text.Encoding.ASCII.GetString(u.UDPClient.EndReceive(ar, ref u.EP));
                    message = u.EP.Address.ToString() + "\n" + message.Replace("\r\n", "\n");
                    u.UDPClient.BeginReceive(new AsyncCallback(ReceiveCallback1), u);
                    Invoke(new AddTolstDiscoveredDevices(AddDiscoveryEntry1), message);
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// On the first call, this loads ipler.txt, lists local addresses and, if form1.checkBox1
        /// is checked, binds the socket and sends discovery. On later calls it only clears
        /// listView1 and resends the request. Every path except an error calls ip_oku and enables
        /// timer4.
        /// </summary>
        private void dataGridView2_VisibleChanged(object sender, EventArgs e)
        {
            int sayac = 0;
            // A new UdpClient is made when none exists or it has no underlying socket.
            if (GlobalUDP.UDPClient == null || GlobalUDP.UDPClient.Client == null) GlobalUDP.UDPClient = new UdpClient();
            int nm = 0;
            string ln;
            String prc = "";
            // Once pilk is set, the file load, address listing and bind are skipped.
            if (pilk != 0) goto ts;
            String pth = directorym + "ipler.txt";
            udpbekle = 0;
            // Each line is ';'-separated and needs at least 12 fields, with fields 5 and 6 unused.
            // Field 4 must contain a space, because the text before it becomes dataGridView6
            // column 3.
            if (System.IO.File.Exists(pth) == true)
            {
                StreamReader sr = new StreamReader(pth, System.Text.Encoding.GetEncoding("iso-8859-9"));
                while (sr.Peek() >= 0)
                {
                    ln = sr.ReadLine();
                    String[] ss3 = ln.Split(';');
                    String nbbb = ss3[0].Trim();
                    // nm counts from 0, which presumes both grids are empty on this first pass.
                    dataGridView2.Rows.Add();
                    dataGridView6.Rows.Add();
                    dataGridView2[0, nm].Value = nbbb;
                    dataGridView6[1, nm].Value = nbbb;
                    nbbb = ss3[1].Trim();
                    dataGridView2[1, nm].Value = nbbb;
                    dataGridView6[2, nm].Value = nbbb;
                    nbbb = ss3[2].Trim();
                    dataGridView2[2, nm].Value = nbbb;
                    nbbb = ss3[3].Trim();
                    dataGridView2[3, nm].Value = nbbb;
                    nbbb = ss3[4].Trim();
                    dataGridView2[4, nm].Value = nbbb;
                    prc = Convert.ToString(nbbb);
                    int ippx = prc.IndexOf(" ");
                    String ippp = prc.Substring(0, ippx);
                    dataGridView6[3, nm].Value = ippp;
                    nbbb = ss3[7].Trim();
                    dataGridView2[7, nm].Value = nbbb;
                    // Saved entries are marked WAN with the question icon until a reply says
                    // otherwise.
                    dataGridView2[6, nm].Value = "WAN";
                    dataGridView2[5, nm].Value = Properties.Resources.question;
                    nbbb = ss3[8].Trim();
                    dataGridView2[8, nm].Value = nbbb;
                    nbbb = ss3[9].Trim();
                    dataGridView2[9, nm].Value = nbbb;
                    nbbb = ss3[10].Trim();
                    dataGridView2[10, nm].Value = nbbb;
                    nbbb = ss3[11].Trim();
                    dataGridView2[11, nm].Value = nbbb;
                    nm++;
                }
                sr.Close();
            }

            String hostName = "";
            String cstr = "";
            hostName = Dns.GetHostName();
            IPHostEntry hostEnt = Dns.GetHostEntry(hostName);
            IPAddress[] hostAddr = hostEnt.AddressList;
            String uuy = "";
            for (int ij = 0; ij < hostAddr.Length; ij++)
            {
                string[] cm = hostAddr[ij].ToString().Split('.');
                uuy = cm[0].Trim();
                if (SayiMi(uuy))
                {
                    cstr = cstr + hostAddr[ij].ToString() + "  ";
                }
            }
            textBox19.Text = hostName;
            // Addresses are separated by two spaces.
            textBox20.Text = cstr;

            // With broadcasting off, no socket is bound; only the list is refreshed and timer4 is
            // started.
            if (!form1.checkBox1.Checked)
            {
                if (pilk == 0)
                {
                    pilk = 1;
                }
                ip_oku();
                goto dd;
            }
            // First-time setup; pilk = 1 stops this block from binding the same socket again.
            if (pilk == 0)
            {
                satir = 0;
                pilk = 1;
                try
                {
                    // Used as the ref endpoint of EndReceive, which overwrites it with each
                    // sender.
                    GlobalUDP.EP = new IPEndPoint(IPAddress.Parse("255.255.255.255"), 30507);
                    IPEndPoint localEP = new IPEndPoint(IPAddress.Any, 30507);
                    byte[] sendBytes = Encoding.ASCII.GetBytes("Discovery: Who is out there?");
                    // Binding to 30507 on all interfaces means replies to that port reach this
                    // socket.
                    GlobalUDP.UDPClient.Client.Bind(localEP);
                    GlobalUDP.UDPClient.EnableBroadcast = true;
                    GlobalUDP.UDPClient.MulticastLoopback = false;
                    // The receive is started before the request goes out.
                    GlobalUDP.UDPClient.BeginReceive(new AsyncCallback(ReceiveCallback), GlobalUDP);
                    // The request goes to the yayin_adresi setting, not to EP.
                    GlobalUDP.UDPClient.Send(sendBytes, sendBytes.Length, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.yayin_adresi), 30507));
                }
                catch { MessageBox.Show(lang3, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); Console.Beep(700, 50); return; }
            }
        // Every call with broadcasting on reaches here, so the first pass sends the request a
        // second time.
        ts:
            try
            {
                // Clearing listView1 restarts ReceiveCallback's 100-item count for the new round.
                listView1.Items.Clear();
                sayac++;
                if (sayac > 50)
                {
                    try
                    {
                        GlobalUDP.UDPClient.Close();
                    }
                    catch (Exception) { }
                    try
                    {
                        GlobalUDP.UDPClient.Client.Close();
                    }
                    catch (Exception) { }
                    goto tt;
                }
                byte[] sendBytes = Encoding.ASCII.GetBytes("Discovery: Who is out there?");
                GlobalUDP.UDPClient.Send(sendBytes, sendBytes.Length, new IPEndPoint(IPAddress.Parse(Properties.Settings.Default.yayin_adresi), 30507));
            }
            catch { MessageBox.Show(lang3, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error); Console.Beep(700, 50); return; }
        tt:
            ip_oku();
        // Reached from both modes, so timer4 runs whether or not discovery was sent.
        dd:
            timer4.Enabled = true;
       }
        /// <summary>
        /// Returns true when every character passes char.IsNumber, which also accepts non-ASCII
        /// digits. An empty string returns true.
        /// </summary>
        private bool SayiMi(string text)
        {
            string plaka = text;
            for (int i = 0; i < plaka.Length; i++)
            {
                char karakter = plaka[i];
                if (!char.IsNumber(karakter))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Closing this window ends the whole application.
        /// </summary>
        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
             Application.Exit();
        }

        /// <summary>
        /// Stores the current cell's position for later use. CurrentCell is null when the grid has
        /// no current cell, so the early return avoids dereferencing it.
        /// </summary>
        private void dataGridView2_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dataGridView2.CurrentCell == null)
            {
                return;
            }
            dgv1col = dataGridView2.CurrentCell.ColumnIndex;
            dgv1row = dataGridView2.CurrentRow.Index;
        }
    }
}
