/*
 * Loads panel address rows from a local SQL Server Compact database into a grid, builds a string
 * of machine details, and checks and confirms a card upload before it calls kartyukletum. The
 * upload button checks each ticked row of dataGridView3 against the ipler table. It warns once if
 * kart_islem holds any positive amount or credit. The timer tick resets the transfer counters and
 * lists, then hands control to timer12.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Management;
using System.Data.SqlServerCe;
using System.Data.OleDb;
using System.Data.Odbc;


namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Reset to 0 when timer11_Tick starts a cycle; as a byte it holds 0 to 255.
        /// </summary>
        public byte datasayisi;


        /// <summary>
        /// Skips rows whose tur is 'YARDIMCI PANEL' and orders by id_no. Columns map as id_no to 0,
        /// tanim to 1, ip_no to 5, port to 14 and tur to 22.
        /// </summary>
        private void ipleri_oku()
        {

            using (SqlCeConnection cn = new SqlCeConnection(conString))
            {
                // If the database cannot be opened, it shows lang15 and exits the application.
                try{cn.Open();}catch{cn.Close();MessageBox.Show(lang15);Application.Exit();return;}

                // Clearing first keeps the running index cc equal to each newly added row's index.
                dataGridView4.Rows.Clear();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT id_no,ip_no,tanim,port,tur FROM ipler where tur!='YARDIMCI PANEL' order by id_no", cn))
                {
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    int cc = 0;
                    while (dr.Read())
                    {
                        dataGridView4.Rows.Add();
                        dataGridView4[0, cc].Value = dr[0];
                        dataGridView4[1, cc].Value = dr[2];
                        dataGridView4[5, cc].Value = dr[1];
                        dataGridView4[14, cc].Value = dr[3];

                        dataGridView4[22, cc].Value = dr[4];

                        cc++;
                    }
                    cn.Close();
                }
            }
  
        }


        /// <summary>
        /// Reads SerialNumber through WMI; with several instances the last one wins, and with none
        /// it returns an empty string.
        /// </summary>
        public static string getSerialNumber()
        {
            String serial = String.Empty;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * from Win32_OperatingSystem");

            ManagementObjectCollection mbsList = searcher.Get();

            foreach (ManagementObject mo in mbsList)
            {
                serial = mo["SerialNumber"].ToString();

            }

            return serial;
        } 

        /// <summary>
        /// Stores in row5 the Pth.ini last-write time, the user domain name and the creation time
        /// of directorym; the times use the current culture's format.
        /// </summary>
        private void wintarihbul()
        {
            FileInfo f = new FileInfo(directorym + "Pth.ini");
            var txt1 = f.LastWriteTime.ToString();
            var user1 = Environment.UserDomainName;

                f = new FileInfo(directorym);
                var txt3 = f.CreationTime.ToString();

                row5 = txt1 + user1 + txt3;

            f = null;


        }

        private void button12_Click(object sender, EventArgs e)
        {
            listBox4.Items.Clear();

            Int64 tkod = 0;

            using (SqlCeConnection cnrd = new SqlCeConnection(conString))
            {


                try{cnrd.Open();}catch{MessageBox.Show(lang15);Application.Exit();return;}

                for (int i = 0; i < dataGridView3.RowCount; i++)
                {
                    // Only rows ticked in column 2 with a value in column 1 are checked, and tkod
                    // ends up holding the id of the last such row.
                    if(Convert.ToBoolean(dataGridView3[2,i].Value)==true && dataGridView3[1,i].Value!=null)
                    {
                        tkod=Convert.ToInt64(dataGridView3[0,i].Value);

                        using (SqlCeCommand cmdrd = new SqlCeCommand("SELECT id_no,ip_no,tur FROM ipler where id_no=@id_no and ip_no=@ip_no and tur=@tur", cnrd))
                        {

                            // Convert.ToInt16 throws OverflowException for ids outside -32768 to
                            // 32767.
                            cmdrd.Parameters.AddWithValue("@id_no", Convert.ToInt16(dataGridView3[0, i].Value));
                            cmdrd.Parameters.AddWithValue("@ip_no", Convert.ToString(dataGridView3[3, i].Value));
                            cmdrd.Parameters.AddWithValue("@tur", Convert.ToString(dataGridView3[5, i].Value));

                            SqlCeDataReader drrd = cmdrd.ExecuteReader();

                            int cttrd = 0;

                            try
                            {
                                // Any returned row sets cttrd to 1, and read errors are swallowed.
                                while (drrd.Read()) { cttrd = 1; }
                            }
                            catch
                            {
                            }
                            // One ticked row with no matching id, IP and type shows its IP with
                            // lang21 and stops the whole upload.
                            if (cttrd == 0)
                            {
                                MessageBox.Show(Convert.ToString(dataGridView3[3, i].Value) + " " + lang21);
                                olumsuz4();
                                return;
                            }
                        }
                    }
                }
            

                // tkod of 0 means no row was ticked, or the ticked row's id was 0.
                if (tkod == 0) { MessageBox.Show(lang31); olumsuz4(); cnrd.Close(); return; }

                using (SqlCeCommand cmdrd = new SqlCeCommand("SELECT kartno FROM kart_islem where tutar>0 or kontor>0 group by kartno", cnrd))
                {

                    SqlCeDataReader drrd = cmdrd.ExecuteReader();

                    try
                    {
                        // The body runs at most once: one prompt if any card has a positive tutar
                        // or kontor, where OK continues and Cancel aborts.
                        while (drrd.Read()) { 
                            if (MessageBox.Show(lang34, lang35, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                break;
                            }
                            else { olumsuz4();cnrd.Close(); return; }
                        }
                    }
                    catch
                    {
                    }

                }
                cnrd.Close();
            }

            if (MessageBox.Show(lang36, lang35, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                    kartyukletum();             
            }

        }









        /// <summary>
        /// Picking column 2 clears column 2 on every other row. With three rows and row 1 current,
        /// rows 0 and 2 become 0. Row 1 is also cleared if its column 0 is empty.
        /// </summary>
        private void dataGridView3_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dataGridView3.CurrentCell == null) return;
            int row = dataGridView3.CurrentRow.Index;
            int col = dataGridView3.CurrentCell.ColumnIndex;

            if (col == 2)
            {
                for (int i = 0; i < dataGridView3.RowCount; i++)
                {
                    if (i == row && dataGridView3[0, i].Value != null)
                    {
                    }
                    else
                        dataGridView3[2, i].Value = 0;
                }
            }
        }

        private void timer11_Tick(object sender, EventArgs e)
        {
            // Nothing is reset while timer12 is running.
            if (timer12.Enabled) return;
            listBox5.Items.Clear();
            listBox7.Items.Clear();
            listBox6.Items.Clear();

            listBox12.Items.Clear();

            transferhata = 0;
            tusaktif = 1;
            // Turns timer2 off and timer12 on together, then sets datasayisi and aynit to 0 and
            // nbag to -1 for the new cycle.
            timer2.Enabled = false;
            timer12.Enabled = true;
            datasayisi = 0;

            aynit = 0;
            nbag = -1;


            // Handles pending window messages so the cleared lists repaint.
            Application.DoEvents();
        }



        /// <summary>
        /// listBox5, 6, 7 and 12 are cleared at each timer11 cycle; listBox4 is cleared by the
        /// upload button.
        /// </summary>
        private ListBox listBox5;
        private ListBox listBox6;
        private ListBox listBox4;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer12;
        
        private ListBox listBox12;
        private ListBox listBox7;
    }
}
