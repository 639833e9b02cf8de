/*
 * Switches the main window between pages, keeps a card index table in a local SQL Server Compact
 * file, and runs a request/reply exchange with a terminal over TCP. Each page button first closes
 * any open child form from a fixed list. If Form5 was open, the button only closes it and stops.
 * Otherwise it changes the visible panel, or opens Form4, marks itself with SystemColors.Window
 * and reloads data. The no method sends one fixed 1024-byte ethtx frame on tcpClient[nbag] and
 * reads the reply into bytes or bytes1. Connection failures and the address check in timer4_Tick
 * report through rchmesaj, which timer1_Tick hides after a count of ticks kept in tools.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Management;
using System.Net.Sockets;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using w_panel_opr.Properties;

namespace w_panel_opr
{
	public partial class Form2 : Form
	{
		/// <summary>
		/// Reply buffer for modes 1, 2, 3, 6 and 7 of no(). It is rebuilt at ReceiveBufferSize
		/// bytes on each of those calls. Mode 5 sets it to null, so code that reads it after mode 5
		/// must check for null.
		/// </summary>
		public byte[] bytes;

		/// <summary>
		/// Reply buffer filled only by mode 4 of no(). timer2_Tick reads its first byte.
		/// </summary>
		public byte[] bytes1;

		/// <summary>
		/// Refers to whichever ethtx array no() just chose, not a copy, so later changes to that
		/// ethtx array show through it.
		/// </summary>
		public byte[] sendBytes;

		/// <summary>
		/// Appears in the connection-failure text, between lang104 and lang105.
		/// </summary>
		public int terminalid = 0;

		/// <summary>
		/// no() replaces this with ReceiveBufferSize spaces. The ASCII bytes of that string become
		/// the receive buffer, so positions the read does not fill stay at byte value 32.
		/// </summary>
		public string space = new string(' ', 1000);

		/// <summary>
		/// kart_index_oku sets this to each kart_index value as it reads it, so after the scan it
		/// holds the last row read.
		/// </summary>
		public string gizli_oku;

		/// <summary>
		/// The caller must set this before kart_index_yaz, which inserts it as the new index value.
		/// </summary>
		public string gizli_yaz;

		/// <summary>
		/// Every connection in this part opens the .sdf file in the application's start folder with
		/// this string.
		/// </summary>
		public string conString = "DataSource=\"" + Application.StartupPath + "\\demoinc1.sdf\";Password=\"YOUR_DB_PASSWORD\"";

		private PictureBox picboxinfo;

		private Panel panelonline;

		private PictureBox pictureBox8;

		private TextBox textBox13;

		private TextBox textBox12;

		private Panel panelrapor;

		private Panel paneldataindir;

		private DataGridView dataGridView1;

		private Panel paneltanitim;

		private DataGridView dataGridView3;

		private TextBox textBox20;

		private Timer timer1;

		private Timer timer3;

		private Timer timer4;

		private Timer timer11;

		private Timer timer14;

		private Panel panelkullanici;

		private Panel panelinfo;

		/// <summary>
		/// Shared status line: connection failures and timer4_Tick write to it, and timer1_Tick
		/// clears and hides it.
		/// </summary>
		private TextBox rchmesaj;

		public DataGridView dataGridView8;

		public DataGridView dataGridView9;

		public DataGridView dataGridView12;

		public DataGridView dataGridView11;

		public DataGridView dataGridView10;

		private ShappedButton buttonkullanici;

		private ShappedButton buttontanitim;

		private ShappedButton buttondataindir;

		private ShappedButton buttonrapor;

		private ShappedButton buttonkartlar;

		private ShappedButton buttononline;

		private ShappedButton buttonziyaretci;

		private Panel panelziyaretci;

		public ShappedButton buttonayar;

		private ShappedButton buttonislem;

		private DataGridView dataGridView16;

		private PictureBox pictureBox67;

		private Panel panel16;

		private PictureBox pictureBox73;

		private Panel panel17;

		/// <summary>
		/// Each frame is 1024 bytes. no() always writes the whole array, whatever part of it a
		/// caller filled.
		/// </summary>
		public byte[] ethtx9 = new byte[1024];

		public byte[] ethtx10 = new byte[1024];

		public byte[] ethtx36 = new byte[1024];

		public byte[] ethtx128 = new byte[1024];

		public byte[] ethtx511 = new byte[1024];

		private void buttonrapor_Click(object sender, EventArgs e)
		{
			pilk++;
			// Application.OpenForms is looked up by form name. Each open child form in this list
			// is closed before the page changes.
			if (Application.OpenForms["Form3"] is Form3 form3)
			{
				form3.Close();
			}
			if (Application.OpenForms["Form4"] is Form4 form4)
			{
				form4.Close();
			}
			if (Application.OpenForms["Form6"] is Form6 form5)
			{
				form5.Close();
			}
			if (Application.OpenForms["Form7"] is Form7 form6)
			{
				form6.Close();
			}
			if (Application.OpenForms["Form8"] is Form8 form7)
			{
				form7.Close();
			}
			if (Application.OpenForms["Form9"] is Form9 form8)
			{
				form8.Close();
			}
			if (Application.OpenForms["Form10"] is Form10 form9)
			{
				form9.Close();
			}
			if (Application.OpenForms["Form11"] is Form11 form10)
			{
				form10.Close();
			}
			if (Application.OpenForms["Form13"] is Form13 form11)
			{
				form11.Close();
			}
			// Form5 is checked last. When it is open, this click only closes it and brings back
			// panelilk. A second click is needed to reach the report page.
			if (Application.OpenForms["Form5"] is Form5 form12)
			{
				form12.Close();
				panelilk.Visible = true;
				progressBar1.Visible = false;
				buttonayar.ForeColor = SystemColors.WindowText;
				return;
			}
			// When lsn is 1 the report is shown on panelrapor inside this form. Otherwise it opens
			// in a separate Form4 and every panel here is hidden.
			if (lsn == 1)
			{
				panelrapor.Visible = true;
				panelilk.Visible = false;
				panelonline.Visible = false;
				panelkart.Visible = false;
				paneldataindir.Visible = false;
				paneltanitim.Visible = false;
				panelkullanici.Visible = false;
				panelziyaretci.Visible = false;
				panelinfo.Visible = true;
				progressBar1.Visible = true;
				rchmesaj.Visible = true;
				picboxinfo.Visible = true;
				// The active page's button is drawn in SystemColors.Window, and every other page
				// button in WindowText.
				buttononline.ForeColor = SystemColors.WindowText;
				buttonkartlar.ForeColor = SystemColors.WindowText;
				buttonislem.ForeColor = SystemColors.WindowText;
				buttonrapor.ForeColor = SystemColors.Window;
				buttondataindir.ForeColor = SystemColors.WindowText;
				buttontanitim.ForeColor = SystemColors.WindowText;
				buttonkullanici.ForeColor = SystemColors.WindowText;
				buttonayar.ForeColor = SystemColors.WindowText;
				buttonziyaretci.ForeColor = SystemColors.WindowText;
				// Each page switch stops timers 11 and 14. They are not restarted here.
				timer11.Enabled = false;
				timer14.Enabled = false;
				grup_oku();
				pictureBox8.Image = null;
				textBox12.Text = "";
				textBox13.Text = "";
				ipleri_oku();
				kapi_oku();
				bolum_oku();
				// Clears the check state and selection of column 0 in every row of dataGridView10
				// and dataGridView9, so no earlier choice carries into the new report.
				for (int i = 0; i < dataGridView10.Rows.Count; i++)
				{
					dataGridView10[0, i].Selected = false;
					dataGridView10[0, i].Value = false;
				}
				for (int j = 0; j < dataGridView9.Rows.Count; j++)
				{
					dataGridView9[0, j].Selected = false;
					dataGridView9[0, j].Value = false;
				}
				// Indexing cell [0,0] requires each of these five grids to have at least one row.
				// With no rows, the indexer throws.
				dataGridView8[0, 0].Selected = false;
				dataGridView9[0, 0].Selected = false;
				dataGridView10[0, 0].Selected = false;
				dataGridView11[0, 0].Selected = false;
				dataGridView12[0, 0].Selected = false;
			}
			else
			{
				// The object initializer sets form2 before Show, so Form4 has its link back to
				// this window from its first event.
				new Form4
				{
					form2 = this
				}.Show();
				panelrapor.Visible = false;
				panelilk.Visible = false;
				panelonline.Visible = false;
				panelkart.Visible = false;
				paneldataindir.Visible = false;
				paneltanitim.Visible = false;
				panelkullanici.Visible = false;
				panelziyaretci.Visible = false;
				panelinfo.Visible = false;
				progressBar1.Visible = false;
				rchmesaj.Visible = false;
				picboxinfo.Visible = false;
				buttononline.ForeColor = SystemColors.WindowText;
				buttonkartlar.ForeColor = SystemColors.WindowText;
				buttonislem.ForeColor = SystemColors.WindowText;
				buttonrapor.ForeColor = SystemColors.Window;
				buttondataindir.ForeColor = SystemColors.WindowText;
				buttontanitim.ForeColor = SystemColors.WindowText;
				buttonkullanici.ForeColor = SystemColors.WindowText;
				buttonayar.ForeColor = SystemColors.WindowText;
				buttonziyaretci.ForeColor = SystemColors.WindowText;
			}
		}

		private void buttondataindir_Click(object sender, EventArgs e)
		{
			pilk++;
			if (Application.OpenForms["Form3"] is Form3 form3)
			{
				form3.Close();
			}
			if (Application.OpenForms["Form4"] is Form4 form4)
			{
				form4.Close();
			}
			if (Application.OpenForms["Form6"] is Form6 form5)
			{
				form5.Close();
			}
			if (Application.OpenForms["Form7"] is Form7 form6)
			{
				form6.Close();
			}
			if (Application.OpenForms["Form8"] is Form8 form7)
			{
				form7.Close();
			}
			if (Application.OpenForms["Form9"] is Form9 form8)
			{
				form8.Close();
			}
			if (Application.OpenForms["Form10"] is Form10 form9)
			{
				form9.Close();
			}
			if (Application.OpenForms["Form11"] is Form11 form10)
			{
				form10.Close();
			}
			if (Application.OpenForms["Form13"] is Form13 form11)
			{
				form11.Close();
			}
			if (Application.OpenForms["Form5"] is Form5 form12)
			{
				form12.Close();
				panelilk.Visible = true;
				progressBar1.Visible = false;
				buttonayar.ForeColor = SystemColors.WindowText;
				return;
			}
			// Unlike the report button, this page always shows in this form. It also hides
			// pictureBox67, panel16 and panel17 each time it opens.
			paneldataindir.Visible = true;
			panelilk.Visible = false;
			panelonline.Visible = false;
			panelkart.Visible = false;
			panelrapor.Visible = false;
			paneltanitim.Visible = false;
			panelkullanici.Visible = false;
			panelziyaretci.Visible = false;
			panelinfo.Visible = true;
			progressBar1.Visible = true;
			rchmesaj.Visible = true;
			picboxinfo.Visible = true;
			buttononline.ForeColor = SystemColors.WindowText;
			buttonkartlar.ForeColor = SystemColors.WindowText;
			buttonislem.ForeColor = SystemColors.WindowText;
			buttonrapor.ForeColor = SystemColors.WindowText;
			buttondataindir.ForeColor = SystemColors.Window;
			buttontanitim.ForeColor = SystemColors.WindowText;
			buttonkullanici.ForeColor = SystemColors.WindowText;
			buttonayar.ForeColor = SystemColors.WindowText;
			buttonziyaretci.ForeColor = SystemColors.WindowText;
			pictureBox67.Visible = false;
			panel16.Visible = false;
			panel17.Visible = false;
			timer11.Enabled = false;
			timer14.Enabled = false;
			// As in the report handler, dataGridView1 must have at least one row for this cell
			// index.
			dataGridView1[0, 0].Selected = false;
			pictureBox8.Image = null;
			textBox12.Text = "";
			textBox13.Text = "";
			ipleri_oku();
			path_oku();
		}

		private void buttontanitim_Click(object sender, EventArgs e)
		{
			pilk++;
			if (Application.OpenForms["Form3"] is Form3 form3)
			{
				form3.Close();
			}
			if (Application.OpenForms["Form4"] is Form4 form4)
			{
				form4.Close();
			}
			if (Application.OpenForms["Form6"] is Form6 form5)
			{
				form5.Close();
			}
			if (Application.OpenForms["Form7"] is Form7 form6)
			{
				form6.Close();
			}
			if (Application.OpenForms["Form8"] is Form8 form7)
			{
				form7.Close();
			}
			if (Application.OpenForms["Form9"] is Form9 form8)
			{
				form8.Close();
			}
			if (Application.OpenForms["Form10"] is Form10 form9)
			{
				form9.Close();
			}
			if (Application.OpenForms["Form11"] is Form11 form10)
			{
				form10.Close();
			}
			if (Application.OpenForms["Form13"] is Form13 form11)
			{
				form11.Close();
			}
			if (Application.OpenForms["Form5"] is Form5 form12)
			{
				form12.Close();
				panelilk.Visible = true;
				progressBar1.Visible = false;
				buttonayar.ForeColor = SystemColors.WindowText;
				return;
			}
			paneltanitim.Visible = true;
			panelilk.Visible = false;
			panelonline.Visible = false;
			panelkart.Visible = false;
			panelrapor.Visible = false;
			paneldataindir.Visible = false;
			panelkullanici.Visible = false;
			panelziyaretci.Visible = false;
			panelinfo.Visible = true;
			progressBar1.Visible = true;
			rchmesaj.Visible = true;
			picboxinfo.Visible = true;
			buttononline.ForeColor = SystemColors.WindowText;
			buttonkartlar.ForeColor = SystemColors.WindowText;
			buttonislem.ForeColor = SystemColors.WindowText;
			buttonrapor.ForeColor = SystemColors.WindowText;
			buttondataindir.ForeColor = SystemColors.WindowText;
			buttontanitim.ForeColor = SystemColors.Window;
			buttonkullanici.ForeColor = SystemColors.WindowText;
			buttonayar.ForeColor = SystemColors.WindowText;
			buttonziyaretci.ForeColor = SystemColors.WindowText;
			pictureBox73.Visible = false;
			timer11.Enabled = false;
			timer14.Enabled = false;
			grup_oku();
			pictureBox8.Image = null;
			textBox12.Text = "";
			textBox13.Text = "";
			// Columns 2 and 4 of dataGridView16 must be combo box columns, or these casts throw
			// InvalidCastException.
			DataGridViewComboBoxColumn dataGridViewComboBoxColumn = (DataGridViewComboBoxColumn)dataGridView16.Columns[2];
			DataGridViewComboBoxColumn dataGridViewComboBoxColumn2 = (DataGridViewComboBoxColumn)dataGridView16.Columns[4];
			// Both lists are cleared first, so repeated clicks rebuild them instead of adding
			// duplicates.
			dataGridViewComboBoxColumn.Items.Clear();
			dataGridViewComboBoxColumn2.Items.Clear();
			// The bound stops at RowCount - 1, so the grid's last row is never read.
			for (int i = 0; i < dataGridView4.RowCount - 1; i++)
			{
				// A row whose column 0 is null is skipped. Otherwise its column 1 text is added to
				// both combo lists, so both offer the same choices.
				if (dataGridView4[0, i].Value != null && dataGridView4[0, i].Value != (object)"")
				{
					dataGridViewComboBoxColumn.Items.Add(Convert.ToString(dataGridView4[1, i].Value));
					dataGridViewComboBoxColumn2.Items.Add(Convert.ToString(dataGridView4[1, i].Value));
				}
			}
			dataGridView3[0, 0].Selected = false;
			ipleri_oku();
		}

		/// <summary>
		/// Sets ind_buldu to 1 when any kart_index row equals row5 + wsn, and stamps each matching
		/// row's tarih with today's date at midnight. ind_buldu is reset to 0 first, so it reads 0
		/// when nothing matches.
		/// </summary>
		private void kart_index_oku()
		{
			using (SqlCeConnection sqlCeConnection = new SqlCeConnection(conString))
			{
				ind_buldu = 0;
				sqlCeConnection.Open();
				using (SqlCeCommand sqlCeCommand = new SqlCeCommand("SELECT kart_ind FROM kart_index", sqlCeConnection))
				{
					SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
					while (sqlCeDataReader.Read())
					{
						gizli_oku = sqlCeDataReader[0].ToString();
						if (gizli_oku == row5 + wsn)
						{
							ind_buldu = 1;
							// DateTime.Now.Date drops the time of day, so an update at any hour
							// stores the same value for that day.
							DateTime value = DateTime.Now.Date;
							using (SqlCeCommand sqlCeCommand2 = new SqlCeCommand("UPDATE kart_index SET tarih=@tarih where kart_ind=@gizli_oku", sqlCeConnection))
							{
								sqlCeCommand2.Parameters.AddWithValue("@gizli_oku", gizli_oku);
								sqlCeCommand2.Parameters.AddWithValue("@tarih", value);
								try
								{
									sqlCeCommand2.ExecuteNonQuery();
								}
								catch (SqlCeException ex)
								{
									sqlCeConnection.Close();
									MessageBox.Show("update index " + ex.NativeError);
								}
							}
						}
					}
				}
				sqlCeConnection.Close();
			}
		}

		/// <summary>
		/// Inserts gizli_yaz with today's date. The INSERT names no columns, so the values must
		/// match the table's column order: index value first, date second.
		/// </summary>
		private void kart_index_yaz()
		{
			using (SqlCeConnection sqlCeConnection = new SqlCeConnection(conString))
			{
				sqlCeConnection.Open();
				using (SqlCeCommand sqlCeCommand = new SqlCeCommand("SELECT count(kart_ind) FROM kart_index", sqlCeConnection))
				{
					SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
					while (sqlCeDataReader.Read())
					{
					}
				}
				DateTime value = DateTime.Now.Date;
				// A failed insert is reported with its SqlCeException NativeError instead of being
				// rethrown.
				using (SqlCeCommand sqlCeCommand2 = new SqlCeCommand("INSERT into kart_index values (@gizli_yaz,@tarih)", sqlCeConnection))
				{
					sqlCeCommand2.Parameters.AddWithValue("@gizli_yaz", gizli_yaz);
					sqlCeCommand2.Parameters.AddWithValue("@tarih", value);
					try
					{
						sqlCeCommand2.ExecuteNonQuery();
					}
					catch (SqlCeException ex)
					{
						sqlCeConnection.Close();
						MessageBox.Show("insert index " + ex.NativeError);
					}
				}
				sqlCeConnection.Close();
			}
		}

		/// <summary>
		/// Auto-hide for rchmesaj. Callers reset tools to 0 and enable the timer. tools passes 10
		/// on the 11th tick, so at a 500 ms interval the message stays about 5.5 s.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// If the text was set while the box was hidden, the box is shown again and the
			// interval is set to 500 ms.
			if (!rchmesaj.Visible && rchmesaj.Text != "")
			{
				rchmesaj.Visible = true;
				timer1.Interval = 500;
			}
			tools++;
			if (tools > 10)
			{
				rchmesaj.Text = "";
				rchmesaj.Visible = false;
				timer1.Enabled = false;
			}
		}

		/// <summary>
		/// Sends a fixed 9-byte frame through mode 4 of no() and clears ethhata when a valid reply
		/// comes back.
		/// </summary>
		private void timer2_Tick(object sender, EventArgs e)
		{
			// ethtx9 is also the frame for modes 1 and 5 of no(), so every tick overwrites
			// whatever another caller left in its first nine bytes.
			ethtx9[0] = 1;
			ethtx9[1] = 0;
			ethtx9[2] = 0;
			ethtx9[3] = 0;
			ethtx9[4] = 0;
			ethtx9[5] = 0;
			ethtx9[6] = 0;
			// Byte 7 is the sum of bytes 0 to 6 modulo 256. Here that is (1+0+0+0+0+0+0) % 256 =
			// 1. The modulo keeps the value in 0..255, so Convert.ToByte cannot overflow.
			ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
			ethtx9[8] = 9;
			no(4);
			// ethhata is cleared only when bytes1 exists, its first byte is 49, and tusaktif is
			// not already 1.
			if (bytes1 == null || bytes1[0] != 49)
			{
				return;
			}
			if (tusaktif == 1)
			{
				return;
			}
			tusaktif = 1;
			ethhata = 0;
			tusaktif = 0;
		}

		/// <summary>
		/// Blocks the twelve listed letters. Setting Handled stops the key from reaching the text,
		/// and a lang6/lang7 message is shown instead. Every other key passes unchanged.
		/// </summary>
		private void textBox15_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != 'ş' && e.KeyChar != 'Ş' && e.KeyChar != 'ç' && e.KeyChar != 'Ç' && e.KeyChar != 'ğ' && e.KeyChar != 'Ğ' && e.KeyChar != 'ı' && e.KeyChar != 'İ' && e.KeyChar != 'ü' && e.KeyChar != 'Ü' && e.KeyChar != 'ö' && e.KeyChar != 'Ö')
			{
				return;
			}
			e.Handled = true;
			MessageBox.Show(lang6, lang7, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// dd picks the frame and the target buffer. Modes 1 and 4 send ethtx9, 2 sends ethtx36, 3
		/// sends ethtx128, 6 sends ethtx10 and 7 sends ethtx511. Mode 4 reads into bytes1, the
		/// other reading modes into bytes. Mode 5 sends ethtx9 with no read. Any other value does
		/// nothing.
		/// </summary>
		private void no(int dd)
		{
			if (dd == 1)
			{
				try
				{
					// nbag picks which entry of tcpClient carries the exchange.
					NetworkStream stream = tcpClient[nbag].GetStream();
					sendBytes = null;
					sendBytes = ethtx9;
					stream.Write(sendBytes, 0, sendBytes.Length);
					space = new string(' ', tcpClient[nbag].ReceiveBufferSize);
					bytes = Encoding.ASCII.GetBytes(space);
					// One Read call blocks until data arrives or the stream fails. Its byte count
					// is not kept, so callers see the reply followed by leftover spaces (32) and
					// cannot tell where the data ends.
					stream.Read(bytes, 0, tcpClient[nbag].ReceiveBufferSize);
				}
				catch
				{
					// Any exception in the exchange reports lang104, terminalid and lang105 on
					// rchmesaj, and restarts timer1's auto-hide count by setting tools to 0.
					rchmesaj.Text = lang104 + " " + terminalid + " " + lang105;
					timer1.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
				}
			}
			else if (dd == 2)
			{
				try
				{
					NetworkStream stream2 = tcpClient[nbag].GetStream();
					sendBytes = null;
					sendBytes = ethtx36;
					stream2.Write(sendBytes, 0, sendBytes.Length);
					space = new string(' ', tcpClient[nbag].ReceiveBufferSize);
					bytes = Encoding.ASCII.GetBytes(space);
					stream2.Read(bytes, 0, tcpClient[nbag].ReceiveBufferSize);
				}
				catch
				{
					rchmesaj.Text = lang104 + " " + terminalid + " " + lang105;
					timer1.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
				}
			}
			else if (dd == 3)
			{
				try
				{
					NetworkStream stream3 = tcpClient[nbag].GetStream();
					sendBytes = null;
					sendBytes = ethtx128;
					stream3.Write(sendBytes, 0, sendBytes.Length);
					space = new string(' ', tcpClient[nbag].ReceiveBufferSize);
					bytes = Encoding.ASCII.GetBytes(space);
					stream3.Read(bytes, 0, tcpClient[nbag].ReceiveBufferSize);
				}
				catch
				{
					rchmesaj.Text = lang104 + " " + terminalid + " " + lang105;
					timer1.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
				}
			}
			else if (dd == 4)
			{
				try
				{
					NetworkStream stream4 = tcpClient[nbag].GetStream();
					sendBytes = null;
					sendBytes = ethtx9;
					stream4.Write(sendBytes, 0, sendBytes.Length);
					space = new string(' ', tcpClient[nbag].ReceiveBufferSize);
					bytes1 = Encoding.ASCII.GetBytes(space);
					stream4.Read(bytes1, 0, tcpClient[nbag].ReceiveBufferSize);
				}
				catch
				{
					rchmesaj.Text = lang104 + " " + terminalid + " " + lang105;
					timer1.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
				}
			}
			else if (dd == 5)
			{
				try
				{
					NetworkStream stream5 = tcpClient[nbag].GetStream();
					sendBytes = null;
					sendBytes = ethtx9;
					stream5.Write(sendBytes, 0, sendBytes.Length);
					space = new string(' ', tcpClient[nbag].ReceiveBufferSize);
					// Mode 5 does not read a reply. It leaves bytes null, so any later reader of
					// bytes must check for null.
					bytes = null;
				}
				catch
				{
					rchmesaj.Text = lang104 + " " + terminalid + " " + lang105;
					timer1.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
				}
			}
			else if (dd == 6)
			{
				try
				{
					NetworkStream stream6 = tcpClient[nbag].GetStream();
					sendBytes = null;
					sendBytes = ethtx10;
					stream6.Write(sendBytes, 0, sendBytes.Length);
					space = new string(' ', tcpClient[nbag].ReceiveBufferSize);
					bytes = Encoding.ASCII.GetBytes(space);
					stream6.Read(bytes, 0, tcpClient[nbag].ReceiveBufferSize);
				}
				catch
				{
					rchmesaj.Text = lang104 + " " + terminalid + " " + lang105;
					timer1.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
				}
			}
			else if (dd == 7)
			{
				try
				{
					NetworkStream stream7 = tcpClient[nbag].GetStream();
					sendBytes = null;
					sendBytes = ethtx511;
					stream7.Write(sendBytes, 0, sendBytes.Length);
					space = new string(' ', tcpClient[nbag].ReceiveBufferSize);
					bytes = Encoding.ASCII.GetBytes(space);
					stream7.Read(bytes, 0, tcpClient[nbag].ReceiveBufferSize);
				}
				catch
				{
					rchmesaj.Text = lang104 + " " + terminalid + " " + lang105;
					timer1.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
				}
			}
		}

		/// <summary>
		/// Runs once, because it always disables itself. Acting from a tick means the cell change
		/// happens after the event that started the timer has finished. When dgw1e is 1, it empties
		/// cell (dgw1c, dgw1r) of dataGridView2 and makes it the current, focused cell.
		/// </summary>
		private void timer3_Tick(object sender, EventArgs e)
		{
			if (dgw1e == 1)
			{
				dataGridView2.ClearSelection();
				dataGridView2[dgw1c, dgw1r].Value = "";
				dataGridView2[dgw1c, dgw1r].Selected = true;
				dataGridView2.CurrentCell = dataGridView2[dgw1c, dgw1r];
				dataGridView2.Select();
				dataGridView2.Focus();
			}
			timer3.Enabled = false;
		}

		/// <summary>
		/// Backspace always passes. Any other key must be a digit from 1 to 5. For example, 'a'
		/// fails char.IsNumber and shows lang8, while '7' passes IsNumber but is above '5' and
		/// shows lang10.
		/// </summary>
		private void textBox14_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\b')
			{
				return;
			}
			if (!char.IsNumber(e.KeyChar))
			{
				MessageBox.Show(lang8, lang9, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				e.Handled = true;
			}
			else if (e.KeyChar > '5' || e.KeyChar < '1')
			{
				MessageBox.Show(lang10, lang9, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Same twelve-letter filter as textBox15_KeyPress.
		/// </summary>
		private void textBox16_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != 'ş' && e.KeyChar != 'Ş' && e.KeyChar != 'ç' && e.KeyChar != 'Ç' && e.KeyChar != 'ğ' && e.KeyChar != 'Ğ' && e.KeyChar != 'ı' && e.KeyChar != 'İ' && e.KeyChar != 'ü' && e.KeyChar != 'Ü' && e.KeyChar != 'ö' && e.KeyChar != 'Ö')
			{
				return;
			}
			e.Handled = true;
			MessageBox.Show(lang6, lang7, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// Same twelve-letter filter as textBox15_KeyPress.
		/// </summary>
		private void textBox17_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != 'ş' && e.KeyChar != 'Ş' && e.KeyChar != 'ç' && e.KeyChar != 'Ç' && e.KeyChar != 'ğ' && e.KeyChar != 'Ğ' && e.KeyChar != 'ı' && e.KeyChar != 'İ' && e.KeyChar != 'ü' && e.KeyChar != 'Ü' && e.KeyChar != 'ö' && e.KeyChar != 'Ö')
			{
				return;
			}
			e.Handled = true;
			MessageBox.Show(lang6, lang7, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// groupBox1 is hidden and disabled, and nothing in the program keeps the values of its
		/// boxes, so its buttons do nothing.
		/// </summary>
		private void button9_Click(object sender, EventArgs e)
		{
		}

		private void button10_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The picture sits on button9 as its icon, so a click on it is a click on the button.
		/// </summary>
		private void pictureBox14_Click(object sender, EventArgs e)
		{
			button9_Click(sender, e);
		}

		private void textBox18_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		/// <summary>
		/// Same twelve-letter filter as textBox15_KeyPress.
		/// </summary>
		private void textBox22_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != 'ş' && e.KeyChar != 'Ş' && e.KeyChar != 'ç' && e.KeyChar != 'Ç' && e.KeyChar != 'ğ' && e.KeyChar != 'Ğ' && e.KeyChar != 'ı' && e.KeyChar != 'İ' && e.KeyChar != 'ü' && e.KeyChar != 'Ü' && e.KeyChar != 'ö' && e.KeyChar != 'Ö')
			{
				return;
			}
			e.Handled = true;
			MessageBox.Show(lang6, lang7, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// Runs once per enable. Compares the first two dotted parts of textBox20's address with
		/// those of each dataGridView2 row, then marks column 5 with a check or cancel image.
		/// </summary>
		private void timer4_Tick(object sender, EventArgs e)
		{
			string text = "";
			string text2 = "";
			timer4.Enabled = false;
			int num;
			for (num = 0; num < 4 && Convert.ToChar(textBox20.Text.Substring(num, 1)) != '.'; num++)
			{
				text += textBox20.Text.Substring(num, 1);
			}
			num++;
			for (int i = num; i < 9 && Convert.ToChar(textBox20.Text.Substring(i, 1)) != '.'; i++)
			{
				text += textBox20.Text.Substring(i, 1);
			}
			// The last row of the grid is skipped.
			for (int j = 0; j < dataGridView2.Rows.Count - 1; j++)
			{
				string text3 = "";
				// Column 6 holds "WAN" or "LAN".
				text2 = Convert.ToString(dataGridView2[6, j].Value);
				num = 0;
				string text4;
				while (num < 4)
				{
					text4 = Convert.ToString(dataGridView2[0, j].Value);
					// A row with an empty address is deleted, and the method returns at once, so
					// rows after it are not checked on this run.
					if (text4 == "")
					{
						dataGridView2.Rows.RemoveAt(j);
						return;
					}
					if (Convert.ToChar(text4.Substring(num, 1)) == '.')
					{
						break;
					}
					text3 += text4.Substring(num, 1);
					num++;
				}
				// Steps past the dot found above. With a first part of at most three digits, the
				// first loop always stops on the dot.
				num++;
				for (int k = num; k < 9; k++)
				{
					text4 = Convert.ToString(dataGridView2[0, j].Value);
					if (Convert.ToChar(text4.Substring(k, 1)) == '.')
					{
						break;
					}
					text3 += text4.Substring(k, 1);
				}
				// A matching prefix marks the row with a check image. A mismatch is marked as an
				// error only for rows that are not WAN and whose column 7 is not lang162. Those
				// rows get the cancel image, the lang106 message and three beeps.
				if (text == text3)
				{
					dataGridView2[5, j].Value = Resources.checked__1_;
				}
				else if (text2 != "WAN" && Convert.ToString(dataGridView2[7, j].Value) != lang162)
				{
					dataGridView2[5, j].Value = Resources.cancel;
					rchmesaj.Text = lang106;
					timer1.Enabled = true;
					rchmesaj.Visible = true;
					tools = 0;
					Message.Beep(500, 50);
					Message.Beep(0, 50);
					Message.Beep(1000, 100);
				}
			}
		}

		/// <summary>
		/// Same twelve-letter filter as textBox15_KeyPress.
		/// </summary>
		private void textBox23_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != 'ş' && e.KeyChar != 'Ş' && e.KeyChar != 'ç' && e.KeyChar != 'Ç' && e.KeyChar != 'ğ' && e.KeyChar != 'Ğ' && e.KeyChar != 'ı' && e.KeyChar != 'İ' && e.KeyChar != 'ü' && e.KeyChar != 'Ü' && e.KeyChar != 'ö' && e.KeyChar != 'Ö')
			{
				return;
			}
			e.Handled = true;
			MessageBox.Show(lang6, lang7, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
}
