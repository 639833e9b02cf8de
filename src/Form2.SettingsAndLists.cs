/*
 * Keeps two folder settings in path.txt, polls the panels listed in dataGridView1 over TCP,
 * maintains ipler.txt from edits in dataGridView2, and fills grids and combo boxes from the SQL CE
 * database at conString. On each timer9 tick one panel row is chosen, a request frame is built in
 * ethtx9, and four-byte records from the reply are gathered into data. A transfer can span several
 * ticks, linked by aynit, nbag, datau and datasayisi. A verified transfer is staged in gecici.txt,
 * then appended with running numbers to data.txt and to files named from each line's date part.
 * The path field gates writes to path.txt, so that filling the boxes from the file does not
 * rewrite it.
 */
using System;
using System.IO;
using System.Data;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Data.SqlServerCe;


namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        #region Uygulama Başlat

        /// <summary>
        /// Rewrites path.txt only while path is non-zero, one value per line: textBox33, textBox34,
        /// textBox32, the radio flag, then textBox18. path_oku reads the file back by these same
        /// indices, so the order must stay in step with it.
        /// </summary>
        void textBox34_TextChanged(object sender, EventArgs e)
        {
            if (path != 0)
            {
                string directory = directorym;
                string fileName = directory + "path.txt";
                // Deleting first and then calling AppendText makes this an overwrite, so the file
                // always holds exactly the five current lines.
                if (File.Exists(fileName)) File.Delete(fileName);
                StreamWriter sw = File.AppendText(fileName);
                String log;

                log = textBox33.Text;
                sw.WriteLine(log);

                log = textBox34.Text;
                sw.WriteLine(log);

                // An empty textBox32 is set to "8" in the box itself before it is saved, so both
                // the screen and the file show the default.
                if (textBox32.Text == "") textBox32.Text = "8";
                log = textBox32.Text;
                sw.WriteLine(log);

                // Only "1" is tested on reading; any other value, including "0", selects
                // radioButton15.
                if (radioButton13.Checked) log = "1"; else log = "0";
                sw.WriteLine(log);

                log = textBox18.Text;
                sw.WriteLine(log);

                sw.Close();
            }
        }
        /// <summary>
        /// A click in either folder box turns on path.txt writing. Nothing here sets path back to
        /// 0, so it stays on for the rest of the session.
        /// </summary>
        private void textBox33_MouseClick(object sender, MouseEventArgs e)
        {
            path = 1;
        }

        private void textBox34_MouseClick(object sender, MouseEventArgs e)
        {
            path = 1;
        }

        /// <summary>
        /// path.txt oku: puts the five lines the writers above keep back into their boxes, with
        /// path at 0 so that filling them does not rewrite the file.
        /// </summary>
        void path_oku()
        {
            string fileName = directorym + "path.txt";
            if (!File.Exists(fileName)) return;
            // Indices 0 to 4 are read without a length check, so a path.txt with fewer than five
            // lines throws here.
            string[] satir = File.ReadAllLines(fileName);
            byte eski = path;
            path = 0;
            textBox33.Text = satir[0];
            textBox34.Text = satir[1];
            textBox32.Text = satir[2];
            if (satir[3] == "1") radioButton13.Checked = true; else radioButton15.Checked = true;
            textBox18.Text = satir[4];
            path = eski;
        }
        #endregion

        #region Ethernet 9

        /// <summary>
        /// Advances one step of the panel download each time the timer fires. When aynit is not 1,
        /// a new transfer starts on the next enabled row. When aynit is 1, the same row, connection
        /// and buffer carry on with the next packet number. It always returns after at most one
        /// request and reply, plus an acknowledgement when a transfer completes.
        /// </summary>
        private void timer9_Tick_1(object sender, EventArgs e)
        {

            // aynit is 1 only after a packet whose first byte was '1'. In that case the buffer and
            // the row index must survive into this tick.
            if (aynit != 1)
            {
                // The buffer is refilled with 3,040,000 ASCII spaces (0x20), and datau is reset to
                // the write position 0 for the new transfer.
                string veri = new string(' ', 3040000);
                data = Encoding.ASCII.GetBytes(veri);
                datau = 0;
                datasayisi = 0;
                chksum = 0;

                // Rows are visited round robin, and the grid's new row at the end is left out.
                // With RowCount 4, nbag runs 0, 1, 2, and then 2 increments to 3, which is >= 3,
                // so it wraps to 0.
                nbag++;
                if (nbag >= dataGridView1.RowCount - 1) { nbag = 0; }

                // An unticked row, or an empty address below, returns with aynit still 0, so the
                // next tick moves on to the following row.
                if (!Convert.ToBoolean(dataGridView1[0, nbag].Value)) return;

                Object tps = dataGridView1[1, nbag].Value;

                port = Convert.ToInt32(dataGridView1[2, nbag].Value);

                tpsonl = Convert.ToString(tps);

                if (tpsonl == "")
                {
                    return;
                }

                string tpss = Convert.ToString(dataGridView1[3, nbag].Value);
                // The two characters at positions 1 and 2 of column 3 become the terminal id. For
                // example, "T05" gives "05" and then 5. A value shorter than three characters
                // throws.
                tpss = tpss.Substring(1, 2);

                terminalid = Convert.ToInt16(tpss);
            }


            // An open connection for this row is reused. Only a missing or dropped client is
            // replaced.
            if ((tcpClient[nbag] == null) || (!tcpClient[nbag].Connected))
            {
                // Keeps the live list short: above 40 entries it is cleared outright, otherwise
                // the oldest are removed until 20 remain.
                while (listBox7.Items.Count > 40) { listBox7.Items.Clear(); }
                while (listBox7.Items.Count > 20)
                {
                    listBox7.Items.RemoveAt(0);
                }

                tcpClient[nbag] = new System.Net.Sockets.TcpClient();

                try
                {
                    // The connect is waited on for at most 1000 ms. A timeout or an exception ends
                    // the tick without changing aynit, so the same state is retried on the next
                    // tick.
                    if (!tcpClient[nbag].ConnectAsync(tpsonl, port).Wait(1000))
                    {
                        // connection timeout
                        return;
                    }
                    tcpClient[nbag].ReceiveBufferSize = 516;
                }

                catch
                {
                    return;
                }
            }

            // The bar steps once per tick and wraps to 0 after 127, so it shows activity rather
            // than progress.
            progressBar1.Value++;
            progressBar1.Maximum = 128;
            if (progressBar1.Value > 127) { progressBar1.Value = 0; }


            byte stop = 0;
            int resimio = 0;
            int g = 1;
            int a = 1;
            int o1 = 1;

            // Request frame: byte 1 carries the packet number datasayisi, and byte 7 is the sum of
            // bytes 0 to 6 mod 256. For packet 0 that is 0x97 + 0 + 0 + 1 = 0x98. For packet 3 it
            // is 0x9B. Byte 8 is outside the sum.
            ethtx9[0] = 0x97;//0
            ethtx9[1] = datasayisi;//1
            ethtx9[2] = 0;//2
            ethtx9[3] = 1;//3
            ethtx9[4] = 0;//4
            ethtx9[5] = 0;//5
            ethtx9[6] = 0;//6
            ethtx9[8] = 9; //8
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256); //7

            // The code below reads the array bytes after no(1) returns. Both the request and the
            // reply go through the shared ethtx9 and bytes fields.
            no(1);


            // ASCII '1' is handled as "more packets follow" and '2' as "last packet". Any other
            // first byte falls through to the shared close at the end.
            if ((bytes[0] == '1') || (bytes[0] == '2'))
            {
                // A packet whose first record byte is 0x20 carries nothing. The first packet
                // (datasayisi 0) must also start with a 0x80 record, so any other first packet is
                // dropped.
                if ((bytes[1] != 0x20) && !((datasayisi == 0) && (bytes[1] != 0x80)))
                {
                    // The reply is read as 128 groups of four bytes starting at index 1 (q = 1, 5,
                    // … 513). Every group that is not a marker is copied whole into data at datau.
                    for (int q = 1; q < 514; q = q + 4)
                    {
                        byte b = bytes[q];

                        if (b == 0x20) // byte sonu
                        {
                            break;
                        }

                        // A 0x40 group is the trailer. Its second byte is the expected byte sum,
                        // and its third byte is the expected count of record bytes mod 256.
                        if (b == 0x40)
                        {
                            chksum = bytes[q + 1];
                            datasum = bytes[q + 2];
                            break;
                        }

                        data[datau] = bytes[q + 0];
                        datau++;
                        data[datau] = bytes[q + 1];
                        datau++;
                        data[datau] = bytes[q + 2];
                        datau++;
                        data[datau] = bytes[q + 3];
                        datau++;
                    }

                    // More packets follow, so the packet number is bumped and aynit is set. The
                    // connection is left open, and the next tick asks this same panel for the next
                    // packet.
                    if (bytes[0] == '1')
                    {
                        datasayisi++; aynit = 1; transferhata = 0; return;
                    }

                    // Two checks must both pass. First, datau mod 256 must equal datasum: 8 copied
                    // bytes need datasum 8, and 264 bytes also give 8. Second, the byte-wrapped
                    // sum of all copied bytes must equal chksum.
                    var chksumo = datau % 256;

                    int scksum2 = System.Convert.ToInt32(datasum);

                    stop = 0;

                    for (int pqr = 0; pqr < datau; pqr++)
                    {
                        stop = stop += data[pqr];
                    }

                    // The checks pass only while no gecici.txt is left over in the working
                    // directory. If one remains, the data goes to the failure branch below.
                    if ((scksum2 == chksumo) && (chksum == stop) && !File.Exists("gecici.txt"))
                    {
                        aynit = 0;

                        string fileName = "gecici.txt";
                        // gecici.txt is written and read back with the iso-8859-9 encoding and
                        // holds one line per time record of this transfer.
                        StreamWriter sw = new StreamWriter(fileName, true, System.Text.Encoding.GetEncoding("iso-8859-9"));
                        int o = 0;

                        resimio = 0;
                        while (o < datau)
                        {
                            int x1 = System.Convert.ToByte(data[o + 0]);
                            int x2 = System.Convert.ToByte(data[o + 1]);
                            int x3 = System.Convert.ToByte(data[o + 2]);
                            int x4 = System.Convert.ToByte(data[o + 3]);

                            // A record starting with 0x80 only sets g, a and o1 for the records
                            // after it. Records that come before any such record use the defaults
                            // 1, 1, 1, which give "01-01-2001".
                            if (x1 == 0x80)
                            {
                                g = x2;
                                a = x3;
                                o1 = x4;
                            }

                            else
                            {
                                // Example: g=5, a=3, o1=24 and the record 14, 30, 0x01, 0x2C give
                                // "05-03-2024  14:30  00300" followed by resimio, which is always
                                // 00 here. The last field is the two-digit terminal id.
                                string log8 = g.ToString("00") + "-" + a.ToString("00") + "-20" + o1.ToString("00") + "  " + x1.ToString("00") + ":" + x2.ToString("00") + "  " + ((x3 * 256) + x4).ToString("00000") + "  " + resimio.ToString("00") + "  " + terminalid.ToString("00");

                                // The on-screen lines end with the raw column 3 text of the panel
                                // row. The file line log8 ends with the parsed terminalid instead.
                                string log1 = g.ToString("00") + "-" + a.ToString("00") + "-20" + o1.ToString("00") + "  " + x1.ToString("00") + ":" + x2.ToString("00") + "  " + ((x3 * 256) + x4).ToString("00000") + "  " + resimio.ToString("00") + "  " + Convert.ToString(dataGridView1[3, nbag].Value);
                                string log2 = g.ToString("00") + "-" + a.ToString("00") + "-20" + o1.ToString("00") + "  " + x1.ToString("00") + ":" + x2.ToString("00") + "  " + ((x3 * 256) + x4).ToString("00000") + "  " + resimio.ToString("00") + "  " + Convert.ToString(dataGridView1[3, nbag].Value);

                                listBox7.Items.Add(log1);
                                listBox12.Items.Add(log2);

                                // resimi keeps only the value of the last record, while datasay
                                // counts every time record across all transfers.
                                resimi = x3 * 256 + x4;
                                datasay++;

                                sw.WriteLine(log8);
                            }

                            o = o + 4;
                        }

                        sw.Close();

                        // The staged file is read back only to count its lines. A transfer made
                        // only of 0x80 records gives 0 lines and takes the failure branch.
                        int noline = 0;
                        StreamReader sr0 = new StreamReader("gecici.txt", System.Text.Encoding.GetEncoding("iso-8859-9"));
                        while (sr0.Peek() >= 0)
                        {
                            sr0.ReadLine();
                            noline++;
                        }
                        sr0.Close();

                        if (noline > 0)
                        {
                            aynit = 0;

                            transferhata = 0;
                            // Acknowledge frame: 0x08 with byte 1 = 1, so byte 7 is 0x08 + 1 = 9.
                            // Only a reply starting with '1' lets the records be stored.
                            ethtx9[0] = 0x08;
                            ethtx9[1] = 1;
                            ethtx9[2] = 0;
                            ethtx9[3] = 0;
                            ethtx9[4] = 0;
                            ethtx9[5] = 0;
                            ethtx9[6] = 0;
                            ethtx9[8] = 9; //8
                            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256); //7

                            no(1);
                            // On a refused acknowledgement, polling stops and gecici.txt stays on
                            // disk. While it exists, the checksum branch above is not taken.
                            if (bytes[0] != '1')
                            {
                                rchmesaj.Text = lang113; timer1.Enabled = true; rchmesaj.Visible = true; tools = 0; tusaktif = 0;
                                Message.Beep(700, 50);
                                timer9.Enabled = false;
                                return;
                            }

                            string datapath;

                            string directory1 = textBox33.Text;

                            // New lines are numbered on from data.txt's current line count. With
                            // 120 existing lines and 3 staged lines, they are written as
                            // 0000000121, 0000000122 and 0000000123. A missing folder is created
                            // first.
                            long numberOflines = 0;

                            datapath = directory1 + "data.txt";

                            if (File.Exists(datapath))
                            {
                                StreamReader sr = new StreamReader(datapath, System.Text.Encoding.GetEncoding("iso-8859-9"));

                                while (sr.Peek() >= 0)
                                {
                                    sr.ReadLine();
                                    numberOflines++;
                                }

                                sr.Close();
                            }
                            else
                            {
                                if (!Directory.Exists(directory1)) Directory.CreateDirectory(directory1);
                            }

                            StreamWriter swxd = File.AppendText(datapath);
                            StreamReader sryg = new StreamReader("gecici.txt", System.Text.Encoding.GetEncoding("iso-8859-9"));

                            int numberOflines2 = 0;
                            while (sryg.Peek() >= 0)
                            {
                                long numberOflines4 = numberOflines + numberOflines2 + 1;
                                numberOflines2++;
                                string line3 = sryg.ReadLine();

                                string line4 = numberOflines4.ToString("0000000000") + "  " + line3;
                                swxd.WriteLine(line4);

                            }
                            swxd.Close();
                            sryg.Close();


                            // Characters 3 to 9 of a staged line are the "a-20o1" part of the
                            // date. For "05-03-2024  …" that is "03-2024", which names the file
                            // "03-2024.txt" in the textBox34 folder.
                            StreamReader skong = new StreamReader("gecici.txt", System.Text.Encoding.GetEncoding("iso-8859-9"));

                            string lineg = skong.ReadLine();

                            string lines = Convert.ToString(lineg);
                            lines = lines.Substring(3, 7);
                            skong.Close();

                            string previosline = lines;

                            datapath = textBox34.Text + lines + ".txt";

                            // The first file's numbering continues from its existing line count,
                            // in the same way as data.txt.
                            long numberOflines7 = 0;

                            if (File.Exists(datapath))
                            {
                                StreamReader sr87 = new StreamReader(datapath, System.Text.Encoding.GetEncoding("iso-8859-9"));

                                while (sr87.Peek() >= 0)
                                {
                                    sr87.ReadLine();
                                    numberOflines7++;
                                }

                                sr87.Close();
                            }
                            else
                            {
                                if (!Directory.Exists(textBox34.Text)) Directory.CreateDirectory(textBox34.Text);
                            }

                            StreamReader sryfg = new StreamReader("gecici.txt", System.Text.Encoding.GetEncoding("iso-8859-9"));

                            while (sryfg.Peek() >= 0)
                            {
                                lineg = sryfg.ReadLine();

                                lines = Convert.ToString(lineg);
                                lines = lines.Substring(3, 7);

                                // When the date part changes within a batch, the target file
                                // switches and numbering restarts at 1. The new file's existing
                                // lines are not counted.
                                if (lines != previosline)
                                {
                                    previosline = lines;

                                    datapath = textBox34.Text + lines + ".txt";

                                    numberOflines7 = 0;
                                }

                                // The target file is opened and closed for every line, so a switch
                                // of file between lines needs no extra handling.
                                StreamWriter swxd5 = File.AppendText(datapath);

                                long numberOflines41 = numberOflines7 + 1;

                                numberOflines7++;

                                string line42 = numberOflines41.ToString("0000000000") + "  " + lineg;
                                swxd5.WriteLine(line42);

                                swxd5.Close();
                            }

                            sryfg.Close();

                            // The staged file is removed only after both stores have been written,
                            // which clears the way for the next transfer's check.
                            File.Delete("gecici.txt");


                            // turb 0 closes the socket after each completed transfer. Any other
                            // value keeps it open for reuse on the next tick of this row.
                            if (turb == 0)
                            {
                                try
                                {
                                    tcpClient[nbag].Close();
                                }
                                catch
                                {

                                }
                            }


                            // On success the text is set from lang104, the row's column 3 and
                            // lang105, but rchmesaj is left hidden. aynit 0 makes the next tick
                            // move on to the next row.
                            rchmesaj.Text = lang104 + " " + dataGridView1[3, nbag].Value + " " + lang105; timer1.Enabled = true; rchmesaj.Visible = false; tools = 0;
                            aynit = 0;
                            return;
                        }

                        else
                        {
                            // Checksum mismatch, or a leftover gecici.txt: the socket is closed as
                            // above, lang116 is reported, and the staged file is deleted. This
                            // also removes a leftover file, so the next transfer can pass.
                            if (turb == 0)
                            {
                                try
                                {
                                    tcpClient[nbag].Close();
                                }
                                catch
                                {

                                }
                            }


                            rchmesaj.Text = lang104 + " " + dataGridView1[3, nbag].Value + " " + lang116; timer1.Enabled = true; rchmesaj.Visible = false; tools = 0;
                            aynit = 0;
                            File.Delete("gecici.txt");
                            return;
                        }
                    }
                }
            }

            // Replies that carry no records, or an unexpected first byte, end here. Resetting
            // aynit drops any partly gathered multi-packet transfer.
            if (turb == 0)
            {
                try
                {
                    tcpClient[nbag].Close();
                }
                catch
                {

                }
            }


            tusaktif = 0;
            aynit = 0;
        }
        #endregion


        #region butonlar
        /// <summary>
        /// Stores dataGridView2 edits in ipler.txt. An edit in column 0 adds that row's line after
        /// a duplicate check. An edit in columns 1 to 4 rewrites the whole file from the grid.
        /// After either branch, or when any other column is edited, ip_oku is called.
        /// </summary>
        private void dataGridView2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            // The dgw edit flags are cleared first. Only the duplicate case below sets dgw1e
            // again, together with the cell it refers to.
            dgw1e = 0; dgw2e = 0; dgw3e = 0;
            int r = e.RowIndex;
            int c = e.ColumnIndex;

            // The branch follows the grid's current cell, while the row to read comes from
            // e.RowIndex.
            if (dataGridView2.CurrentCell.ColumnIndex == 0)
            {
                string tm, la, ugt, bs, dls;

                string dsip;

                tm = " ";
                la = " ";
                ugt = " ";
                bs = " ";
                dls = " ";


                string directory1 = directorym;


                dsip = directory1 + "ipler.txt";




                // The bar's maximum is the row count, but it only moves to 1 and back to 0 around
                // this single row.
                progressBar1.Value = 0;
                progressBar1.Maximum = dataGridView2.RowCount;

                progressBar1.Value++;

                String emaila;
                // Convert.ToString on an empty cell's null value gives "", so an empty key skips
                // all writing below.
                emaila = Convert.ToString(dataGridView2[0, r].Value);

                tm = Convert.ToString(dataGridView2[1, r].Value);
                la = Convert.ToString(dataGridView2[2, r].Value);
                ugt = Convert.ToString(dataGridView2[3, r].Value);
                bs = Convert.ToString(dataGridView2[4, r].Value);
                dls = lang161;


                emaila = emaila.Substring(0, emaila.Length);
                if (emaila != "")
                {
                    // With no file yet, the line is written without a duplicate check.
                    if (!File.Exists(dsip))
                    {
                        StreamWriter sw79 = File.AppendText(dsip);
                        // Line layout is: address;col1;col2;col3;col4; ; ;lang161;col8;col9;col10;col11; with two
                        // blank fields and a trailing separator, the twelve fields the loader reads.
                        string log779 = emaila + ";" + tm + ";" + la + ";" + ugt + ";" + bs + "; ; ;" + dls + ";" + dataGridView2[8, r].Value + ";" + dataGridView2[9, r].Value + ";" + dataGridView2[10, r].Value + ";" + dataGridView2[11, r].Value + ";";
                        sw79.WriteLine(log779);
                        sw79.Close();
                    }
                    else
                    {
                        bool kayitli = false;

                        // The key is compared with the trimmed first field of each line. The
                        // edited key itself is not trimmed, so a key with surrounding spaces never
                        // matches.
                        StreamReader sryhsne = new StreamReader(dsip, System.Text.Encoding.GetEncoding("iso-8859-9"));

                        while (sryhsne.Peek() >= 0)
                        {

                            string linehsne = sryhsne.ReadLine();
                            string[] colhsne = linehsne.Split(';');

                            string stringtextboxhsne3 = colhsne[0].Trim();
                            if (stringtextboxhsne3 == emaila)
                            {
                                kayitli = true;
                                break;
                            }

                        }

                        sryhsne.Close();

                        // A duplicate is reported and not written. The edited cell's column and
                        // row are saved in dgw1c and dgw1r, with dgw1e = 1, and timer3 is started
                        // to act on them.
                        if (kayitli)
                        {
                            System.Windows.Forms.MessageBox.Show(lang12, lang9, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            dgw1c = c;
                            dgw1r = r;
                            dgw1e = 1;
                            timer3.Enabled = true;
                        }
                        else
                        {
                            StreamWriter swhsne = File.AppendText(dsip);

                            string log7 = emaila + ";" + tm + ";" + la + ";" + ugt + ";" + bs + "; ; ;" + dls + ";" + dataGridView2[8, r].Value + ";" + dataGridView2[9, r].Value + ";" + dataGridView2[10, r].Value + ";" + dataGridView2[11, r].Value + ";";
                            swhsne.WriteLine(log7);
                            swhsne.Close();
                        }
                    }


                    rchmesaj.Text = lang117; timer1.Enabled = true; rchmesaj.Visible = true; tools = 0; tusaktif = 0;
                    progressBar1.Value = 0;
                }

            }

            // Any edit in columns 1 to 4 rebuilds the whole file from the grid. Columns 5 to 7 are
            // not stored, and their places in each line are filled by the two blanks and lang161.
            if ((dataGridView2.CurrentCell.ColumnIndex == 1) || (dataGridView2.CurrentCell.ColumnIndex == 2) || (dataGridView2.CurrentCell.ColumnIndex == 3) || (dataGridView2.CurrentCell.ColumnIndex == 4))
            {
                string emails, tm, la, ugt, bs, dls;
                tm = " ";
                la = " ";
                ugt = " ";
                bs = " ";
                dls = " ";

                string dsip = directorym + "ipler.txt";

                // The file is deleted and recreated, so it ends up holding exactly the rows kept
                // by the loop below.
                File.Delete(dsip);
                StreamWriter swhsne = File.AppendText(dsip);


                // RowCount - 1 leaves out the grid's empty new row.
                for (int i = 0; i < dataGridView2.RowCount - 1; i++)
                {
                    emails = Convert.ToString(dataGridView2[0, i].Value);



                    tm = Convert.ToString(dataGridView2[1, i].Value);
                    la = Convert.ToString(dataGridView2[2, i].Value);
                    ugt = Convert.ToString(dataGridView2[3, i].Value);
                    bs = Convert.ToString(dataGridView2[4, i].Value);
                    dls = lang161;


                    emails = emails.Substring(0, emails.Length);
                    if (emails == "")
                    {
                        continue;
                    }

                    // Rows whose column 6 reads "LAN" are left out of the rewritten file. The
                    // column 0 branch above writes its row without this test.
                    if (Convert.ToString(dataGridView2[6, i].Value) != "LAN")
                    {
                        string log7 = emails + ";" + tm + ";" + la + ";" + ugt + ";" + bs + "; ; ;" + dls + ";" + dataGridView2[8, i].Value + ";" + dataGridView2[9, i].Value + ";" + dataGridView2[10, i].Value + ";" + dataGridView2[11, i].Value + ";";
                        swhsne.WriteLine(log7);
                    }

                }


                swhsne.Close();

                rchmesaj.Text = lang118; timer1.Enabled = true; rchmesaj.Visible = true; tools = 0; tusaktif = 0;
                progressBar1.Value = 0;
            }

            // The list is reloaded after every end of edit, whether or not the file was changed.
            ip_oku();
            tusaktif = 0;

        }
        #endregion


        #region button3

        /// <summary>
        /// A right click asks for confirmation and then removes the current row, unless it is the
        /// new row. ipler.txt is rebuilt with the same rules as an edit in columns 1 to 4.
        /// </summary>
        private void dataGridView2_MouseDown(object sender, MouseEventArgs e)
        {

            string emails, tm, la, ugt, bs, dls, log7;
            if (e.Button == MouseButtons.Right)
            {
                if (System.Windows.Forms.MessageBox.Show(lang13, lang14, MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    int SelectedIndex = dataGridView2.CurrentRow.Index;
                    if (!dataGridView2.CurrentRow.IsNewRow) dataGridView2.Rows.RemoveAt(SelectedIndex);
                }

                tm = " ";
                la = " ";
                ugt = " ";
                bs = " ";
                dls = " ";




                // The file is rebuilt even when the question is cancelled, so a right click always
                // rewrites ipler.txt from the current grid.
                string dsip = directorym + "ipler.txt";

                File.Delete(dsip);
                StreamWriter swhsne = File.AppendText(dsip);


                for (int i = 0; i < dataGridView2.RowCount - 1; i++)
                {
                    emails = Convert.ToString(dataGridView2[0, i].Value);




                    tm = Convert.ToString(dataGridView2[1, i].Value);
                    la = Convert.ToString(dataGridView2[2, i].Value);
                    ugt = Convert.ToString(dataGridView2[3, i].Value);
                    bs = Convert.ToString(dataGridView2[4, i].Value);
                    dls = lang161;


                    emails = emails.Substring(0, emails.Length);
                    if (emails == "")
                    {
                        continue;
                    }

                    if (Convert.ToString(dataGridView2[6, i].Value) != "LAN")
                    {
                        log7 = emails + ";" + tm + ";" + la + ";" + ugt + ";" + bs + "; ; ;" + dls + ";" + dataGridView2[8, i].Value + ";" + dataGridView2[9, i].Value + ";" + dataGridView2[10, i].Value + ";" + dataGridView2[11, i].Value + ";";
                        swhsne.WriteLine(log7);
                    }

                }


                swhsne.Close();

                rchmesaj.Text = lang118; timer1.Enabled = true; rchmesaj.Visible = true; tools = 0; tusaktif = 0;
                progressBar1.Value = 0;

            }



            // This reload runs for every mouse button, not only after a right click.
            ip_oku();

        }
        #endregion

        #region terminal 


        /// <summary>
        /// Saves the current panel (row nbag) into table terminal, keyed by terminalid. It tries an
        /// INSERT first and falls back to an UPDATE of tanim.
        /// </summary>
        void terminal_yaz()
        {

            using (SqlCeConnection cnn = new SqlCeConnection(conString))
            {

                // The open is not wrapped, so a connection failure is raised to the caller, unlike
                // the loaders below, which exit the application.
                cnn.Open();


                // The terminal's name is the panel's name, which dataGridView1 holds in column 4
                // beside its id (column 3, terminalid), as the settings window stores it.
                string tanim = Convert.ToString(dataGridView1[4, nbag].Value);
                using (SqlCeCommand ekle = new SqlCeCommand("INSERT INTO terminal(term_id,tanim) VALUES (@termid,@tanim)", cnn))
                {
                    ekle.Parameters.AddWithValue("@termid", terminalid);
                    ekle.Parameters.AddWithValue("@tanim", tanim);

                    try { ekle.ExecuteNonQuery(); }

                    catch (SqlCeException ex)
                    {
                        // Native error 25016 is handled by updating the existing row's tanim. Any
                        // other SQL CE error is only shown as "insert" plus its number, and
                        // non-SQL CE exceptions pass up unhandled.
                        if (ex.NativeError == 25016)
                        {
                            using (SqlCeCommand cmdguncelle = new SqlCeCommand("UPDATE terminal SET  tanim = @tanim WHERE term_id = @termid ", cnn))
                            {
                                cmdguncelle.Parameters.AddWithValue("@termid", terminalid);
                                cmdguncelle.Parameters.AddWithValue("@tanim", tanim);

                                cmdguncelle.ExecuteNonQuery();
                            }
                        }

                        else
                        {
                            MessageBox.Show("insert " + ex.NativeError.ToString());
                        }

                    }

                }



                cnn.Close();
            }
        }

        /// <summary>
        /// Reloads dataGridView9 from table terminal in term_id order, with the id in column 1 and
        /// tanim in column 2.
        /// </summary>
        void terminal_oku()
        {


            dataGridView9.Rows.Clear();




            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                // A failed open shows lang15 and asks the application to exit. The return skips
                // the rest of this method while the exit is processed.
                try
                {
                    baglanti.Open();
                }
                catch
                {
                    baglanti.Close();
                    MessageBox.Show(lang15);

                    System.Windows.Forms.Application.Exit();
                    return;
                }


                using (SqlCeCommand konut = new SqlCeCommand("SELECT term_id,tanim FROM terminal order by term_id", baglanti))
                {



                    SqlCeDataReader oku = konut.ExecuteReader();

                    int i = 0;

                    while (oku.Read())
                    {
                        // Rows.Add followed by index i relies on the grid being empty after Clear,
                        // so row i is the one just added.
                        dataGridView9.Rows.Add();

                        dataGridView9[1, i].Value = oku[0];
                        dataGridView9[2, i].Value = oku[1];


                        // A second command runs on the same connection while the outer reader is
                        // still open, with the id converted to Int16 for the parameter.
                        using (SqlCeCommand konut2 = new SqlCeCommand("SELECT r_id,r_grup,tanim FROM reader where r_termid =@term_id order by r_id", baglanti))
                        {

                            konut2.Parameters.AddWithValue("@term_id", Convert.ToInt16(oku[0]));

                            SqlCeDataReader oku2 = konut2.ExecuteReader();

                            while (oku2.Read())
                            {
                            }
                        }

                        i++;


                    }
                }
                baglanti.Close();
            }

        }
        #endregion

        #region okuyucu 
        void READER_oku()
        {

            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                // The same open-or-exit handling as the other loaders: lang15 is shown and the
                // application exits.
                try
                {
                    baglanti.Open();
                }
                catch
                {
                    baglanti.Close();
                    MessageBox.Show(lang15);

                    System.Windows.Forms.Application.Exit();
                    return;
                }


                using (SqlCeCommand konut = new SqlCeCommand("SELECT r_id,tanim FROM reader where r_termid = @term_id order by r_id", baglanti))
                {
                    SqlCeDataReader oku = konut.ExecuteReader();
                    int i = 0;

                    while (oku.Read())
                    {


                        i++;


                    }
                }
                baglanti.Close();
            }

        }
        /// <summary>
        /// Shows the readers of the terminal whose id is typed in textBox27, as long as that id
        /// also has a row in ipler. Reader ids 1 to 8 each fill one fixed label/textbox pair. Any
        /// query or read exception is swallowed, leaving the controls as they were.
        /// </summary>
        void okuyucu_oku()
        {

            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                try
                {
                    baglanti.Open();
                }
                catch
                {
                    baglanti.Close();
                    MessageBox.Show(lang15);

                    System.Windows.Forms.Application.Exit();
                    return;
                }

                try
                {

                    using (SqlCeCommand konut = new SqlCeCommand("SELECT r.r_id,r.tanim,r.giris_kont FROM reader r,ipler i where r.r_termid = @r_termid and r.r_termid=i.id_no order by r_id", baglanti))
                    {

                        // The id is passed as the raw text of textBox27, and SQL CE converts it
                        // for the comparison with r_termid.
                        konut.Parameters.AddWithValue("@r_termid", textBox27.Text);
                        SqlCeDataReader oku = konut.ExecuteReader();


                        while (oku.Read())
                        {
                            // The heading is set only when at least one reader row is returned.
                            label75.Text = lang169 + ": " + textBox27.Text;

                            // Example: the row (3, "Gate", "x") sets label36 to "3- Gate" and
                            // textBox47 to "x". Pairs whose id does not appear keep their earlier
                            // text, because nothing is cleared first.
                            if (oku[0].ToString() == "1")
                            {
                                label34.Text = "1- " + oku[1].ToString();
                                textBox45.Text = oku[2].ToString();
                            }

                            else if (oku[0].ToString() == "2")
                            {
                                label35.Text = "2- " + oku[1].ToString();
                                textBox46.Text = oku[2].ToString();
                            }

                            else if (oku[0].ToString() == "3")
                            {
                                label36.Text = "3- " + oku[1].ToString();
                                textBox47.Text = oku[2].ToString();
                            }

                            else if (oku[0].ToString() == "4")
                            {
                                label37.Text = "4- " + oku[1].ToString();
                                textBox48.Text = oku[2].ToString();
                            }

                            // Ids 5 to 8 start a second if-chain. Each row has a single id, so at
                            // most one pair is set per row.
                            if (oku[0].ToString() == "5")
                            {
                                label115.Text = "5- " + oku[1].ToString();
                                textBox139.Text = oku[2].ToString();
                            }

                            else if (oku[0].ToString() == "6")
                            {
                                label116.Text = "6- " + oku[1].ToString();
                                textBox140.Text = oku[2].ToString();
                            }

                            else if (oku[0].ToString() == "7")
                            {
                                label117.Text = "7- " + oku[1].ToString();
                                textBox141.Text = oku[2].ToString();
                            }

                            else if (oku[0].ToString() == "8")
                            {
                                label118.Text = "8- " + oku[1].ToString();
                                textBox142.Text = oku[2].ToString();
                            }


                        }
                    }

                }

                catch
                {

                }

                baglanti.Close();
            }

        }
        #endregion

        #region bolum 
        /// <summary>
        /// Reloads the bolum list in alphabetical order into comboBox1, comboBox9 and comboBox5,
        /// and into column 1 of dataGridView12. All four are cleared first, so they always hold the
        /// same set.
        /// </summary>
        void bolum_oku()
        {
            int i;

            comboBox1.Items.Clear();
            comboBox9.Items.Clear();
            dataGridView12.Rows.Clear();
            comboBox5.Items.Clear();

            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                try
                {
                    baglanti.Open();
                }
                catch
                {
                    baglanti.Close();
                    MessageBox.Show(lang15);

                    System.Windows.Forms.Application.Exit();
                    return;
                }


                using (SqlCeCommand konut = new SqlCeCommand("SELECT bolum FROM bolum order by bolum", baglanti))
                {

                    SqlCeDataReader oku = konut.ExecuteReader();
                    i = 0;

                    // Each value is added to all four controls in the same pass, so their order
                    // matches.
                    while (oku.Read())
                    {
                        comboBox1.Items.Add(oku[0]);
                        comboBox9.Items.Add(oku[0]);
                        comboBox5.Items.Add(oku[0]);
                        dataGridView12.Rows.Add();
                        dataGridView12[1, i].Value = oku[0];
                        i++;
                    }
                }
                baglanti.Close();
            }

        }
        #endregion

        #region kapi 
        /// <summary>
        /// Lists the gates defined in Form6 (table kapi) in the report page's gate grid
        /// dataGridView8: number in column 1, name in column 2, column 0 left for the tick.
        /// </summary>
        void kapi_oku()
        {
            int i;
            // The grid is cleared before filling, so row index i below always points at the row
            // just added.
            dataGridView8.Rows.Clear();

            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                try
                {
                    baglanti.Open();
                }
                catch
                {
                    baglanti.Close();
                    MessageBox.Show(lang15);

                    System.Windows.Forms.Application.Exit();
                    return;
                }

                using (SqlCeCommand konut = new SqlCeCommand("SELECT kapi,tanim FROM kapi order by kapi", baglanti))
                {
                    SqlCeDataReader oku = konut.ExecuteReader();
                    i = 0;

                    while (oku.Read())
                    {
                        dataGridView8.Rows.Add();
                        dataGridView8[1, i].Value = oku[0];
                        dataGridView8[2, i].Value = oku[1];
                        i++;
                    }
                }
                baglanti.Close();
            }
        }
        #endregion

        #region path
        /// <summary>
        /// Fills comboBox6 and comboBox7 with the tanim of each rota row, after clearing both.
        /// </summary>
        void rota_oku()
        {
            int i;
            comboBox6.Items.Clear();
            comboBox7.Items.Clear();
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                try
                {
                    baglanti.Open();
                }
                catch
                {
                    baglanti.Close();
                    MessageBox.Show(lang15);

                    System.Windows.Forms.Application.Exit();
                    return;
                }


                // The order is by rota_no, not by name, so an item's position in the combo boxes
                // follows the route number.
                using (SqlCeCommand konut = new SqlCeCommand("SELECT tanim FROM rota order by rota_no", baglanti))
                {

                    SqlCeDataReader oku = konut.ExecuteReader();
                    i = 0;

                    while (oku.Read())
                    {
                        comboBox6.Items.Add(oku[0]);
                        comboBox7.Items.Add(oku[0]);
                        i++;
                    }
                }
                baglanti.Close();
            }

        }
        #endregion




    }
}
