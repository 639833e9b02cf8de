/*
 * Handles the door-control buttons, the timed open-all and lock-all actions, and saving panel log
 * rows to a file. Each door or all-panel action pauses timer11 and calls PrepareConnections. For
 * each panel row in dataGridView28, it opens a TcpClient in a new nbag slot, builds a frame in
 * ethtx9 with SendPanelCommand, and reads bytes[0] after no(1) returns. It then closes the slot,
 * updates the icons and rchmesaj, and re-enables timer11. Door state is shown by three
 * PictureBoxes per door (open, closed, locked), and exactly one of them is made visible.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        private void button40_Click(object sender, EventArgs e)
        {
            ToggleDoorLock(label34, 11, "1", pictureBox24, pictureBox23, pictureBox68);
        }

        private void button41_Click(object sender, EventArgs e)
        {
            ToggleDoorLock(label35, 12, "2", pictureBox25, pictureBox22, pictureBox69);
        }

        private void button42_Click(object sender, EventArgs e)
        {
            ToggleDoorLock(label36, 13, "3", pictureBox26, pictureBox21, pictureBox70);
        }

        private void button43_Click(object sender, EventArgs e)
        {
            ToggleDoorLock(label37, 14, "4", pictureBox27, pictureBox20, pictureBox71);
        }

        /// <summary>
        /// Sends a lock or unlock command to the single panel whose address matches textBox40 and
        /// flips the door's icons. The current locked icon decides the direction. If the door shows
        /// locked, value 0 is sent; otherwise value 1 is sent. Nothing is sent when label75 is
        /// empty or the door label has no name after its first space.
        /// </summary>
        private void ToggleDoorLock(Label doorLabel, byte doorCommand, string doorNumber, PictureBox openIcon, PictureBox closedIcon, PictureBox lockedIcon)
        {
            if (label75.Text == "" || label75.Text == null)
            {
                MessageBox.Show(lang51);
                return;
            }

            string doorText = doorLabel.Text;
            // Without a space, IndexOf returns -1 and Substring(0) keeps the whole label text. For
            // "1 Entrance", the name is "Entrance".
            int separator = doorText.IndexOf(" ");
            string doorName = doorText.Substring(separator + 1);
            if (doorName == "")
            {
                MessageBox.Show(lang52);
                return;
            }

            bool changed = false;
            timer11.Enabled = false;
            PrepareConnections();

            int row = 0;
            // The last grid row is skipped. The match is the last row whose column 1 equals
            // textBox40. If no row matches, row stays 0, so the first panel is used.
            for (int i = 0; i < dataGridView28.RowCount - 1; i++)
            {
                if (Convert.ToString(dataGridView28[1, i].Value) == textBox40.Text)
                {
                    row = i;
                }
            }

            // On a failed connect, the error has already been shown, so only timer11 needs
            // restoring.
            if (!OpenPanelConnection(row))
            {
                timer11.Enabled = true;
                return;
            }

            bool unlock = lockedIcon.Visible;
            SendPanelCommand(doorCommand, (byte)(unlock ? 0 : 1));

            // Only a reply whose first byte is 49 counts as success. Any other value leaves the
            // icons unchanged and shows lang111.
            if (bytes[0] == 49)
            {
                rchmesaj.Text = unlock ? lang124 : lang125;
                openIcon.Visible = false;
                // After success, the open icon is hidden, and closed or locked is shown according
                // to the direction just sent.
                closedIcon.Visible = unlock;
                lockedIcon.Visible = !unlock;
                changed = true;
            }
            else
            {
                rchmesaj.Text = lang111;
            }
            timer24.Enabled = true;
            rchmesaj.Visible = true;
            tools = 0;

            CloseCurrentConnection();
            timer11.Enabled = true;

            // kilitle_yaz runs only after the connection is closed and timer11 is back on, using
            // the door number and name placed in textBox61 and textBox63.
            if (changed)
            {
                textBox61.Text = doorNumber;
                textBox63.Text = doorName;
                kilitle_yaz();
            }
        }

        /// <summary>
        /// Must run before the first OpenPanelConnection of an action. It turns the initial -1 into
        /// 0 and closes whatever client is in the current slot. Above 90 it restarts the slot
        /// counter, so after closing slot 91 the next connection goes to slot 1.
        /// </summary>
        private void PrepareConnections()
        {
            if (nbag == -1) nbag = 0;
            CloseCurrentConnection();
            if (nbag > 90) nbag = 0;
        }

        /// <summary>
        /// Any exception from Close is swallowed, so closing an already failed or closed client
        /// does not interrupt a loop over panels.
        /// </summary>
        private void CloseCurrentConnection()
        {
            try
            {
                if (tcpClient[nbag] != null) tcpClient[nbag].Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each call advances nbag before creating the client, so every connection gets its own
        /// slot. tps and port are read from columns 1 and 2 of the row before connecting, because
        /// ShowConnectionError prints tps. The connect is given 1000 ms. A timeout and an exception
        /// both show the error and return false.
        /// </summary>
        private bool OpenPanelConnection(int row)
        {
            nbag++;
            tcpClient[nbag] = new TcpClient();
            tps = Convert.ToString(dataGridView28[1, row].Value);
            port = Convert.ToInt32(dataGridView28[2, row].Value);
            try
            {
                if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                {
                    ShowConnectionError();
                    return false;
                }
                tcpClient[nbag].ReceiveBufferSize = 516;
            }
            catch
            {
                ShowConnectionError();
                return false;
            }
            return true;
        }

        private void ShowConnectionError()
        {
            MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Frames are 9 bytes: 40, the command, the value, four zero bytes, a checksum, then 9. The
        /// checksum is the sum of bytes 0 to 6 modulo 256. For command 11 with value 0 it is 40 +
        /// 11 + 0 = 51.
        /// </summary>
        private void SendPanelCommand(byte command, byte value)
        {
            ethtx9[0] = 40;
            ethtx9[1] = command;
            ethtx9[2] = value;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            ethtx9[8] = 9;
            no(1);
        }

        /// <summary>
        /// Eight groups of {open, closed, locked} icons. The first four match the icons passed by
        /// button40 to button43. Callers index each group as 0, 1 and 2 in that order.
        /// </summary>
        private PictureBox[][] DoorIconGroups()
        {
            return new[]
            {
                new[] { pictureBox24, pictureBox23, pictureBox68 },
                new[] { pictureBox25, pictureBox22, pictureBox69 },
                new[] { pictureBox26, pictureBox21, pictureBox70 },
                new[] { pictureBox27, pictureBox20, pictureBox71 },
                new[] { pictureBox76, pictureBox74, pictureBox82 },
                new[] { pictureBox79, pictureBox78, pictureBox83 },
                new[] { pictureBox81, pictureBox80, pictureBox84 },
                new[] { pictureBox77, pictureBox75, pictureBox85 }
            };
        }

        private void SetAllDoorIcons(bool open, bool closed, bool locked)
        {
            foreach (PictureBox[] group in DoorIconGroups())
            {
                group[0].Visible = open;
                group[1].Visible = closed;
                group[2].Visible = locked;
            }
        }

        /// <summary>
        /// Opens or closes all doors on every panel, depending on whether button44 currently shows
        /// lang171. In open mode the minute count from textBox137 goes out as the command value
        /// with command 9; otherwise command 39 is sent. The user must confirm first, and
        /// cancelling sends nothing.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            if (textBox137.Text == "" || textBox137.Text == null) textBox137.Text = "0";

            if (button44.Text == lang171)
            {
                if (MessageBox.Show(lang92 + " " + textBox137.Text + " " + lang93, lang94, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                label109.Visible = false;
                textBox137.Visible = false;
            }
            else
            {
                if (MessageBox.Show(lang95, lang96, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                label109.Visible = true;
                textBox137.Visible = true;
            }

            bool opened = false;
            int result = 0;
            timer11.Enabled = false;
            // Panels that fail to connect are closed and skipped, so one unreachable panel does
            // not stop the others.
            PrepareConnections();

            for (int row = 0; row < dataGridView28.RowCount - 1; row++)
            {
                if (!OpenPanelConnection(row))
                {
                    CloseCurrentConnection();
                    continue;
                }

                if (textBox137.Text == "" || textBox137.Text == null) textBox137.Text = "0";
                if (button44.Text == lang171)
                {
                    // Convert.ToByte accepts at most 255. textBox137_KeyUp clears entries above
                    // 200, so accepted keyed values fit.
                    SendPanelCommand(9, Convert.ToByte(textBox137.Text));
                }
                else
                {
                    SendPanelCommand(39, 0);
                }

                if (bytes[0] == 49)
                {
                    // result is overwritten by each successful panel and left as it was by failed
                    // ones. So any one panel replying 49 in open mode is enough for the open
                    // outcome.
                    result = button44.Text == lang171 ? 1 : 2;
                }
                else
                {
                    rchmesaj.Text = lang111;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }

                CloseCurrentConnection();
            }

            // Every outcome other than a successful open, including no panel answering, shows
            // lang127, returns all icons to closed and puts button44 back to lang171.
            if (result == 1)
            {
                rchmesaj.Text = lang92 + " " + textBox137.Text + " " + lang126;
                SetAllDoorIcons(true, false, false);
                button44.Text = lang170;
                label109.Visible = false;
                textBox137.Visible = false;
                rchmesaj.Visible = true;
                tools1 = 0;
                opened = true;
                // timer23 starts counting from tools1 = 0 and later reverts the icons to closed.
                timer23.Enabled = true;
            }
            else
            {
                rchmesaj.Text = lang127;
                SetAllDoorIcons(false, true, false);
                button44.Text = lang171;
                label109.Visible = true;
                textBox137.Visible = true;
                timer1.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
            }

            timer11.Enabled = true;

            if (opened)
            {
                textBox61.Text = textBox137.Text;
                textBox63.Text = lang187 + " - " + textBox137.Text + " " + lang188;
                kapi_ac_yaz_tum();
            }
        }

        /// <summary>
        /// Each tick disables timer1 and counts tools1 up. The limit is the minutes in textBox137
        /// times 60 ticks: 5 gives 300, so the revert happens on tick 301. Only groups still
        /// showing open are switched to closed, so doors locked in the meantime keep their locked
        /// icon. The timer then stops itself and hands back to timer1.
        /// </summary>
        private void timer23_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (textBox137.Text == "" || textBox137.Text == null) textBox137.Text = "0";
            int limit = Convert.ToInt32(textBox137.Text) * 60;

            if (!rchmesaj.Visible && rchmesaj.Text != "")
            {
                rchmesaj.Visible = true;
            }

            tools1++;
            if (tools1 > limit)
            {
                rchmesaj.Text = "";
                rchmesaj.Visible = false;
                foreach (PictureBox[] group in DoorIconGroups())
                {
                    if (group[0].Visible)
                    {
                        group[0].Visible = false;
                        group[1].Visible = true;
                        group[2].Visible = false;
                    }
                }
                timer23.Enabled = false;
                timer1.Enabled = true;
            }
        }

        private void textBox137_KeyUp(object sender, KeyEventArgs e)
        {
            // Backspace, Return, and the Tab, Space and Delete key values leave the text
            // untouched.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Return)
            {
                return;
            }

            int key = e.KeyValue;
            if (key == 9 || key == 13 || key == 32 || key == 8 || key == 46)
            {
                return;
            }

            // 48 to 57 are the top-row digit keys and 96 to 105 the numeric keypad digits in the
            // Keys enumeration. Any other key clears the box.
            bool isDigit = (key >= 48 && key <= 57) || (key >= 96 && key <= 105);
            if (!isDigit)
            {
                MessageBox.Show(lang27);
                textBox137.Text = "";
                return;
            }

            // Values above 200 are rejected and cleared, which keeps the later byte conversion in
            // button44_Click in range.
            if (Convert.ToInt32(textBox137.Text) > 200)
            {
                MessageBox.Show(lang97);
                textBox137.Text = "";
            }
        }

        /// <summary>
        /// Locks or releases all doors on every panel, sending command 20 when button45 shows
        /// lang189 and 21 otherwise. The loop and result rule are the same as in button44_Click.
        /// Only a successful lock sets the locked icons and calls kilitle_yaz_tum. Any other
        /// outcome shows closed icons and restores lang189.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            if (button45.Text == lang189)
            {
                if (MessageBox.Show(lang98, lang99, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }
            else
            {
                if (MessageBox.Show(lang100, lang101, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }

            bool locked = false;
            int result = 0;
            timer11.Enabled = false;
            PrepareConnections();

            for (int row = 0; row < dataGridView28.RowCount - 1; row++)
            {
                if (!OpenPanelConnection(row))
                {
                    CloseCurrentConnection();
                    continue;
                }

                SendPanelCommand((byte)(button45.Text == lang189 ? 20 : 21), 0);

                if (bytes[0] == 49)
                {
                    result = button45.Text == lang189 ? 1 : 2;
                }
                else
                {
                    rchmesaj.Text = lang111;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }

                CloseCurrentConnection();
            }

            if (result == 1)
            {
                rchmesaj.Text = lang128;
                SetAllDoorIcons(false, false, true);
                button45.Text = lang190;
                locked = true;
            }
            else
            {
                rchmesaj.Text = lang129;
                SetAllDoorIcons(false, true, false);
                button45.Text = lang189;
            }
            timer1.Enabled = true;
            rchmesaj.Visible = true;
            tools = 0;

            timer11.Enabled = true;

            if (locked)
            {
                textBox63.Text = lang187;
                kilitle_yaz_tum();
            }
        }

        /// <summary>
        /// Opens the report form with a back-reference to this form. It is positioned after Show so
        /// that its bottom-right corner lines up with this form's bottom-right corner.
        /// </summary>
        private void mANUELKAPIKİLİTLEMERAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox7.Focus();
            button6.Text = "MANUEL KAPI KİLİTLEME RAPORU GÖRÜNTÜLE";
            Form7 report = new Form7();
            report.form2 = this;
            report.Show();
            int left = this.Right - report.Width;
            int top = this.Bottom - report.Height;
            report.Location = new Point(left, top);
        }

        /// <summary>
        /// Resets the log panel to its panel-selection state: the combo box is cleared,
        /// dataGridView30 is empty and shown, dataGridView31 and the extra labels are hidden, and
        /// button47 is visible instead of button49.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
            textBox32.Focus();
            listBox6.Items.Clear();
            panel16.Visible = true;
            comboBox12.Enabled = true;
            comboBox12.Visible = true;
            label110.Visible = true;
            label112.Visible = false;
            label113.Visible = false;
            label114.Visible = false;
            textBox138.Visible = false;
            dataGridView31.Visible = false;
            dataGridView30.Visible = true;
            button47.Visible = true;
            button49.Visible = false;
            comboBox12.Text = "";
            comboBox12.SelectedIndex = -1;
            dataGridView30.Rows.Clear();
        }

        private void pictureBox72_Click(object sender, EventArgs e)
        {
            panel16.Visible = false;
        }

        /// <summary>
        /// Writes the rows of dataGridView30, except the last, to a text file in the current
        /// working directory. The file name is built from the panel id (the text before the first
        /// space of comboBox12) and the current time formatted as dd.MM.yy_HH.mm. Each line holds
        /// the 1-based row number, "- ", then columns 0 and 1, each followed by two spaces.
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            if (comboBox12.Text == "")
            {
                MessageBox.Show(lang31);
                return;
            }

            string panelText = comboBox12.Text;
            int separator = panelText.IndexOf(" ");
            string panelId = panelText.Substring(0, separator);

            using (TextWriter writer = new StreamWriter("log_panel" + panelId + "_" + DateTime.Now.ToString("dd.MM.yy_HH.mm") + ".txt"))
            {
                for (int row = 0; row < dataGridView30.Rows.Count - 1; row++)
                {
                    writer.Write((row + 1) + "- ");
                    for (int column = 0; column < 2; column++)
                    {
                        writer.Write(string.Format("{0}", dataGridView30.Rows[row].Cells[column].Value.ToString()));
                        writer.Write("  ");
                    }
                    writer.WriteLine();
                }
            }

            // The using block has already disposed the writer, so the file is complete before the
            // lang130 message appears.
            rchmesaj.Text = lang130;
            timer17.Enabled = true;
            rchmesaj.Visible = true;
            tools = 0;
        }
    }
}
