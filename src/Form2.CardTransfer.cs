/*
 * Talks to door panels over TCP from the form: each method takes a panel address and port from a
 * grid or label, connects with a one-second wait, fills a shared command buffer, calls no, and
 * reads the reply from bytes. Short commands go in ethtx9 and are followed by no(1). Card deletes
 * build the longer ethtx511 frame and are followed by no(7). The methods share the tcpClient array
 * indexed by nbag, plus tps, port, kartsils and tpse, so each one starts by closing whatever slot
 * nbag still points at from the previous call.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Data.SqlServerCe;
using System.Data.SqlTypes;
using System.IO.Ports;
using System.Management;
using System.Media;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace w_panel_opr
{
	public partial class Form2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reads one flag per door from the panel whose address matches textBox40 and sets each
		/// door's icons. The while loop runs once: nbag goes from 0 to 1 before the client is
		/// created and to 2 at the end. So slot 1 holds the connection, and the close after the
		/// loop touches slot 2.
		/// </summary>
		private void acik_oku()
		{
			// These closes use nbag as left by whatever method ran last, so its connection is
			// dropped before nbag is reset; a null slot or bad index is swallowed by the empty
			// catch.
			try
			{
				if (tcpClient[this.nbag] != null)
				{
					tcpClient[this.nbag].Close();
				}
			}
			catch
			{
			}
			try
			{
				tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			this.nbag = 0;
			while (this.nbag < 1)
			{
				if (tcpClient[this.nbag] != null)
				{
					try
					{
						if (tcpClient[this.nbag].Connected)
						{
							tcpClient[this.nbag].Close();
						}
					}
					catch
					{
					}
				}
				int row = 0;
				int matchIndex = 0;
				// Scans every row but the last, and the last matching row wins; if nothing
				// matches, matchIndex stays 0 and row 0's address and port are used.
				while (row < this.dataGridView28.RowCount - 1)
				{
					if (Convert.ToString(this.dataGridView28[1, row].Value) == this.textBox40.Text)
					{
						matchIndex = row;
					}
					row++;
				}
				this.nbag++;
				// nbag was raised just above, so the new client goes into slot 1, not the slot 0
				// checked at the top of the loop.
				tcpClient[this.nbag] = new TcpClient();
				tps = Convert.ToString(this.dataGridView28[1, matchIndex].Value);
				port = Convert.ToInt32(this.dataGridView28[2, matchIndex].Value);
				try
				{
					// Waits at most 1000 ms for the connect. A timeout and an exception both show
					// the same lang33/tps/lang34 message and return before any icon changes.
					if (!tcpClient[this.nbag].ConnectAsync(tps, port).Wait(1000))
					{
						MessageBox.Show(string.Concat(new string[]
						{
							this.lang33,
							" ",
							tps,
							" ",
							this.lang34
						}), this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					// Every connection in this file sets the receive buffer to 516, and only after
					// the connect has succeeded.
					tcpClient[this.nbag].ReceiveBufferSize = 516;
				}
				catch
				{
					MessageBox.Show(string.Concat(new string[]
					{
						this.lang33,
						" ",
						tps,
						" ",
						this.lang34
					}), this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				this.progressBar1.Value = 0;
				// In this file ethtx9 keeps one layout: bytes 0 and 1 carry the command values, 2
				// to 6 the payload, 7 the checksum and 8 the fixed value 9.
				this.ethtx9[0] = 40;
				this.ethtx9[1] = 29;
				this.ethtx9[2] = 0;
				this.ethtx9[3] = 0;
				this.ethtx9[4] = 0;
				this.ethtx9[5] = 0;
				this.ethtx9[6] = 0;
				// The checksum is the sum of bytes 0 to 6 modulo 256; here 40 + 29 = 69, so
				// ethtx9[7] is 69.
				this.ethtx9[7] = Convert.ToByte((this.ethtx9[0] + this.ethtx9[1] + this.ethtx9[2] + this.ethtx9[3] + this.ethtx9[4] + this.ethtx9[5] + this.ethtx9[6]) % 256);
				this.ethtx9[8] = 9;
				// no(1) is called only once ethtx9 is complete, and the reply is read from bytes
				// right after it.
				this.no(1);
				// Only a reply starting with 49 changes the form; any other reply leaves the icons
				// alone and still reaches the close below.
				if (this.bytes[0] == 49)
				{
					// bytes[1] to bytes[8] hold one flag per door. A 1 shows the first box of the
					// pair and hides the second, any other value does the reverse, and the third
					// box is hidden either way. label109, textBox137 and button44 are rewritten by
					// every door, so bytes[8] alone decides their final state: bytes[1]=1 with
					// bytes[8]=0 ends with label109 shown and button44 reading lang171.
					if (this.bytes[1] == 1)
					{
						this.pictureBox24.Visible = true;
						this.pictureBox23.Visible = false;
						this.pictureBox68.Visible = false;
						this.label109.Visible = false;
						this.textBox137.Visible = false;
						this.button44.Text = this.lang170;
					}
					else
					{
						this.pictureBox24.Visible = false;
						this.pictureBox23.Visible = true;
						this.pictureBox68.Visible = false;
						this.label109.Visible = true;
						this.textBox137.Visible = true;
						this.button44.Text = this.lang171;
					}
					// Door 2 maps to pictureBox25 when set and pictureBox22 when clear; door 3 to
					// 26/21 and door 4 to 27/20, continuing the same pattern.
					if (this.bytes[2] == 1)
					{
						this.pictureBox25.Visible = true;
						this.pictureBox22.Visible = false;
						this.pictureBox69.Visible = false;
						this.label109.Visible = false;
						this.textBox137.Visible = false;
						this.button44.Text = this.lang170;
					}
					else
					{
						this.pictureBox25.Visible = false;
						this.pictureBox22.Visible = true;
						this.pictureBox69.Visible = false;
						this.label109.Visible = true;
						this.textBox137.Visible = true;
						this.button44.Text = this.lang171;
					}
					if (this.bytes[3] == 1)
					{
						this.pictureBox26.Visible = true;
						this.pictureBox21.Visible = false;
						this.pictureBox70.Visible = false;
						this.label109.Visible = false;
						this.textBox137.Visible = false;
						this.button44.Text = this.lang170;
					}
					else
					{
						this.pictureBox26.Visible = false;
						this.pictureBox21.Visible = true;
						this.pictureBox70.Visible = false;
						this.label109.Visible = true;
						this.textBox137.Visible = true;
						this.button44.Text = this.lang171;
					}
					if (this.bytes[4] == 1)
					{
						this.pictureBox27.Visible = true;
						this.pictureBox20.Visible = false;
						this.pictureBox71.Visible = false;
						this.label109.Visible = false;
						this.textBox137.Visible = false;
						this.button44.Text = this.lang170;
					}
					else
					{
						this.pictureBox27.Visible = false;
						this.pictureBox20.Visible = true;
						this.pictureBox71.Visible = false;
						this.label109.Visible = true;
						this.textBox137.Visible = true;
						this.button44.Text = this.lang171;
					}
					// Doors 5 to 8 use boxes 76/74, 79/78, 81/80 and 77/75, with 82 to 85 as the
					// always-hidden third boxes.
					if (this.bytes[5] == 1)
					{
						this.pictureBox76.Visible = true;
						this.pictureBox74.Visible = false;
						this.pictureBox82.Visible = false;
						this.label109.Visible = false;
						this.textBox137.Visible = false;
						this.button44.Text = this.lang170;
					}
					else
					{
						this.pictureBox76.Visible = false;
						this.pictureBox74.Visible = true;
						this.pictureBox82.Visible = false;
						this.label109.Visible = true;
						this.textBox137.Visible = true;
						this.button44.Text = this.lang171;
					}
					if (this.bytes[6] == 1)
					{
						this.pictureBox79.Visible = true;
						this.pictureBox78.Visible = false;
						this.pictureBox83.Visible = false;
						this.label109.Visible = false;
						this.textBox137.Visible = false;
						this.button44.Text = this.lang170;
					}
					else
					{
						this.pictureBox79.Visible = false;
						this.pictureBox78.Visible = true;
						this.pictureBox83.Visible = false;
						this.label109.Visible = true;
						this.textBox137.Visible = true;
						this.button44.Text = this.lang171;
					}
					if (this.bytes[7] == 1)
					{
						this.pictureBox81.Visible = true;
						this.pictureBox80.Visible = false;
						this.pictureBox84.Visible = false;
						this.label109.Visible = false;
						this.textBox137.Visible = false;
						this.button44.Text = this.lang170;
					}
					else
					{
						this.pictureBox81.Visible = false;
						this.pictureBox80.Visible = true;
						this.pictureBox84.Visible = false;
						this.label109.Visible = true;
						this.textBox137.Visible = true;
						this.button44.Text = this.lang171;
					}
					if (this.bytes[8] == 1)
					{
						this.pictureBox77.Visible = true;
						this.pictureBox75.Visible = false;
						this.pictureBox85.Visible = false;
						this.label109.Visible = false;
						this.textBox137.Visible = false;
						this.button44.Text = this.lang170;
					}
					else
					{
						this.pictureBox77.Visible = false;
						this.pictureBox75.Visible = true;
						this.pictureBox85.Visible = false;
						this.label109.Visible = true;
						this.textBox137.Visible = true;
						this.button44.Text = this.lang171;
					}
				}
				// Closes slot 1 before nbag is raised and the loop condition ends the pass.
				try
				{
					tcpClient[this.nbag].Close();
				}
				catch
				{
				}
				this.nbag++;
			}
			// nbag is 2 at this point, so this close targets slot 2, and any error it raises is
			// swallowed.
			try
			{
				tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			// Every method in this file except kilitle_oku ends by setting tpse to this same
			// literal.
			tpse = "1.1.1.1";
		}

		/// <summary>
		/// Reads the lock flags from the panel whose address is in textBox40 and shows each door
		/// locked or closed, as acik_oku does for the open view.
		/// </summary>
		private void kilitle_oku()
		{
			CloseCurrentConnection();
			this.nbag = 0;
			// Uses the same last-match rule as acik_oku, with row 0 as the fallback when textBox40
			// matches nothing.
			int matchIndex = 0;
			for (int row = 0; row < this.dataGridView28.RowCount - 1; row++)
			{
				if (Convert.ToString(this.dataGridView28[1, row].Value) == this.textBox40.Text)
				{
					matchIndex = row;
				}
			}
			// A false result ends the method before any command is sent or any icon changes.
			if (!OpenPanelConnection(matchIndex))
			{
				return;
			}
			// Sub-command 30 reads the eight lock flags, next to 29 that reads the open flags.
			SendPanelCommand(30, 0);
			// The icons change only on a reply starting with 49, as in acik_oku.
			if (this.bytes[0] == 49)
			{
				// As in acik_oku, the last door decides button45's text.
				PictureBox[][] groups = DoorIconGroups();
				// Door n reads bytes[n + 1], so door 7 uses byte 8. Box [0] is always hidden, box
				// [1] is shown when the door is not locked and box [2] when it is, so unlike
				// acik_oku the third box can become visible here.
				for (int door = 0; door < 8; door++)
				{
					bool locked = this.bytes[door + 1] == 1;
					groups[door][0].Visible = false;
					groups[door][1].Visible = !locked;
					groups[door][2].Visible = locked;
					this.button45.Text = locked ? this.lang190 : this.lang189;
				}
			}
			// Closes the connection whether or not the reply was accepted.
			CloseCurrentConnection();
		}

		/// <summary>
		/// Reads two stored values for the card in textBox107 from the panel in row 0 of
		/// dataGridView1, showing them in textBox102 and textBox100. The loop runs once with nbag
		/// 0.
		/// </summary>
		private void kartoku_yukle()
		{
			try
			{
				if (tcpClient[this.nbag] != null)
				{
					tcpClient[this.nbag].Close();
				}
			}
			catch
			{
			}
			try
			{
				tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			this.nbag = 0;
			while (this.nbag < 1)
			{
				if (tcpClient[this.nbag] != null)
				{
					try
					{
						if (tcpClient[this.nbag].Connected)
						{
							tcpClient[this.nbag].Close();
						}
					}
					catch
					{
					}
				}
				// If row 0's column 5 equals lang165, no connection is made and the pass only
				// closes slot 0.
				if (Convert.ToString(this.dataGridView1[5, this.nbag].Value) != this.lang165)
				{
					tcpClient[this.nbag] = new TcpClient();
					tps = Convert.ToString(this.dataGridView1[1, this.nbag].Value);
					port = Convert.ToInt32(this.dataGridView1[2, this.nbag].Value);
					try
					{
						if (!tcpClient[this.nbag].ConnectAsync(tps, port).Wait(1000))
						{
							MessageBox.Show(string.Concat(new string[]
							{
								this.lang33,
								" ",
								tps,
								" ",
								this.lang34
							}), this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						tcpClient[this.nbag].ReceiveBufferSize = 516;
					}
					catch
					{
						MessageBox.Show(string.Concat(new string[]
						{
							this.lang33,
							" ",
							tps,
							" ",
							this.lang34
						}), this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					this.progressBar1.Value = 0;
					// The card number becomes lowercase hex padded to ten digits. For example,
					// 12345678 becomes "bc614e", padded to "0000bc614e". That gives
					// cardByte3=0x00, cardByte2=0xbc (188), cardByte1=0x61 (97) and cardByte0=0x4e
					// (78).
					long cardNumber = Convert.ToInt64(this.textBox107.Text);
					string hex = string.Format("{0:x}", cardNumber);
					while (hex.Length < 10)
					{
						hex = "0" + hex;
					}
					// Substring(0, 2) is never read, so only the low four bytes of the number are
					// sent, lowest first in the buffers below.
					byte cardByte3 = Convert.ToByte(Convert.ToInt16(hex.Substring(2, 2), 16));
					byte cardByte2 = Convert.ToByte(Convert.ToInt16(hex.Substring(4, 2), 16));
					byte cardByte1 = Convert.ToByte(Convert.ToInt16(hex.Substring(6, 2), 16));
					byte cardByte0 = Convert.ToByte(Convert.ToInt16(hex.Substring(8, 2), 16));
					// ethtx511 bytes 0 to 5 are also set here, with 34 in byte 1 where the delete
					// methods use 33. Bytes 6 onward and the checksum keep whatever they held.
					this.ethtx511[0] = 136;
					this.ethtx511[1] = 34;
					this.ethtx511[2] = cardByte0;
					this.ethtx511[3] = cardByte1;
					this.ethtx511[4] = cardByte2;
					this.ethtx511[5] = cardByte3;
					this.ethtx9[0] = 25;
					this.ethtx9[1] = 0;
					this.ethtx9[2] = cardByte0;
					this.ethtx9[3] = cardByte1;
					this.ethtx9[4] = cardByte2;
					this.ethtx9[5] = cardByte3;
					this.ethtx9[6] = 0;
					// With the card above, the checksum is 25 + 78 + 97 + 188 = 388, and 388 % 256
					// gives 132.
					this.ethtx9[7] = Convert.ToByte((this.ethtx9[0] + this.ethtx9[1] + this.ethtx9[2] + this.ethtx9[3] + this.ethtx9[4] + this.ethtx9[5] + this.ethtx9[6]) % 256);
					this.ethtx9[8] = 9;
					this.no(1);
					if (this.bytes[0] == 49)
					{
						// Each value is a little-endian 16-bit number: bytes[17]=44 and
						// bytes[18]=1 give 300. 65535 is shown as 0.
						this.textBox102.Text = (this.bytes[18] * 256 + this.bytes[17]).ToString();
						if (Convert.ToInt32(this.textBox102.Text) == 65535)
						{
							this.textBox102.Text = "0";
						}
						this.textBox100.Text = (this.bytes[20] * 256 + this.bytes[19]).ToString();
						if (Convert.ToInt32(this.textBox100.Text) == 65535)
						{
							this.textBox100.Text = "0";
						}
						// The second value is shown in tenths: 300 becomes "30" and 305 becomes
						// "30.5" with the current culture's decimal separator; a 65535 that was
						// turned into "0" stays "0".
						this.textBox100.Text = (Convert.ToDouble(this.textBox100.Text) / 10.0).ToString();
					}
					else if (this.bytes[0] == 48)
					{
						if (this.bytes[1] == 49 || this.bytes[1] == 50)
						{
							this.textBox102.Text = "0";
							this.textBox100.Text = "0";
						}
						else
						{
							// The break skips the close inside the loop and leaves nbag at 0, so
							// the close after the loop still reaches this client.
							break;
						}
					}
				}
				try
				{
					tcpClient[this.nbag].Close();
				}
				catch
				{
				}
				// After a normal pass nbag is 1, so the close after the loop targets slot 1.
				this.nbag++;
			}
			try
			{
				tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			tpse = "1.1.1.1";
		}

		/// <summary>
		/// Runs the same card read as kartoku_yukle, taking the card from textBox115 and writing to
		/// textBox116 and textBox117. There is no lang165 check, so it always connects to row 0 of
		/// dataGridView1.
		/// </summary>
		private void kartoku_yukletoplu()
		{
			try
			{
				if (tcpClient[this.nbag] != null)
				{
					tcpClient[this.nbag].Close();
				}
			}
			catch
			{
			}
			try
			{
				tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			this.nbag = 0;
			while (this.nbag < 1)
			{
				if (tcpClient[this.nbag] != null)
				{
					try
					{
						if (tcpClient[this.nbag].Connected)
						{
							tcpClient[this.nbag].Close();
						}
					}
					catch
					{
					}
				}
				tcpClient[this.nbag] = new TcpClient();
				tps = Convert.ToString(this.dataGridView1[1, this.nbag].Value);
				port = Convert.ToInt32(this.dataGridView1[2, this.nbag].Value);
				try
				{
					if (!tcpClient[this.nbag].ConnectAsync(tps, port).Wait(1000))
					{
						MessageBox.Show(string.Concat(new string[]
						{
							this.lang33,
							" ",
							tps,
							" ",
							this.lang34
						}), this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					tcpClient[this.nbag].ReceiveBufferSize = 516;
				}
				catch
				{
					MessageBox.Show(string.Concat(new string[]
					{
						this.lang33,
						" ",
						tps,
						" ",
						this.lang34
					}), this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				this.progressBar1.Value = 0;
				long cardNumber = Convert.ToInt64(this.textBox115.Text);
				// Uses the same ten-digit hex split as kartoku_yukle, with only the low four bytes
				// sent.
				string hex = string.Format("{0:x}", cardNumber);
				while (hex.Length < 10)
				{
					hex = "0" + hex;
				}
				byte cardByte3 = Convert.ToByte(Convert.ToInt16(hex.Substring(2, 2), 16));
				byte cardByte2 = Convert.ToByte(Convert.ToInt16(hex.Substring(4, 2), 16));
				byte cardByte1 = Convert.ToByte(Convert.ToInt16(hex.Substring(6, 2), 16));
				byte cardByte0 = Convert.ToByte(Convert.ToInt16(hex.Substring(8, 2), 16));
				this.ethtx511[0] = 136;
				this.ethtx511[1] = 34;
				this.ethtx511[2] = cardByte0;
				this.ethtx511[3] = cardByte1;
				this.ethtx511[4] = cardByte2;
				this.ethtx511[5] = cardByte3;
				this.ethtx9[0] = 25;
				this.ethtx9[1] = 0;
				this.ethtx9[2] = cardByte0;
				this.ethtx9[3] = cardByte1;
				this.ethtx9[4] = cardByte2;
				this.ethtx9[5] = cardByte3;
				this.ethtx9[6] = 0;
				this.ethtx9[7] = Convert.ToByte((this.ethtx9[0] + this.ethtx9[1] + this.ethtx9[2] + this.ethtx9[3] + this.ethtx9[4] + this.ethtx9[5] + this.ethtx9[6]) % 256);
				this.ethtx9[8] = 9;
				this.no(1);
				if (this.bytes[0] == 49)
				{
					this.textBox116.Text = (this.bytes[18] * 256 + this.bytes[17]).ToString();
					if (Convert.ToInt32(this.textBox116.Text) == 65535)
					{
						this.textBox116.Text = "0";
					}
					this.textBox117.Text = (this.bytes[20] * 256 + this.bytes[19]).ToString();
					if (Convert.ToInt32(this.textBox117.Text) == 65535)
					{
						this.textBox117.Text = "0";
					}
					// As in kartoku_yukle, the second value is shown in tenths after any 65535 is
					// replaced by 0.
					this.textBox117.Text = (Convert.ToDouble(this.textBox117.Text) / 10.0).ToString();
				}
				else if (this.bytes[0] == 48)
				{
					if (this.bytes[1] == 49 || this.bytes[1] == 50)
					{
						this.textBox116.Text = "0";
						this.textBox117.Text = "0";
					}
					else
					{
						// As in kartoku_yukle, the break leaves nbag at 0 so the close after the
						// loop still reaches the open client.
						break;
					}
				}
				try
				{
					tcpClient[this.nbag].Close();
				}
				catch
				{
				}
				this.nbag++;
			}
			try
			{
				tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			tpse = "1.1.1.1";
		}

		/// <summary>
		/// Sends a delete for the card in textBox1 to each panel listed in dataGridView4 and logs
		/// each outcome in listBox1. The client slot is the row index. kartsils is set to 0 on any
		/// failure and is never set to 1 here.
		/// </summary>
		private void kartsil()
		{
			try
			{
				if (tcpClient[this.nbag] != null)
				{
					tcpClient[this.nbag].Close();
				}
			}
			catch
			{
			}
			// With fewer than two rows, only lang143 is logged and nothing is sent.
			if (this.dataGridView4.Rows.Count < 2)
			{
				this.listBox1.Items.Add(this.lang143);
				// Scrolls so the newest entries stay in view: 12 items with visibleItems 5 give
				// TopIndex 8.
				this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - visibleItems + 1, 0);
			}
			else
			{
				this.nbag = 0;
				// Visits rows 0 through Count - 2 and leaves the last row out.
				while (this.nbag < this.dataGridView4.Rows.Count - 1)
				{
					int found = 0;
					// The row's column 5 address must equal column 1 of some dataGridView1 row,
					// with every row checked. Otherwise the address is logged with lang32 and
					// lang138 and no connection is tried.
					for (int i = 0; i < this.dataGridView1.RowCount; i++)
					{
						if (Convert.ToString(this.dataGridView4[5, this.nbag].Value) == Convert.ToString(this.dataGridView1[1, i].Value))
						{
							found = 1;
						}
					}
					if (found == 0)
					{
						this.listBox1.Items.Add(this.lang32 + " " + Convert.ToString(this.dataGridView4[5, this.nbag].Value) + " " + this.lang138);
						this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - visibleItems + 1, 0);
						this.olumsuz1();
						kartsils = 0;
					}
					else
					{
						if (tcpClient[this.nbag] != null)
						{
							try
							{
								tcpClient[this.nbag].Close();
							}
							catch
							{
							}
						}
						tcpClient[this.nbag] = new TcpClient();
						tps = Convert.ToString(this.dataGridView4[5, this.nbag].Value);
						port = Convert.ToInt32(this.dataGridView4[14, this.nbag].Value);
						bool connected;
						// A timeout and an exception both end as connected = false. That logs the
						// failure and moves on to the next row instead of leaving the method.
						try
						{
							connected = tcpClient[this.nbag].ConnectAsync(tps, port).Wait(1000);
							if (connected)
							{
								tcpClient[this.nbag].ReceiveBufferSize = 516;
							}
						}
						catch
						{
							connected = false;
						}
						if (!connected)
						{
							this.listBox1.Items.Add(this.lang32 + " " + tps + " " + this.lang138);
							this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - visibleItems + 1, 0);
							this.olumsuz1();
							kartsils = 0;
						}
						else
						{
							this.progressBar1.Value = 0;
							// Convert.ToInt64 throws on non-numeric text, and nothing around it
							// catches that, so the loop ends at that row.
							long cardNumber = Convert.ToInt64(this.textBox1.Text);
							string hex = string.Format("{0:x}", cardNumber);
							while (hex.Length < 10)
							{
								hex = "0" + hex;
							}
							byte cardByte3 = Convert.ToByte(Convert.ToInt16(hex.Substring(2, 2), 16));
							byte cardByte2 = Convert.ToByte(Convert.ToInt16(hex.Substring(4, 2), 16));
							byte cardByte1 = Convert.ToByte(Convert.ToInt16(hex.Substring(6, 2), 16));
							byte cardByte0 = Convert.ToByte(Convert.ToInt16(hex.Substring(8, 2), 16));
							// The ethtx511 frame is 136, 33, the four card bytes lowest first,
							// zeros up to index 508, the checksum at 509 and 255 at 510.
							this.ethtx511[0] = 136;
							this.ethtx511[1] = 33;
							this.ethtx511[2] = cardByte0;
							this.ethtx511[3] = cardByte1;
							this.ethtx511[4] = cardByte2;
							this.ethtx511[5] = cardByte3;
							for (int k = 6; k < 509; k++)
							{
								this.ethtx511[k] = 0;
							}
							// Byte addition wraps modulo 256: with the card 12345678, 136 + 33 +
							// 78 + 97 + 188 = 532, so 20 is stored at 509.
							byte checksum = 0;
							for (int k = 0; k < 509; k++)
							{
								checksum += this.ethtx511[k];
							}
							this.ethtx511[509] = checksum;
							this.ethtx511[510] = 255;
							// no(7) is called only after the whole frame up to index 510 is
							// filled.
							this.no(7);
							// A reply starting with 49 counts as success, shown with olumlu1 and
							// lang153. Anything else sets kartsils to 0 and logs lang154.
							if (this.bytes[0] == 49)
							{
								this.olumlu1();
								this.listBox1.Items.Add(string.Concat(new string[]
								{
									tps,
									" ",
									this.lang166,
									" ",
									this.textBox1.Text,
									" ",
									this.lang153
								}));
								this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - visibleItems + 1, 0);
							}
							else
							{
								kartsils = 0;
								this.olumsuz1();
								this.listBox1.Items.Add(string.Concat(new string[]
								{
									tps,
									" ",
									this.lang166,
									" ",
									this.textBox1.Text,
									" ",
									this.lang154
								}));
								this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - visibleItems + 1, 0);
							}
						}
						// Each row's client is closed before moving on, whatever the outcome.
						try
						{
							tcpClient[this.nbag].Close();
						}
						catch
						{
						}
					}
					this.nbag++;
				}
			}
			// nbag equals Rows.Count - 1 here, so this close targets the slot after the last row
			// used.
			try
			{
				tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			tpse = "1.1.1.1";
		}

		/// <summary>
		/// Does the same per-panel delete as kartsil, but takes the card from textBox128.
		/// </summary>
		private void kartsil_ekler()
		{
			try
			{
				if (tcpClient[this.nbag] != null)
				{
					tcpClient[this.nbag].Close();
				}
			}
			catch
			{
			}
			if (this.dataGridView4.Rows.Count < 2)
			{
				this.listBox1.Items.Add(this.lang143);
				this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - visibleItems + 1, 0);
			}
			else
			{
				this.nbag = 0;
				while (this.nbag < this.dataGridView4.Rows.Count - 1)
				{
					int found = 0;
					for (int i = 0; i < this.dataGridView1.RowCount; i++)
					{
						if (Convert.ToString(this.dataGridView4[5, this.nbag].Value) == Convert.ToString(this.dataGridView1[1, i].Value))
						{
							found = 1;
						}
					}
					if (found == 0)
					{
						this.listBox1.Items.Add(this.lang32 + " " + Convert.ToString(this.dataGridView4[5, this.nbag].Value) + " " + this.lang138);
						this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - visibleItems + 1, 0);
						this.olumsuz1();
						kartsils = 0;
					}
					else
					{
						if (tcpClient[this.nbag] != null)
						{
							try
							{
								tcpClient[this.nbag].Close();
							}
							catch
							{
							}
						}
						tcpClient[this.nbag] = new TcpClient();
						tps = Convert.ToString(this.dataGridView4[5, this.nbag].Value);
						port = Convert.ToInt32(this.dataGridView4[14, this.nbag].Value);
						bool connected;
						try
						{
							connected = tcpClient[this.nbag].ConnectAsync(tps, port).Wait(1000);
							if (connected)
							{
								tcpClient[this.nbag].ReceiveBufferSize = 516;
							}
						}
						catch
						{
							connected = false;
						}
						if (!connected)
						{
							this.listBox1.Items.Add(this.lang32 + " " + tps + " " + this.lang138);
							this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - visibleItems + 1, 0);
							this.olumsuz1();
							kartsils = 0;
						}
						else
						{
							this.progressBar1.Value = 0;
							// Only the card source differs from kartsil; the frame, checksum and
							// no(7) call are the same.
							long cardNumber = Convert.ToInt64(this.textBox128.Text);
							string hex = string.Format("{0:x}", cardNumber);
							while (hex.Length < 10)
							{
								hex = "0" + hex;
							}
							byte cardByte3 = Convert.ToByte(Convert.ToInt16(hex.Substring(2, 2), 16));
							byte cardByte2 = Convert.ToByte(Convert.ToInt16(hex.Substring(4, 2), 16));
							byte cardByte1 = Convert.ToByte(Convert.ToInt16(hex.Substring(6, 2), 16));
							byte cardByte0 = Convert.ToByte(Convert.ToInt16(hex.Substring(8, 2), 16));
							this.ethtx511[0] = 136;
							this.ethtx511[1] = 33;
							this.ethtx511[2] = cardByte0;
							this.ethtx511[3] = cardByte1;
							this.ethtx511[4] = cardByte2;
							this.ethtx511[5] = cardByte3;
							for (int k = 6; k < 509; k++)
							{
								this.ethtx511[k] = 0;
							}
							byte checksum = 0;
							for (int k = 0; k < 509; k++)
							{
								checksum += this.ethtx511[k];
							}
							this.ethtx511[509] = checksum;
							this.ethtx511[510] = 255;
							this.no(7);
							if (this.bytes[0] == 49)
							{
								this.olumlu1();
								this.listBox1.Items.Add(string.Concat(new string[]
								{
									tps,
									" ",
									this.lang166,
									" ",
									this.textBox128.Text,
									" ",
									this.lang153
								}));
								this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - visibleItems + 1, 0);
							}
							else
							{
								kartsils = 0;
								this.olumsuz1();
								this.listBox1.Items.Add(string.Concat(new string[]
								{
									tps,
									" ",
									this.lang166,
									" ",
									this.textBox128.Text,
									" ",
									this.lang154
								}));
								this.listBox1.TopIndex = Math.Max(this.listBox1.Items.Count - visibleItems + 1, 0);
							}
						}
						try
						{
							tcpClient[this.nbag].Close();
						}
						catch
						{
						}
					}
					this.nbag++;
				}
			}
			try
			{
				tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			tpse = "1.1.1.1";
		}

		/// <summary>
		/// Does the same per-panel delete as kartsil, taking the card from textBox74 and logging to
		/// listBox8 with visibleItems8, olumlu7 and olumsuz7.
		/// </summary>
		private void kartsilziyaretci()
		{
			// Raises nbag from -1 to 0 so the close below targets slot 0 rather than an index the
			// array cannot hold.
			if (this.nbag == -1)
			{
				this.nbag++;
			}
			try
			{
				if (tcpClient[this.nbag] != null)
				{
					tcpClient[this.nbag].Close();
				}
			}
			catch
			{
			}
			if (this.dataGridView4.Rows.Count < 2)
			{
				this.listBox8.Items.Add(this.lang143);
				// Same scroll rule as listBox1, using visibleItems8 for this list.
				this.listBox8.TopIndex = Math.Max(this.listBox8.Items.Count - this.visibleItems8 + 1, 0);
			}
			else
			{
				this.nbag = 0;
				while (this.nbag < this.dataGridView4.Rows.Count - 1)
				{
					int found = 0;
					for (int i = 0; i < this.dataGridView1.RowCount; i++)
					{
						if (Convert.ToString(this.dataGridView4[5, this.nbag].Value) == Convert.ToString(this.dataGridView1[1, i].Value))
						{
							found = 1;
						}
					}
					if (found == 0)
					{
						this.listBox8.Items.Add(this.lang32 + " " + Convert.ToString(this.dataGridView4[5, this.nbag].Value) + " " + this.lang138);
						this.listBox8.TopIndex = Math.Max(this.listBox8.Items.Count - this.visibleItems8 + 1, 0);
						this.olumsuz7();
						kartsils = 0;
					}
					else
					{
						if (tcpClient[this.nbag] != null)
						{
							try
							{
								tcpClient[this.nbag].Close();
							}
							catch
							{
							}
						}
						tcpClient[this.nbag] = new TcpClient();
						tps = Convert.ToString(this.dataGridView4[5, this.nbag].Value);
						port = Convert.ToInt32(this.dataGridView4[14, this.nbag].Value);
						bool connected;
						try
						{
							connected = tcpClient[this.nbag].ConnectAsync(tps, port).Wait(1000);
							if (connected)
							{
								tcpClient[this.nbag].ReceiveBufferSize = 516;
							}
						}
						catch
						{
							connected = false;
						}
						if (!connected)
						{
							this.listBox8.Items.Add(this.lang32 + " " + tps + " " + this.lang138);
							this.listBox8.TopIndex = Math.Max(this.listBox8.Items.Count - this.visibleItems8 + 1, 0);
							this.olumsuz7();
							kartsils = 0;
						}
						else
						{
							this.progressBar1.Value = 0;
							long cardNumber = Convert.ToInt64(this.textBox74.Text);
							string hex = string.Format("{0:x}", cardNumber);
							while (hex.Length < 10)
							{
								hex = "0" + hex;
							}
							byte cardByte3 = Convert.ToByte(Convert.ToInt16(hex.Substring(2, 2), 16));
							byte cardByte2 = Convert.ToByte(Convert.ToInt16(hex.Substring(4, 2), 16));
							byte cardByte1 = Convert.ToByte(Convert.ToInt16(hex.Substring(6, 2), 16));
							byte cardByte0 = Convert.ToByte(Convert.ToInt16(hex.Substring(8, 2), 16));
							this.ethtx511[0] = 136;
							this.ethtx511[1] = 33;
							this.ethtx511[2] = cardByte0;
							this.ethtx511[3] = cardByte1;
							this.ethtx511[4] = cardByte2;
							this.ethtx511[5] = cardByte3;
							for (int k = 6; k < 509; k++)
							{
								this.ethtx511[k] = 0;
							}
							byte checksum = 0;
							for (int k = 0; k < 509; k++)
							{
								checksum += this.ethtx511[k];
							}
							this.ethtx511[509] = checksum;
							this.ethtx511[510] = 255;
							this.no(7);
							if (this.bytes[0] == 49)
							{
								this.olumlu7();
								this.listBox8.Items.Add(string.Concat(new string[]
								{
									tps,
									" ",
									this.lang166,
									" ",
									this.textBox74.Text,
									" ",
									this.lang153
								}));
								this.listBox8.TopIndex = Math.Max(this.listBox8.Items.Count - this.visibleItems8 + 1, 0);
							}
							else
							{
								kartsils = 0;
								this.olumsuz7();
								this.listBox8.Items.Add(string.Concat(new string[]
								{
									tps,
									" ",
									this.lang166,
									" ",
									this.textBox74.Text,
									" ",
									this.lang154
								}));
								this.listBox8.TopIndex = Math.Max(this.listBox8.Items.Count - this.visibleItems8 + 1, 0);
							}
						}
						try
						{
							tcpClient[this.nbag].Close();
						}
						catch
						{
						}
					}
					this.nbag++;
				}
			}
			try
			{
				tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			tpse = "1.1.1.1";
		}

		/// <summary>
		/// Sends one card command to the panel whose address is in label105. The card number comes
		/// from label104 and the single byte value from label106. An empty label104 skips
		/// everything but the final close and the tpse reset.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (this.label104.Text != "")
			{
				try
				{
					if (tcpClient[this.nbag] != null)
					{
						tcpClient[this.nbag].Close();
					}
				}
				catch
				{
				}
				// This exchange always uses slot 0.
				this.nbag = 0;
				if (tcpClient[this.nbag] != null)
				{
					try
					{
						if (tcpClient[this.nbag].Connected)
						{
							tcpClient[this.nbag].Close();
						}
					}
					catch
					{
					}
				}
				tcpClient[this.nbag] = new TcpClient();
				// The first matching row wins and the last row is not checked. If nothing matches,
				// tps and port keep the values left by an earlier call.
				for (int i = 0; i < this.dataGridView1.RowCount - 1; i++)
				{
					if (this.label105.Text == Convert.ToString(this.dataGridView1[1, i].Value))
					{
						tps = Convert.ToString(this.dataGridView1[1, i].Value);
						port = Convert.ToInt32(this.dataGridView1[2, i].Value);
						break;
					}
				}
				try
				{
					if (!tcpClient[this.nbag].ConnectAsync(tps, port).Wait(1000))
					{
						MessageBox.Show(string.Concat(new string[]
						{
							this.lang33,
							" ",
							tps,
							" ",
							this.lang34
						}), this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					tcpClient[this.nbag].ReceiveBufferSize = 516;
				}
				catch
				{
					MessageBox.Show(string.Concat(new string[]
					{
						this.lang33,
						" ",
						tps,
						" ",
						this.lang34
					}), this.lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				this.progressBar1.Value = 0;
				long cardNumber = Convert.ToInt64(this.label104.Text);
				string hex = string.Format("{0:x}", cardNumber);
				while (hex.Length < 10)
				{
					hex = "0" + hex;
				}
				byte cardByte3 = Convert.ToByte(Convert.ToInt16(hex.Substring(2, 2), 16));
				byte cardByte2 = Convert.ToByte(Convert.ToInt16(hex.Substring(4, 2), 16));
				byte cardByte1 = Convert.ToByte(Convert.ToInt16(hex.Substring(6, 2), 16));
				byte cardByte0 = Convert.ToByte(Convert.ToInt16(hex.Substring(8, 2), 16));
				this.ethtx9[0] = 14;
				this.ethtx9[1] = 0;
				this.ethtx9[2] = cardByte0;
				this.ethtx9[3] = cardByte1;
				this.ethtx9[4] = cardByte2;
				this.ethtx9[5] = cardByte3;
				// Convert.ToByte throws for text outside 0 to 255 or non-numeric text, and nothing
				// here catches it.
				this.ethtx9[6] = Convert.ToByte(this.label106.Text);
				// With card 12345678 and label106 "3", the sum is 14 + 78 + 97 + 188 + 3 = 380, so
				// the checksum is 124.
				this.ethtx9[7] = Convert.ToByte((this.ethtx9[0] + this.ethtx9[1] + this.ethtx9[2] + this.ethtx9[3] + this.ethtx9[4] + this.ethtx9[5] + this.ethtx9[6]) % 256);
				this.ethtx9[8] = 9;
				this.no(1);
				// On success the labels and button1 are hidden and cleared, so a second click
				// finds label104 empty and sends nothing; kartsils is set to 1 only on this path.
				if (this.bytes[0] == 49)
				{
					try
					{
						tcpClient[this.nbag].Close();
					}
					catch
					{
					}
					this.rchmesaj.Text = this.label104.Text + " " + this.lang119;
					this.timer1.Enabled = true;
					this.rchmesaj.Visible = true;
					tools = 0;
					this.label101.Visible = false;
					this.label102.Visible = false;
					this.label103.Visible = false;
					this.label104.Visible = false;
					this.label105.Visible = false;
					this.label106.Visible = false;
					this.button1.Visible = false;
					this.label104.Text = "";
					this.label105.Text = "";
					this.label106.Text = "";
					kartsils = 1;
				}
				else
				{
					// On failure the labels keep their text, so the same card can be sent again,
					// and the connection is left for the close below.
					this.rchmesaj.Text = this.lang111;
					this.timer1.Enabled = true;
					this.rchmesaj.Visible = true;
					tools = 0;
					kartsils = 0;
				}
			}
			// nbag is still 0 here, so this closes the slot used above on both paths.
			try
			{
				tcpClient[this.nbag].Close();
			}
			catch
			{
			}
			tpse = "1.1.1.1";
		}
	}
}
