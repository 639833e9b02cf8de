/*
 * Handlers on the main form that talk to panel devices over TCP and show the results. Every
 * exchange follows the same pattern: open a TcpClient in the tcpClient slot picked by nbag, fill
 * the nine-byte ethtx9 frame, call no(1), then read the reply in bytes. Selecting a device in
 * comboBox12 downloads either an event log or a card list, depending on which grid is visible.
 * button48 and textBox138 must first unlock that list through a numeric challenge, and button49
 * then copies the downloaded cards into the local SQL CE table. Short status texts go to rchmesaj
 * with tools reset to 0, and timer24 clears the text later and puts the flashed door icons back.
 */
#define TRACESWITCH
using System;
using System.Net.Sockets;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Management;
using System.Data.Common;


namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Ends the flash started by button54_Click. The first tick that finds rchmesaj hidden
        /// shows it if it has text and sets the period to 500 ms. Each tick adds one to tools, and
        /// the sixth tick after a caller reset tools to 0 clears the message and restores the
        /// icons.
        /// </summary>
        private void timer24_Tick(object sender, EventArgs e)
        {
            // The visible branch is empty, so only a hidden message is re-shown, and only when it
            // has text.
            if (rchmesaj.Visible == true)
            {
            }
            else
            {
                if (rchmesaj.Text != "") rchmesaj.Visible = true;
                timer24.Interval = 500;
            }
            // tools is shared with every caller that posts to rchmesaj. Setting it back to 0 there
            // restarts the six-tick countdown.
            tools++;
            if (tools > 5)
            {
                rchmesaj.Text = "";
                rchmesaj.Visible = false;
                // Eight icon groups are each restored on their own. Where the flashed box (24, 25,
                // 26, 27, 76, 79, 81, 77) is visible, it is hidden, its partner (23, 22, 21, 20,
                // 74, 78, 80, 75) is shown, and the third box of the group is hidden. Groups that
                // are not flashing are left alone.
                if (pictureBox24.Visible)
                {
                    pictureBox24.Visible = false;
                    pictureBox23.Visible = true;
                    pictureBox68.Visible = false;
                }
                if (pictureBox25.Visible)
                {
                    pictureBox25.Visible = false;
                    pictureBox22.Visible = true;
                    pictureBox69.Visible = false;
                }
                if (pictureBox26.Visible)
                {
                    pictureBox26.Visible = false;
                    pictureBox21.Visible = true;
                    pictureBox70.Visible = false;
                }
                if (pictureBox27.Visible)
                {
                    pictureBox27.Visible = false;
                    pictureBox20.Visible = true;
                    pictureBox71.Visible = false;
                }
                if (pictureBox76.Visible)
                {
                    pictureBox76.Visible = false;
                    pictureBox74.Visible = true;
                    pictureBox82.Visible = false;
                }
                if (pictureBox79.Visible)
                {
                    pictureBox79.Visible = false;
                    pictureBox78.Visible = true;
                    pictureBox83.Visible = false;
                }
                if (pictureBox81.Visible)
                {
                    pictureBox81.Visible = false;
                    pictureBox80.Visible = true;
                    pictureBox84.Visible = false;
                }
                if (pictureBox77.Visible)
                {
                    pictureBox77.Visible = false;
                    pictureBox75.Visible = true;
                    pictureBox85.Visible = false;
                }
                // The timer stops itself, so a later flash must set tools to 0 and enable timer24
                // again.
                timer24.Enabled = false;
            }

        }

        /// <summary>
        /// Downloads from the device in the selected row of dataGridView28 (column 1 host, column 2
        /// port), using tcpClient slot 40. If dataGridView30 is visible it reads an event log of
        /// eight 512-byte blocks. Otherwise it asks for card records 1 to 99 and fills
        /// dataGridView31. The socket is closed on every path that gets past the connect.
        /// </summary>
        private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ixd = 0;
            ixd = comboBox12.SelectedIndex;
            // button48_Click sets SelectedIndex to -1, which raises this event again; the handler
            // returns here so that reset does not start a download.
            if (ixd == -1)
                return;
            // Whatever slot nbag pointed to before is closed first, and exceptions from Close are
            // ignored, before nbag is moved to 40.
            try
            {
                if (tcpClient[nbag] != null) tcpClient[nbag].Close();
            }
            catch
            {
            }
            if (tcpClient[nbag] == null)
            {
            }
            else
            {
                try
                {
                    if (tcpClient[nbag].Connected) tcpClient[nbag].Close();
                }
                catch
                {
                }
            }

            nbag = 40;
            tcpClient[nbag] = new System.Net.Sockets.TcpClient();
            // tps and port are form fields, so they keep the last device contacted after this
            // handler returns.
            tps = Convert.ToString(dataGridView28[1, ixd].Value);
            port = Convert.ToInt32(dataGridView28[2, ixd].Value);

            try
            {
                // ConnectAsync is waited on for at most 1000 ms. A timeout returns false and goes
                // to the first message, while a refused or failed connect throws from Wait and
                // lands in the catch below with the same message.
                if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                {
                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                tcpClient[nbag].ReceiveBufferSize = 516;
            }
            catch
            {
                MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Which grid is visible picks the branch. button48_Click hides dataGridView30, and the
            // code path in textBox138_KeyPress shows only dataGridView31, so after unlocking, this
            // handler reads cards.
            if (dataGridView30.Visible)
            {

                // logbuf is zeroed so that a block which is not copied in reads as empty records,
                // which the parse loop skips.
                for (int ixx = 0; ixx < 4096; ixx++)
                {
                    logbuf[ixx] = 0;
                }

                progressBar1.Value = 0;
                transferhata = 0;
                // Block request: byte 0 is command 27, byte 1 is the block number (0 to 7 in the
                // eight copies below), and bytes 2 to 6 are zero.
                ethtx9[0] = 27;
                ethtx9[1] = 0;
                ethtx9[2] = 0;
                ethtx9[3] = 0;
                ethtx9[4] = 0;
                ethtx9[5] = 0;
                ethtx9[6] = 0;
                ethtx9[8] = 9;
                // Byte 7 is the sum of bytes 0 to 6 modulo 256 and byte 8 is always 9. For block 3
                // this gives (27 + 3) % 256 = 30.
                ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                no(1);
                // Only a reply whose first byte is 49 is accepted. Its 512 bytes from bytes[1] go
                // to logbuf at 512 times the block number, so block 3 fills logbuf[1536..2047].
                if (bytes[0] == 49)
                {
                    for (int ix = 0; ix < 512; ix++)
                    {
                        logbuf[ix] = bytes[ix + 1];
                    }
                }
                else
                {
                    // Any rejected block stops the download at label1. Earlier blocks stay in
                    // logbuf, but the grid is neither cleared nor refilled.
                    rchmesaj.Text = lang111;
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    goto label1;
                }
                // The seven copies that follow differ only in the block number in byte 1 and the
                // logbuf offset, which step by one and by 512.
                ethtx9[0] = 27;
                ethtx9[1] = 1;
                ethtx9[2] = 0;
                ethtx9[3] = 0;
                ethtx9[4] = 0;
                ethtx9[5] = 0;
                ethtx9[6] = 0;
                ethtx9[8] = 9;
                ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                no(1);
                if (bytes[0] == 49)
                {
                    for (int ix = 0; ix < 512; ix++)
                    {
                        logbuf[ix + 512] = bytes[ix + 1];
                    }
                }
                else
                {
                    rchmesaj.Text = lang111;
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    goto label1;
                }
                ethtx9[0] = 27;
                ethtx9[1] = 2;
                ethtx9[2] = 0;
                ethtx9[3] = 0;
                ethtx9[4] = 0;
                ethtx9[5] = 0;
                ethtx9[6] = 0;
                ethtx9[8] = 9;
                ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                no(1);
                if (bytes[0] == 49)
                {
                    for (int ix = 0; ix < 512; ix++)
                    {
                        logbuf[ix + 1024] = bytes[ix + 1];
                    }
                }
                else
                {
                    rchmesaj.Text = lang111;
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    goto label1;
                }
                ethtx9[0] = 27;
                ethtx9[1] = 3;
                ethtx9[2] = 0;
                ethtx9[3] = 0;
                ethtx9[4] = 0;
                ethtx9[5] = 0;
                ethtx9[6] = 0;
                ethtx9[8] = 9;
                ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                no(1);
                if (bytes[0] == 49)
                {
                    for (int ix = 0; ix < 512; ix++)
                    {
                        logbuf[ix + 1536] = bytes[ix + 1];
                    }
                }
                else
                {
                    rchmesaj.Text = lang111;
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    goto label1;
                }
                ethtx9[0] = 27;
                ethtx9[1] = 4;
                ethtx9[2] = 0;
                ethtx9[3] = 0;
                ethtx9[4] = 0;
                ethtx9[5] = 0;
                ethtx9[6] = 0;
                ethtx9[8] = 9;
                ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                no(1);
                if (bytes[0] == 49)
                {
                    for (int ix = 0; ix < 512; ix++)
                    {
                        logbuf[ix + 2048] = bytes[ix + 1];
                    }
                }
                else
                {
                    rchmesaj.Text = lang111;
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    goto label1;
                }
                ethtx9[0] = 27;
                ethtx9[1] = 5;
                ethtx9[2] = 0;
                ethtx9[3] = 0;
                ethtx9[4] = 0;
                ethtx9[5] = 0;
                ethtx9[6] = 0;
                ethtx9[8] = 9;
                ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                no(1);
                if (bytes[0] == 49)
                {
                    for (int ix = 0; ix < 512; ix++)
                    {
                        logbuf[ix + 2560] = bytes[ix + 1];
                    }
                }
                else
                {
                    rchmesaj.Text = lang111;
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    goto label1;
                }
                ethtx9[0] = 27;
                ethtx9[1] = 6;
                ethtx9[2] = 0;
                ethtx9[3] = 0;
                ethtx9[4] = 0;
                ethtx9[5] = 0;
                ethtx9[6] = 0;
                ethtx9[8] = 9;
                ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                no(1);
                if (bytes[0] == 49)
                {
                    for (int ix = 0; ix < 512; ix++)
                    {
                        logbuf[ix + 3072] = bytes[ix + 1];
                    }
                }
                else
                {
                    rchmesaj.Text = lang111;
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    goto label1;
                }
                ethtx9[0] = 27;
                ethtx9[1] = 7;
                ethtx9[2] = 0;
                ethtx9[3] = 0;
                ethtx9[4] = 0;
                ethtx9[5] = 0;
                ethtx9[6] = 0;
                ethtx9[8] = 9;
                ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                no(1);
                if (bytes[0] == 49)
                {
                    for (int ix = 0; ix < 512; ix++)
                    {
                        logbuf[ix + 3584] = bytes[ix + 1];
                    }
                }
                else
                {
                    rchmesaj.Text = lang111;
                    timer17.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                    goto label1;
                }
                // All eight blocks have arrived here; the socket is closed before parsing because
                // nothing more is read from it.
                try
                {
                    tcpClient[nbag].Close();
                }
                catch
                {
                }
                rchmesaj.Text = lang131;
                timer17.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
                string caka = "";
                int sat = 0;
                byte ay, ayy, gun, saat, dak;
                ay = ayy = gun = saat = dak = 0;
                // Records are 8 bytes. The loop reads records 1 to 511 at offset (ix + 1) * 8, so
                // the first eight bytes of logbuf are never parsed and the last record ends at 510
                // * 8 + 15 = 4095.
                dataGridView30.Rows.Clear();
                for (int ix = 0; ix < 511; ix++)
                {
                    // A record whose first byte is 0 or 255 is treated as empty and gets no row.
                    // sat counts only added rows, so grid rows stay packed while ix keeps moving.
                    if (logbuf[(ix + 1) * 8] == 0 || logbuf[(ix + 1) * 8] == 255)
                    {
                        continue;
                    }
                    dataGridView30.Rows.Add();
                    ay = logbuf[(ix + 1) * 8];
                    ayy = logbuf[(ix + 1) * 8 + 1];
                    gun = logbuf[(ix + 1) * 8 + 2];
                    saat = logbuf[(ix + 1) * 8 + 3];
                    dak = logbuf[(ix + 1) * 8 + 4];

                    // Column 0 shows bytes 0 to 4 as "ay-ayy-20gun  saat:dak". For ay=15, ayy=3,
                    // gun=30, saat=9, dak=5 it shows "15-03-2030  09:05".
                    dataGridView30[0, sat].Value = ay.ToString("00") + "-" + ayy.ToString("00") + "-20" + gun.ToString("00") + "  " + saat.ToString("00") + ":" + dak.ToString("00");
                    // Column 2 holds the same fields with gun first, then ayy, ay, saat, dak, each
                    // padded to two digits. The same example gives "203003150905", so a plain
                    // string sort orders rows by gun, then ayy, then ay and the time.
                    dataGridView30[2, sat].Value = "20" + gun.ToString("00") + ayy.ToString("00") + ay.ToString("00") + saat.ToString("00") + dak.ToString("00");
                    // Byte 7 is an event code: code n from 1 to 27 takes text lang(190 + n), so
                    // code 1 is lang191 and code 27 is lang217. caka is declared before the loop,
                    // so any other code leaves the previous row's text, or "" before the first
                    // match.
                    if (logbuf[(ix + 1) * 8 + 7] == 1)
                    {
                        caka = lang191;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 2)
                    {
                        caka = lang192;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 3)
                    {
                        caka = lang193;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 4)
                    {
                        caka = lang194;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 5)
                    {
                        caka = lang195;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 6)
                    {
                        caka = lang196;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 7)
                    {
                        caka = lang197;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 8)
                    {
                        caka = lang198;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 9)
                    {
                        caka = lang199;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 10)
                    {
                        caka = lang200;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 11)
                    {
                        caka = lang201;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 12)
                    {
                        caka = lang202;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 13)
                    {
                        caka = lang203;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 14)
                    {
                        caka = lang204;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 15)
                    {
                        caka = lang205;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 16)
                    {
                        caka = lang206;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 17)
                    {
                        caka = lang207;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 18)
                    {
                        caka = lang208;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 19)
                    {
                        caka = lang209;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 20)
                    {
                        caka = lang210;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 21)
                    {
                        caka = lang211;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 22)
                    {
                        caka = lang212;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 23)
                    {
                        caka = lang213;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 24)
                    {
                        caka = lang214;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 25)
                    {
                        caka = lang215;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 26)
                    {
                        caka = lang216;
                    }
                    else if (logbuf[(ix + 1) * 8 + 7] == 27)
                    {
                        caka = lang217;
                    }
                    dataGridView30[1, sat].Value = caka;
                    sat++;
                }
                // Rows are sorted by the key built in column 2, so the device's storage order does
                // not matter for display.
                dataGridView30.Sort(this.dataGridView30.Columns[2], ListSortDirection.Ascending);
                goto label2;
            // Reached only from a rejected block; it posts the same failure message the block
            // already set, then falls through to label2.
            label1:
                rchmesaj.Text = lang111;
                timer17.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            label2:;
            }
            else
            {
                // Card branch. Rows are added for each accepted reply, and sira counts rows added,
                // so the grid index and the record number ix differ once any record is skipped.
                dataGridView31.Rows.Clear();
                progressBar1.Value = 0;
                transferhata = 0;
                {
                    int sira = 0;
                    for (int ix = 1; ix < 100; ix++)
                    {
                        ethtx9[0] = 31;
                        // The record number is sent high byte first in bytes 1 and 2. Since ix
                        // stays below 100, byte 1 is always 0; for ix=5 the checksum is (31 + 0 +
                        // 5) % 256 = 36.
                        ethtx9[1] = (byte)(ix / 256);
                        ethtx9[2] = (byte)(ix % 256);
                        ethtx9[3] = 0;
                        ethtx9[4] = 0;
                        ethtx9[5] = 0;
                        ethtx9[6] = 0;
                        ethtx9[8] = 9;
                        ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                        no(1);
                        // A rejected reply only posts the failure text and the loop carries on
                        // with the next record, so one bad reply does not stop the list.
                        if (bytes[0] == 49)
                        {
                            // Bytes 1 to 4 all equal to 32, or all equal to 255, mark an unused
                            // record, and no row is added.
                            if (bytes[1] == 32 && bytes[2] == 32 && bytes[3] == 32 && bytes[4] == 32)
                                continue;
                            if (bytes[1] == 255 && bytes[2] == 255 && bytes[3] == 255 && bytes[4] == 255)
                                continue;
                            dataGridView31.Rows.Add();
                            long kat = 0;
                            // The card number is bytes 1 to 4 taken low byte first. Bytes 0x78,
                            // 0x56, 0x34, 0x12 give 0x12345678 = 305419896, and the top value is
                            // 4294967295.
                            kat = (Int64)bytes[4];
                            kat <<= 24;
                            Int64 kat2 = 0;
                            kat2 = (Int64)bytes[3];
                            kat2 <<= 16;
                            Int64 kat3 = 0;
                            kat3 = (Int64)bytes[2];
                            kat3 <<= 8;
                            Int64 kat4 = 0;
                            kat4 = kat + kat2 + kat3 + (Int64)bytes[1];
                            int kartg = 0;
                            kartg = (Int32)bytes[9];
                            string kartad = "";
                            // Name and surname are ten bytes each, from offsets 22 and 32, turned
                            // into characters one byte per char, so padding stays in the string.
                            for (int ik = 22; ik < 32; ik++)
                            {
                                kartad = kartad + Convert.ToChar(bytes[ik]);
                            }
                            string kartsoyad = "";
                            for (int ik = 32; ik < 42; ik++)
                            {
                                kartsoyad = kartsoyad + Convert.ToChar(bytes[ik]);
                            }
                            dataGridView31[0, sira].Value = Convert.ToString(kat4);
                            dataGridView31[1, sira].Value = kartad;
                            dataGridView31[2, sira].Value = kartsoyad;
                            dataGridView31[3, sira].Value = kartg;
                            // If byte 10 is 0, 32 or 255 the record is treated as having no dates.
                            // Both date columns get the current time and column 6 gets 0.
                            if ((bytes[10] == 0 || bytes[10] == 32) || bytes[10] == 255)
                            {
                                dataGridView31[4, sira].Value = DateTime.Now;
                                dataGridView31[5, sira].Value = DateTime.Now;
                                dataGridView31[6, sira].Value = 0;
                            }
                            else
                            {
                                // Bytes 10 to 12 and 13 to 15 are read as day, month and two-digit
                                // year, printed as "dd-MM-20yy". ParseExact throws FormatException
                                // if they do not form a real date, for example a day byte of 40.
                                dataGridView31[4, sira].Value = DateTime.ParseExact(bytes[10].ToString("00") + "-" + bytes[11].ToString("00") + "-20" + bytes[12].ToString("00"), "dd-MM-yyyy", culture);
                                dataGridView31[5, sira].Value = DateTime.ParseExact(bytes[13].ToString("00") + "-" + bytes[14].ToString("00") + "-20" + bytes[15].ToString("00"), "dd-MM-yyyy", culture);
                                // The top bit of byte 21 sets column 6 to 1, otherwise 2;
                                // button49_Click stores this value as kapasite_kont.
                                if ((bytes[21] & 128) == 128) dataGridView31[6, sira].Value = 1; else dataGridView31[6, sira].Value = 2;
                                
                            }
                            sira++;
                            // The success text is posted again for every accepted record, so the
                            // last message wins once the loop ends.
                            rchmesaj.Text = lang132;
                            timer17.Enabled = true;
                            rchmesaj.Visible = true;
                            tools = 0;
                        }
                        else
                        {
                            rchmesaj.Text = lang111;
                            timer17.Enabled = true;
                            rchmesaj.Visible = true;
                            tools = 0;
                        }
                    }
                }
            }
            // Shared by both branches. This closes slot nbag, which is still 40 here, after either
            // download.
            try
            {
                tcpClient[nbag].Close();
            }
            catch
            {
            }
            tpse = "1.1.1.1";
        }

        /// <summary>
        /// Opens the unlock panel. It builds a six-digit challenge in label113, hides the device
        /// picker and both grids, and waits for the answer in textBox138, which textBox138_KeyPress
        /// checks.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)
        {
            textBox32.Focus();
            listBox6.Items.Clear();
            int ix, iy;
            string sada = "";
            // Three passes each append the last two digits of Environment.TickCount, and the
            // challenge keeps the first six characters.
            for (ix = 0; ix < 3; ix++)
            {
                string yeni = Environment.TickCount.ToString();
                int pp = Convert.ToInt16(yeni.Substring(yeni.Length - 2, 2)) % 90;
                while (true)
                {
                    if (pp >= 55)
                    {
                        break;
                    }
                    pp = pp + 23;
                }
                sada = sada + yeni.ToString().Substring(yeni.Length - 2, 2);
                // The empty loop of 98765432 turns only burns time between passes, so the tick
                // count, and with it the next digits, can change.
                for (iy = 0; iy < 98765432; iy++)
                {
                }
            }
            label113.Text = sada.Substring(0, 6);
            textBox138.Text = "";
            textBox138.Focus();
            
            panel16.Visible = true;
            comboBox12.Enabled = false;
            comboBox12.Visible = false;
            label110.Visible = false;

            label112.Visible = true;
            label113.Visible = true;
            label114.Visible = true;
            textBox138.Visible = true;
            dataGridView30.Visible = false;
            button47.Visible = false;
            button49.Visible = false;
            dataGridView31.Visible = false;
            comboBox12.Text = "";
            // Setting SelectedIndex to -1 raises comboBox12_SelectedIndexChanged, which returns at
            // once on -1.
            comboBox12.SelectedIndex = -1;
            dataGridView31.Rows.Clear();
        }

        /// <summary>
        /// Connects to the selected device in tcpClient slot 33 after the user confirms, and gets
        /// state ready for a bulk data transfer. Nothing is sent here. It sets tusaktif to 1,
        /// enables timer18, and sets up a fresh data buffer.
        /// </summary>
        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ixd = 0;
            ixd = comboBox13.SelectedIndex;
            if (ixd == -1)
                return;
            // Cancel on the confirmation ends the handler before any state is touched.
            var tur = MessageBox.Show(lang102, lang48, MessageBoxButtons.OKCancel);
            DialogResult iptal = DialogResult.Cancel;
            if (tur == iptal) return;
            // A transfer already marked busy by tusaktif blocks a new one. The check comes after
            // the confirmation, so the user is asked even then.
            if (tusaktif != 0)
            {
                return;
            }

            string tt = Convert.ToString(dataGridView28[1, ixd].Value);
            port = Convert.ToInt32(dataGridView28[2, ixd].Value);
            // kahveid is the value from column 3 and is used only to name the device in listBox6
            // messages.
            kahveid = Convert.ToString(dataGridView28[3, ixd].Value);
            nbag = 33;
            tcpClient[nbag] = new System.Net.Sockets.TcpClient();
            try
            {
                if (!tcpClient[nbag].ConnectAsync(tt, port).Wait(1000))
                {
                    listBox6.Items.Add(lang104 + " " + kahveid + " " + lang138);
                    // Scrolls the log so the newest entry stays in view. With 20 items and
                    // visibleItems6 = 10, TopIndex becomes 11, and it never goes below 0.
                    listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                    return;
                }
                tcpClient[nbag].ReceiveBufferSize = 516;
            }
            catch
            {
                listBox6.Items.Add(lang104 + " " + kahveid + " " + lang138);
                listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                return;
            }
            listBox5.Items.Clear();
            listBox7.Items.Clear();
            listBox12.Items.Clear();
            transferhata = 0;
            // tusaktif stays 1 after this handler. While it is 1, this handler and
            // textBox138_KeyPress both return at once.
            tusaktif = 1;
            progressBar1.Value = 0;
            rchmesaj.Text = lang108;
            timer17.Enabled = true;
            rchmesaj.Visible = true;
            tools = 0;
            timer18.Enabled = true;
            yuzde = 0;
            yuzdes = 0;
            datasayisi = 0;
            Message.Beep(700, 10);
            
            // The buffer is 3,040,000 bytes, each the ASCII code for a space (32), and datau is
            // set back to 0 with it.
            string data1 = new string(' ', 3040000);
            data = Encoding.ASCII.GetBytes(data1);
            datau = 0;
            panel17.Visible = false;
        }

        /// <summary>
        /// Moving the mouse over the download panel hides panel17, as the end of
        /// comboBox13_SelectedIndexChanged does.
        /// </summary>
        private void paneldataindir_MouseMove(object sender, MouseEventArgs e)
        {
            panel17.Visible = false;
        }

        /// <summary>
        /// Checks the answer to the challenge from button48_Click when Enter is pressed, and lets
        /// only digits, backspace and comma reach the box.
        /// </summary>
        private void textBox138_KeyPress(object sender, KeyPressEventArgs e)
        {
            // tusaktif is set for the length of the handler and cleared at label1. While
            // comboBox13 holds it at 1, every key here is ignored, without setting Handled.
            if (tusaktif == 1)
                return;
            tusaktif = 1;


            // Backspace and comma skip to label1 without setting Handled, so the text box still
            // takes them.
            if (e.KeyChar == (char)8)
            {
                goto label1;
            }
            if (e.KeyChar == (char)Keys.Enter)
            {
                // The six challenge digits are split as two, one, two and one digits: car, car1,
                // car2 and car3. With "123456" these are 12, 3, 45 and 6.
                int car = Convert.ToInt16(label113.Text.Substring(0, 2));
                int car1 = Convert.ToInt16(label113.Text.Substring(2, 1));
                int car2 = Convert.ToInt16(label113.Text.Substring(3, 2));
                int car3 = Convert.ToInt16(label113.Text.Substring(5, 1));
                // Continuing the example: 12 | 45 = 45, and its inverted low byte is 210; 3 | 6 =
                // 7, inverted 248.
                car |= car2;
                car = (byte)(~car);
                car1 |= car3;
                car1 = (byte)~car1;
                // Convert.ToChar of a one-character string gives that character, and its int value
                // is the character code: '1' is 49 and '4' is 52. So dorduncu becomes 343, and
                // besinci 156, then 499.
                int dorduncu = Convert.ToInt32(Convert.ToChar(label113.Text.Substring(0, 1)));
                int besinci = Convert.ToInt32(Convert.ToChar(label113.Text.Substring(3, 1)));
                dorduncu = (dorduncu * 7);
                besinci = (besinci * 3);
                besinci = dorduncu + besinci;
                // Expected answer for "123456": 499 + 6*33 + 45*77 + 248*55 + 210*11 = 499 + 198 +
                // 3465 + 13640 + 2310 = 20112.
                besinci += car3 * 33 + car2 * 77 + car1 * 55 + car * 11;
                int girilen;
                // A non-numeric or wrong entry shows lang103 and clears the box; the challenge
                // stays the same, so a new try is checked against the same answer.
                if (int.TryParse(textBox138.Text, out girilen) && girilen == besinci)
                {
                    comboBox12.Enabled = true;
                    comboBox12.Visible = true;
                    label110.Visible = true;
                    label112.Visible = false;
                    label113.Visible = false;
                    label114.Visible = false;
                    textBox138.Visible = false;
                    
                    // Only dataGridView31 is shown, so the next comboBox12 selection takes the
                    // card branch.
                    dataGridView31.Visible = true;

                    button49.Visible = true;

                    rchmesaj.Text = lang133;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
                else
                {
                    MessageBox.Show(lang103);
                    textBox138.Text = "";
                }
                goto label1;
            }

            if (e.KeyChar == ',')
            {
                goto label1;
            }
            // Any other character that is not a digit is refused: Handled = true keeps it out of
            // the box after the message.
            if (!Char.IsNumber(e.KeyChar))
            {
                MessageBox.Show(lang8, lang9, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Handled = true;
                goto label1;
            }

        label1:
            tusaktif = 0;
        }

        /// <summary>
        /// Copies every row of dataGridView31 into the kartlar table and reports how many were
        /// inserted. Bad rows and failed inserts each show a message and are skipped, so the rest
        /// still go in.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)
        {
            // An empty comboBox12 means no device has been picked since unlocking, so the import
            // stops here.
            if (comboBox12.Text == "")
            {
                MessageBox.Show(lang31);
                return;
            }

            int kactane = 0;
            long kart1 = 0;
            string ad, soyad;
            int kartg;
            ad = soyad = "";
            kartg = 0;
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();
                for (int ix = 0; ix < dataGridView31.Rows.Count; ix++)
                {
                    kart1 = Convert.ToInt64(dataGridView31[0, ix].Value);
                    // A card number of 0 is refused, and so is one above 4294967294, the check
                    // after this one; 4294967295 is the largest value four bytes can give.
                    if (Convert.ToString(kart1) == "" || kart1 == 0)
                    {
                        MessageBox.Show(lang17);
                        continue;
                    }
                    if (Convert.ToInt64(kart1) > 4294967294)
                    {
                        MessageBox.Show(lang18);
                        continue;
                    }
                    ad = Convert.ToString(dataGridView31[1, ix].Value);
                    soyad = Convert.ToString(dataGridView31[2, ix].Value);
                    kartg = Convert.ToInt32(dataGridView31[3, ix].Value);
                    // @kartno fills both kartno and kart, and @tarih1 fills both tarih1 and
                    // giris_tarih, so each pair gets the same value.
                    using (SqlCeCommand com = new SqlCeCommand("INSERT INTO kartlar (kartno,ad,soyad,tarih1,tarih2,kart_grup,saat_ucret,kart,hesap,giris_tarih,kapasite_kont) VALUES (@kartno,@ad,@soyad,@tarih1,@tarih2,@kart_grup,@saat_ucret,@kartno,@hesap,@tarih1,@kapasite_kont)",conn))
                    {
                        com.Parameters.AddWithValue("@kartno", kart1);
                        com.Parameters.AddWithValue("@ad", ad);
                        com.Parameters.AddWithValue("@soyad", soyad);
                        // An empty cell sends a null parameter; otherwise the grid value goes
                        // straight in, a DateTime for rows built by
                        // comboBox12_SelectedIndexChanged.
                        if (dataGridView31[4, ix].Value == null || Convert.ToString(dataGridView31[4, ix].Value) == "")
                            com.Parameters.AddWithValue("@tarih1", null);
                        else
                            com.Parameters.AddWithValue("@tarih1", dataGridView31[4, ix].Value);
                        if (dataGridView31[5, ix].Value == null || Convert.ToString(dataGridView31[5, ix].Value) == "")
                            com.Parameters.AddWithValue("@tarih2", null);
                        else
                            com.Parameters.AddWithValue("@tarih2", dataGridView31[5, ix].Value);
                        // Column 6 is the 0, 1 or 2 set from byte 21 during the card download.
                        com.Parameters.AddWithValue("@kapasite_kont", dataGridView31[6, ix].Value);
                        com.Parameters.AddWithValue("@kart_grup", kartg);
                        com.Parameters.AddWithValue("@hesap", "0");
                        com.Parameters.AddWithValue("@saat_ucret", "0");
                        // Only a successful ExecuteNonQuery adds one to kactane, so the final
                        // count leaves out every skipped or failed row.
                        try
                        {
                            
                            com.ExecuteNonQuery();
                            kactane++;
                        }
                        catch (SqlCeException e3)
                        {
                            // Native error 25016 gets its own message with the card number; any
                            // other SqlCeException shows its raw number. No exception type other
                            // than SqlCeException is caught.
                            if (e3.NativeError == 25016)
                            {
                                MessageBox.Show(lang68 + " " + kart1);
                            }
                            #region  Log
                            else
                            {
                                MessageBox.Show("error " + e3.NativeError + " card " + kart1);
                            }
                            #endregion
                        }
                    }
                }
                rchmesaj.Text = kactane + " " + lang134;
                timer1.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
                // kartlar_oku runs while conn is still open, before the explicit Close and the
                // dispose at the end of the using block.
                kartlar_oku();
                conn.Close();
            }
        }

        /// <summary>
        /// Shows or hides the eight door buttons for the device named in label75.
        /// </summary>
        private void label75_TextChanged(object sender, EventArgs e)
        {
            // label75 must hold a space once it is non-empty; with none, IndexOf gives -1 and
            // Substring(0, -1) throws ArgumentOutOfRangeException.
            if (label75.Text != "" && label75.Text != null)
            {
                string sss = label75.Text;
                int dsfsf = sss.IndexOf(" ");
                string sasdas = sss.Substring(0, dsfsf);
                string asdasd = sss.Substring((dsfsf + 1));

                // Every row whose column 3 equals the text after the first space sets the buttons,
                // so with duplicates the last matching row decides.
                for (int asda = 0; asda < dataGridView28.Rows.Count; asda++)
                {
                    if (asdasd == Convert.ToString(dataGridView28[3, asda].Value))
                    {
                        // A value of "4" in column 5 hides all eight door buttons; any other value
                        // shows those of the view that is shown: the open buttons 54-57 or the
                        // lock buttons 50-53, which stand on the same spots.
                        if (Convert.ToString(dataGridView28[5, asda].Value) == "4")
                        {
                            button54.Visible = false;
                            button50.Visible = false;
                            button55.Visible = false;
                            button51.Visible = false;

                            button56.Visible = false;
                            button52.Visible = false;
                            button57.Visible = false;
                            button53.Visible = false;
                        }
                        else
                        {
                            // The view is read from linkLabel1: a BackColor of
                            // SystemColors.ActiveBorder means the open buttons are the ones on
                            // screen.
                            bool acik_gorunum = linkLabel1.BackColor == System.Drawing.SystemColors.ActiveBorder;
                            button54.Visible = acik_gorunum;
                            button50.Visible = !acik_gorunum;
                            button55.Visible = acik_gorunum;
                            button51.Visible = !acik_gorunum;

                            button56.Visible = acik_gorunum;
                            button52.Visible = !acik_gorunum;
                            button57.Visible = acik_gorunum;
                            button53.Visible = !acik_gorunum;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Sends a single command (40 with 5) to the device whose host is in textBox40. On success
        /// it flashes pictureBox76 through timer24 and passes the label115 name to kapi_ac_yaz.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {
            // label75 must name a device, and the text after the first space in label115 must not
            // be empty. If label115 holds no space, IndexOf is -1 and the whole text is used.
            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51);
                goto label2;
            }
            string xxx = label115.Text;
            int dsfsf = xxx.IndexOf(" ");
            string asdasd = xxx.Substring((dsfsf + 1));
            if (asdasd == "")
            {
                MessageBox.Show(lang52);
                goto label2;
            }

            int bsarili = 0;
            // timer11 is held off during the exchange and enabled again on every exit after this
            // point: connect timeout, connect error and normal end.
            timer11.Enabled = false;
            // nbag is kept in range before it is incremented at the next use: -1 and any value
            // above 90 become 0. The slot used is therefore 1 to 91, and after a comboBox12
            // download it is 41.
            if (nbag == -1)
                nbag = 0;
            try
            {
                if (tcpClient[nbag] != null) tcpClient[nbag].Close();
            }
            catch
            {
            }
            if (nbag > 90)
                nbag = 0;
            if (tcpClient[nbag] == null)
            {
            }
            int sayar, sayar1, ix;
            sayar = sayar1 = ix = 0;
            // Finds the row whose host in column 1 equals textBox40; the last match wins. If none
            // matches, sayar1 stays 0 and the first row's device is used.
            for (ix = 0; ix < dataGridView28.RowCount - 1; ix++)
            {

                if (Convert.ToString(dataGridView28[1, ix].Value) == textBox40.Text)
                {
                    sayar1 = ix;
                    sayar++;
                }
            }
            nbag++;
            tcpClient[nbag] = new System.Net.Sockets.TcpClient();
            tps = Convert.ToString(dataGridView28[1, sayar1].Value);
            port = Convert.ToInt32(dataGridView28[2, sayar1].Value);
            try
            {
                if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                {
                    MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    timer11.Enabled = true;
                    return;
                }
                tcpClient[nbag].ReceiveBufferSize = 516;
            }
            catch
            {
                MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Error);
                timer11.Enabled = true;
                return;
            }
            ethtx9[0] = 40;
            ethtx9[1] = 5;
            ethtx9[2] = 0;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            // Checksum as elsewhere: (40 + 5) % 256 = 45. Byte 8 is not part of the sum, so
            // setting it after byte 7 changes nothing.
            ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            no(1);
            // On success pictureBox76 replaces pictureBox74, and timer24, with tools set to 0,
            // restores them after six ticks.
            if (bytes[0] == 49)
            {
                rchmesaj.Text = lang123;
                pictureBox76.Visible = true;
                pictureBox74.Visible = false;
                pictureBox82.Visible = false;
                timer24.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
                bsarili = 1;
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
            catch
            {
            }
            timer11.Enabled = true;
            // Only on success is the action recorded: textBox61 gets "5" and textBox63 the
            // label115 text after its first space. label115 must hold a space here, or
            // Substring(0, -1) throws.
            if (bsarili == 1)
            {
                textBox61.Text = "5";
                string zzz = label115.Text;
                int dsfsf1 = zzz.IndexOf(" ");
                string sasdas1 = zzz.Substring(0, dsfsf1);
                string asdasd1 = zzz.Substring((dsfsf1 + 1));
                textBox63.Text = asdasd1;
                kapi_ac_yaz();
            }
        label2:;
        }
    }
}
