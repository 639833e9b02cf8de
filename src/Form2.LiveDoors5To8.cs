/*
 * Sends single-frame commands over TCP to the controller for doors 5 to 8 and mirrors the result
 * on the form. Each button handler first checks label75 and the door's label. It then disables
 * timer11 and looks up the host and port in dataGridView28 from the row whose column 1 matches
 * textBox40. It opens a new client in the next slot of tcpClient (tracked by nbag), fills the nine
 * bytes of ethtx9 with a command and checksum, and calls no(1). Afterwards it reads bytes[0],
 * updates rchmesaj and the picture boxes, closes the client and re-enables timer11. On success it
 * fills textBox61 and textBox63 and calls kapi_ac_yaz or kilitle_yaz.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using System.Data.SqlServerCe;
using System.Management;

namespace w_panel_opr
{
	public partial class Form2 : Form
	{
		/// <summary>
		/// Handles door 6 with command byte 6; its picture-box changes and textBox61 value are for
		/// door 6.
		/// </summary>
		private void button55_Click(object sender, EventArgs e)
		{
			// With label75 empty, lang51 is shown and nothing is sent, no timer is touched and no
			// socket is opened.
			if (label75.Text == "" || (object)label75.Text == null)
			{
				MessageBox.Show(lang51);
				return;
			}
			// The text after the label's first space is the door's name; an empty label (no
			// reader) gives an empty name too.
			string s = label116.Text;
			// IndexOf gives -1 when the label has no space, so num + 1 is 0 and the whole text is
			// kept, e.g. "Gate" stays "Gate" while "6 Gate" gives "Gate".
			int num = s.IndexOf(" ");
			string text = s.Substring(num + 1);
			if (text == "")
			{
				MessageBox.Show(lang52);
				return;
			}
			int num2 = 0;
			// timer11 stays off while the socket is in use; each return after the connect attempt
			// turns it back on.
			timer11.Enabled = false;
			// nbag at -1 is treated as slot 0, so the close below never indexes the array with -1.
			if (nbag == -1)
			{
				nbag = 0;
			}
			try
			{
				// Whatever client the current slot still holds is closed first; any exception from
				// Close is swallowed so the new connection can proceed.
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			// Above 90 the slot index wraps to 0 before the increment below, e.g. 91 becomes 0 and
			// then 1, so slots run from 1 to 91.
			if (nbag > 90)
			{
				nbag = 0;
			}
			if (tcpClient[nbag] == null)
			{
			}
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			// The scan stops before the grid's last row, and a later match overwrites an earlier
			// one, so the last matching row is used. With no match, num5 stays 0 and row 0's
			// address is used.
			for (num4 = 0; num4 < dataGridView28.RowCount - 1; num4++)
			{
				if (Convert.ToString(dataGridView28[1, num4].Value) == textBox40.Text)
				{
					num5 = num4;
					num3++;
				}
			}
			// The increment happens before the new client is stored, so the new connection goes
			// into the slot after the one just closed.
			nbag++;
			tcpClient[nbag] = new TcpClient();
			tps = Convert.ToString(dataGridView28[1, num5].Value);
			port = Convert.ToInt32(dataGridView28[2, num5].Value);
			try
			{
				// Wait(1000) caps the connect at one second. A timeout and a thrown exception both
				// show the same lang32/tps/lang33 message under the lang4 caption and return with
				// timer11 re-enabled.
				if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
				{
					MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					timer11.Enabled = true;
					return;
				}
				// The receive buffer is set to 516 bytes only once the connect has succeeded.
				tcpClient[nbag].ReceiveBufferSize = 516;
			}
			catch
			{
				MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				timer11.Enabled = true;
				return;
			}
			// Frame layout: byte 0 is 40, byte 1 is the door command (6 here), bytes 2 to 6 are
			// zero, byte 7 is the sum of bytes 0 to 6 modulo 256, and byte 8 is 9. Here the
			// checksum is (40 + 6) % 256 = 46.
			ethtx9[0] = 40;
			ethtx9[1] = 6;
			ethtx9[2] = 0;
			ethtx9[3] = 0;
			ethtx9[4] = 0;
			ethtx9[5] = 0;
			ethtx9[6] = 0;
			ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
			ethtx9[8] = 9;
			// The frame must be fully built before no(1) is called; the handler then reads only
			// bytes[0].
			no(1);
			// A first byte of 49 is the success case: pictureBox79 is shown and 78 and 83 are
			// hidden. Hiding 83 also changes the flag that button51_Click reads for its byte 2.
			if (bytes[0] == 49)
			{
				rchmesaj.Text = lang123;
				pictureBox79.Visible = true;
				pictureBox78.Visible = false;
				pictureBox83.Visible = false;
				timer24.Enabled = true;
				rchmesaj.Visible = true;
				tools = 0;
				num2 = 1;
			}
			else
			{
				// Any other first byte shows lang111 and leaves the picture boxes as they were;
				// tools is reset to 0 and timer24 is enabled on both paths.
				rchmesaj.Text = lang111;
				timer24.Enabled = true;
				rchmesaj.Visible = true;
				tools = 0;
			}
			try
			{
				// The client is closed right after the exchange, so the next click's close of this
				// slot finds an already closed client.
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			timer11.Enabled = true;
			// Only on success is the door number put in textBox61 and the text after the label's
			// first space put in textBox63 before kapi_ac_yaz runs.
			if (num2 == 1)
			{
				textBox61.Text = "6";
				string s3 = label116.Text;
				int num19 = s3.IndexOf(" ");
				string text6 = s3.Substring(0, num19);
				string text7 = s3.Substring(num19 + 1);
				textBox63.Text = text7;
				kapi_ac_yaz();
			}
		}

		/// <summary>
		/// Same sequence as button55_Click for door 7, driven by label117.
		/// </summary>
		private void button56_Click(object sender, EventArgs e)
		{
			if (label75.Text == "" || (object)label75.Text == null)
			{
				MessageBox.Show(lang51);
				return;
			}
			string s = label117.Text;
			int num = s.IndexOf(" ");
			string text = s.Substring(num + 1);
			if (text == "")
			{
				MessageBox.Show(lang52);
				return;
			}
			int num2 = 0;
			timer11.Enabled = false;
			if (nbag == -1)
			{
				nbag = 0;
			}
			try
			{
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			if (nbag > 90)
			{
				nbag = 0;
			}
			if (tcpClient[nbag] == null)
			{
			}
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			for (num4 = 0; num4 < dataGridView28.RowCount - 1; num4++)
			{
				if (Convert.ToString(dataGridView28[1, num4].Value) == textBox40.Text)
				{
					num5 = num4;
					num3++;
				}
			}
			nbag++;
			tcpClient[nbag] = new TcpClient();
			tps = Convert.ToString(dataGridView28[1, num5].Value);
			port = Convert.ToInt32(dataGridView28[2, num5].Value);
			try
			{
				if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
				{
					MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					timer11.Enabled = true;
					return;
				}
				tcpClient[nbag].ReceiveBufferSize = 516;
			}
			catch
			{
				MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				timer11.Enabled = true;
				return;
			}
			ethtx9[0] = 40;
			// Command byte 7, so the checksum is (40 + 7) % 256 = 47.
			ethtx9[1] = 7;
			ethtx9[2] = 0;
			ethtx9[3] = 0;
			ethtx9[4] = 0;
			ethtx9[5] = 0;
			ethtx9[6] = 0;
			ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
			ethtx9[8] = 9;
			no(1);
			// On success pictureBox81 is shown and 80 and 84 are hidden; pictureBox84 is the flag
			// button52_Click reads.
			if (bytes[0] == 49)
			{
				rchmesaj.Text = lang123;
				pictureBox81.Visible = true;
				pictureBox80.Visible = false;
				pictureBox84.Visible = false;
				timer24.Enabled = true;
				rchmesaj.Visible = true;
				tools = 0;
				num2 = 1;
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
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			timer11.Enabled = true;
			if (num2 == 1)
			{
				// textBox61 gets "7" and textBox63 the name from label117 before kapi_ac_yaz.
				textBox61.Text = "7";
				string s3 = label117.Text;
				int num19 = s3.IndexOf(" ");
				string text6 = s3.Substring(0, num19);
				string text7 = s3.Substring(num19 + 1);
				textBox63.Text = text7;
				kapi_ac_yaz();
			}
		}

		/// <summary>
		/// Same sequence as button55_Click for door 8, driven by label118.
		/// </summary>
		private void button57_Click(object sender, EventArgs e)
		{
			if (label75.Text == "" || (object)label75.Text == null)
			{
				MessageBox.Show(lang51);
				return;
			}
			string s = label118.Text;
			int num = s.IndexOf(" ");
			string text = s.Substring(num + 1);
			if (text == "")
			{
				MessageBox.Show(lang52);
				return;
			}
			int num2 = 0;
			timer11.Enabled = false;
			if (nbag == -1)
			{
				nbag = 0;
			}
			try
			{
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			if (nbag > 90)
			{
				nbag = 0;
			}
			if (tcpClient[nbag] == null)
			{
			}
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			for (num4 = 0; num4 < dataGridView28.RowCount - 1; num4++)
			{
				if (Convert.ToString(dataGridView28[1, num4].Value) == textBox40.Text)
				{
					num5 = num4;
					num3++;
				}
			}
			nbag++;
			tcpClient[nbag] = new TcpClient();
			tps = Convert.ToString(dataGridView28[1, num5].Value);
			port = Convert.ToInt32(dataGridView28[2, num5].Value);
			try
			{
				if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
				{
					MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					timer11.Enabled = true;
					return;
				}
				tcpClient[nbag].ReceiveBufferSize = 516;
			}
			catch
			{
				MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				timer11.Enabled = true;
				return;
			}
			ethtx9[0] = 40;
			// Command byte 8 gives a checksum of (40 + 8) % 256 = 48.
			ethtx9[1] = 8;
			ethtx9[2] = 0;
			ethtx9[3] = 0;
			ethtx9[4] = 0;
			ethtx9[5] = 0;
			ethtx9[6] = 0;
			ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
			ethtx9[8] = 9;
			no(1);
			// On success pictureBox77 is shown and 75 and 85 are hidden; pictureBox85 is the flag
			// button53_Click reads.
			if (bytes[0] == 49)
			{
				rchmesaj.Text = lang123;
				pictureBox77.Visible = true;
				pictureBox75.Visible = false;
				pictureBox85.Visible = false;
				timer24.Enabled = true;
				rchmesaj.Visible = true;
				tools = 0;
				num2 = 1;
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
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			timer11.Enabled = true;
			if (num2 == 1)
			{
				// textBox61 gets "8" before kapi_ac_yaz.
				textBox61.Text = "8";
				string s3 = label118.Text;
				int num19 = s3.IndexOf(" ");
				string text6 = s3.Substring(0, num19);
				string text7 = s3.Substring(num19 + 1);
				textBox63.Text = text7;
				kapi_ac_yaz();
			}
		}

		/// <summary>
		/// Toggle handler for door 5, label115, command 15. The visibility of pictureBox82 decides
		/// both the value of frame byte 2 and which way the picture boxes flip on success.
		/// </summary>
		private void button50_Click(object sender, EventArgs e)
		{
			if (label75.Text == "" || (object)label75.Text == null)
			{
				MessageBox.Show(lang51);
				return;
			}
			string s = label115.Text;
			int num = s.IndexOf(" ");
			string text = s.Substring(num + 1);
			if (text == "")
			{
				MessageBox.Show(lang52);
				return;
			}
			int num2 = 0;
			timer11.Enabled = false;
			if (nbag == -1)
			{
				nbag = 0;
			}
			try
			{
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			if (nbag > 90)
			{
				nbag = 0;
			}
			if (tcpClient[nbag] == null)
			{
			}
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			for (num4 = 0; num4 < dataGridView28.RowCount - 1; num4++)
			{
				if (Convert.ToString(dataGridView28[1, num4].Value) == textBox40.Text)
				{
					num5 = num4;
					num3++;
				}
			}
			nbag++;
			tcpClient[nbag] = new TcpClient();
			tps = Convert.ToString(dataGridView28[1, num5].Value);
			port = Convert.ToInt32(dataGridView28[2, num5].Value);
			try
			{
				if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
				{
					MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					timer11.Enabled = true;
					return;
				}
				tcpClient[nbag].ReceiveBufferSize = 516;
			}
			catch
			{
				MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				timer11.Enabled = true;
				return;
			}
			ethtx9[0] = 40;
			ethtx9[1] = 15;
			// Byte 2 is 0 while pictureBox82 is visible and 1 otherwise, so the checksum is 40 +
			// 15 + 0 = 55 or 40 + 15 + 1 = 56.
			if (pictureBox82.Visible)
			{
				ethtx9[2] = 0;
			}
			else
			{
				ethtx9[2] = 1;
			}
			ethtx9[3] = 0;
			ethtx9[4] = 0;
			ethtx9[5] = 0;
			ethtx9[6] = 0;
			ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
			ethtx9[8] = 9;
			no(1);
			// Only a reply of 49 flips the display. The branch tests pictureBox82 again: visible
			// leads to lang124 with 74 shown and 82 hidden, and hidden leads to lang125 with 82
			// shown and 74 hidden. pictureBox76 is hidden either way.
			if (bytes[0] == 49)
			{
				if (pictureBox82.Visible)
				{
					rchmesaj.Text = lang124;
					pictureBox76.Visible = false;
					pictureBox74.Visible = true;
					pictureBox82.Visible = false;
					timer24.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
					num2 = 1;
				}
				else
				{
					rchmesaj.Text = lang125;
					pictureBox76.Visible = false;
					pictureBox74.Visible = false;
					pictureBox82.Visible = true;
					timer24.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
					num2 = 1;
				}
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
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			timer11.Enabled = true;
			// Unlike the door 6 to 8 handlers above, a failed reply returns here, so textBox61 and
			// textBox63 are left unchanged.
			if (num2 != 1)
			{
				return;
			}
			// On success textBox61 gets "5" and textBox63 the name from label115, then kilitle_yaz
			// runs whichever way the toggle went.
			textBox61.Text = "5";
			string s3 = label115.Text;
			int num19 = s3.IndexOf(" ");
			string text6 = s3.Substring(0, num19);
			string text7 = s3.Substring(num19 + 1);
			textBox63.Text = text7;
			kilitle_yaz();
		}

		/// <summary>
		/// Toggle handler for door 6, command 16. It reads pictureBox83, which button55_Click hides
		/// on success.
		/// </summary>
		private void button51_Click(object sender, EventArgs e)
		{
			if (label75.Text == "" || (object)label75.Text == null)
			{
				MessageBox.Show(lang51);
				return;
			}
			string s = label116.Text;
			int num = s.IndexOf(" ");
			string text = s.Substring(num + 1);
			if (text == "")
			{
				MessageBox.Show(lang52);
				return;
			}
			int num2 = 0;
			timer11.Enabled = false;
			if (nbag == -1)
			{
				nbag = 0;
			}
			try
			{
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			if (nbag > 90)
			{
				nbag = 0;
			}
			if (tcpClient[nbag] == null)
			{
			}
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			for (num4 = 0; num4 < dataGridView28.RowCount - 1; num4++)
			{
				if (Convert.ToString(dataGridView28[1, num4].Value) == textBox40.Text)
				{
					num5 = num4;
					num3++;
				}
			}
			nbag++;
			tcpClient[nbag] = new TcpClient();
			tps = Convert.ToString(dataGridView28[1, num5].Value);
			port = Convert.ToInt32(dataGridView28[2, num5].Value);
			try
			{
				if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
				{
					MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					timer11.Enabled = true;
					return;
				}
				tcpClient[nbag].ReceiveBufferSize = 516;
			}
			catch
			{
				MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				timer11.Enabled = true;
				return;
			}
			ethtx9[0] = 40;
			ethtx9[1] = 16;
			// Byte 2 is 0 while pictureBox83 is visible, else 1, giving a checksum of 56 or 57.
			// After a successful button55 click, 83 is hidden, so this sends 1.
			if (pictureBox83.Visible)
			{
				ethtx9[2] = 0;
			}
			else
			{
				ethtx9[2] = 1;
			}
			ethtx9[3] = 0;
			ethtx9[4] = 0;
			ethtx9[5] = 0;
			ethtx9[6] = 0;
			ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
			ethtx9[8] = 9;
			no(1);
			if (bytes[0] == 49)
			{
				// On success with 83 visible, 78 is shown and 83 hidden; otherwise 83 is shown and
				// 78 hidden. pictureBox79, which button55_Click shows, is hidden in both cases.
				if (pictureBox83.Visible)
				{
					rchmesaj.Text = lang124;
					pictureBox79.Visible = false;
					pictureBox78.Visible = true;
					pictureBox83.Visible = false;
					timer24.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
					num2 = 1;
				}
				else
				{
					rchmesaj.Text = lang125;
					pictureBox79.Visible = false;
					pictureBox78.Visible = false;
					pictureBox83.Visible = true;
					timer24.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
					num2 = 1;
				}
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
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			timer11.Enabled = true;
			if (num2 != 1)
			{
				return;
			}
			// textBox61 gets "6" and the label116 name goes to textBox63 before kilitle_yaz.
			textBox61.Text = "6";
			string s3 = label116.Text;
			int num19 = s3.IndexOf(" ");
			string text6 = s3.Substring(0, num19);
			string text7 = s3.Substring(num19 + 1);
			textBox63.Text = text7;
			kilitle_yaz();
		}

		/// <summary>
		/// Toggle handler for door 7, command 17, keyed on pictureBox84, which button56_Click hides
		/// on success.
		/// </summary>
		private void button52_Click(object sender, EventArgs e)
		{
			if (label75.Text == "" || (object)label75.Text == null)
			{
				MessageBox.Show(lang51);
				return;
			}
			string s = label117.Text;
			int num = s.IndexOf(" ");
			string text = s.Substring(num + 1);
			if (text == "")
			{
				MessageBox.Show(lang52);
				return;
			}
			int num2 = 0;
			timer11.Enabled = false;
			if (nbag == -1)
			{
				nbag = 0;
			}
			try
			{
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			if (nbag > 90)
			{
				nbag = 0;
			}
			if (tcpClient[nbag] == null)
			{
			}
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			for (num4 = 0; num4 < dataGridView28.RowCount - 1; num4++)
			{
				if (Convert.ToString(dataGridView28[1, num4].Value) == textBox40.Text)
				{
					num5 = num4;
					num3++;
				}
			}
			nbag++;
			tcpClient[nbag] = new TcpClient();
			tps = Convert.ToString(dataGridView28[1, num5].Value);
			port = Convert.ToInt32(dataGridView28[2, num5].Value);
			try
			{
				if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
				{
					MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					timer11.Enabled = true;
					return;
				}
				tcpClient[nbag].ReceiveBufferSize = 516;
			}
			catch
			{
				MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				timer11.Enabled = true;
				return;
			}
			ethtx9[0] = 40;
			ethtx9[1] = 17;
			// Byte 2 is 0 while pictureBox84 is visible, else 1, so the checksum is 57 or 58.
			if (pictureBox84.Visible)
			{
				ethtx9[2] = 0;
			}
			else
			{
				ethtx9[2] = 1;
			}
			ethtx9[3] = 0;
			ethtx9[4] = 0;
			ethtx9[5] = 0;
			ethtx9[6] = 0;
			ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
			ethtx9[8] = 9;
			no(1);
			if (bytes[0] == 49)
			{
				// A visible 84 leads to lang124 with 80 shown; otherwise lang125 with 84 shown.
				// pictureBox81 is hidden in both cases.
				if (pictureBox84.Visible)
				{
					rchmesaj.Text = lang124;
					pictureBox81.Visible = false;
					pictureBox80.Visible = true;
					pictureBox84.Visible = false;
					timer24.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
					num2 = 1;
				}
				else
				{
					rchmesaj.Text = lang125;
					pictureBox81.Visible = false;
					pictureBox80.Visible = false;
					pictureBox84.Visible = true;
					timer24.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
					num2 = 1;
				}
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
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			timer11.Enabled = true;
			if (num2 != 1)
			{
				return;
			}
			// textBox61 gets "7" before kilitle_yaz.
			textBox61.Text = "7";
			string s3 = label117.Text;
			int num19 = s3.IndexOf(" ");
			string text6 = s3.Substring(0, num19);
			string text7 = s3.Substring(num19 + 1);
			textBox63.Text = text7;
			kilitle_yaz();
		}

		/// <summary>
		/// Toggle handler for door 8, command 18, keyed on pictureBox85, which button57_Click hides
		/// on success.
		/// </summary>
		private void button53_Click(object sender, EventArgs e)
		{
			if (label75.Text == "" || (object)label75.Text == null)
			{
				MessageBox.Show(lang51);
				return;
			}
			string s = label118.Text;
			int num = s.IndexOf(" ");
			string text = s.Substring(num + 1);
			if (text == "")
			{
				MessageBox.Show(lang52);
				return;
			}
			int num2 = 0;
			timer11.Enabled = false;
			if (nbag == -1)
			{
				nbag = 0;
			}
			try
			{
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			if (nbag > 90)
			{
				nbag = 0;
			}
			if (tcpClient[nbag] == null)
			{
			}
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			for (num4 = 0; num4 < dataGridView28.RowCount - 1; num4++)
			{
				if (Convert.ToString(dataGridView28[1, num4].Value) == textBox40.Text)
				{
					num5 = num4;
					num3++;
				}
			}
			nbag++;
			tcpClient[nbag] = new TcpClient();
			tps = Convert.ToString(dataGridView28[1, num5].Value);
			port = Convert.ToInt32(dataGridView28[2, num5].Value);
			try
			{
				if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
				{
					MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					timer11.Enabled = true;
					return;
				}
				tcpClient[nbag].ReceiveBufferSize = 516;
			}
			catch
			{
				MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				timer11.Enabled = true;
				return;
			}
			ethtx9[0] = 40;
			ethtx9[1] = 18;
			// Byte 2 is 0 while pictureBox85 is visible, else 1, so the checksum is 58 or 59.
			if (pictureBox85.Visible)
			{
				ethtx9[2] = 0;
			}
			else
			{
				ethtx9[2] = 1;
			}
			ethtx9[3] = 0;
			ethtx9[4] = 0;
			ethtx9[5] = 0;
			ethtx9[6] = 0;
			ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
			ethtx9[8] = 9;
			no(1);
			if (bytes[0] == 49)
			{
				// A visible 85 leads to lang124 with 75 shown; otherwise lang125 with 85 shown.
				// pictureBox77 is hidden in both cases.
				if (pictureBox85.Visible)
				{
					rchmesaj.Text = lang124;
					pictureBox77.Visible = false;
					pictureBox75.Visible = true;
					pictureBox85.Visible = false;
					timer24.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
					num2 = 1;
				}
				else
				{
					rchmesaj.Text = lang125;
					pictureBox77.Visible = false;
					pictureBox75.Visible = false;
					pictureBox85.Visible = true;
					timer24.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
					num2 = 1;
				}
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
				if (tcpClient[nbag] != null)
				{
					tcpClient[nbag].Close();
				}
			}
			catch
			{
			}
			timer11.Enabled = true;
			if (num2 != 1)
			{
				return;
			}
			// textBox61 gets "8" and the label118 name goes to textBox63 before kilitle_yaz.
			textBox61.Text = "8";
			string s3 = label118.Text;
			int num19 = s3.IndexOf(" ");
			string text6 = s3.Substring(0, num19);
			string text7 = s3.Substring(num19 + 1);
			textBox63.Text = text7;
			kilitle_yaz();
		}

		/// <summary>
		/// Clicking this button runs no code.
		/// </summary>
		private void button14_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each selection change creates and shows another non-modal Form14. The static
		/// Form1.hangiform is set to 2 before the new form exists, and form2 is pointed back at
		/// this form before Show.
		/// </summary>
		private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
		{
			Form1.hangiform = 2;
			Form14 form = new Form14();
			form.form2 = this;
			form.Show();
		}

		/// <summary>
		/// Designer-held components are released only when disposing is true; the base Form cleanup
		/// runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
