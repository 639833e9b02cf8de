/*
 * Lists the departments of table bolum in listBox1 and adds a new one typed into textBox1, then
 * rereads the list after each attempt. Every query opens and closes its own connection on
 * conString.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// New departments into table bolum. Form2 reloads its department list on the next
    /// mouse-down of its department combo (textBox21 = "1", set before this window opens).
    /// </summary>
    public partial class Form3 : Form
    {
        /// <summary>
        /// Must be assigned before the window is shown, since Form3_Load reads the connection
        /// string from it.
        /// </summary>
        public Form2 form2;
        string conString;

        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            // Read once at load, so later changes to form2.baglantı1 are not seen by this window.
            conString = form2.baglantı1;
            bolum_oku();
        }

        void bolum_oku()
        {
            // Clearing first keeps names from appearing twice when bolum_oku runs again after an
            // insert.
            listBox1.Items.Clear();
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                baglanti.Open();
                using (SqlCeCommand konut = new SqlCeCommand("SELECT bolum FROM bolum order by bolum", baglanti))
                {
                    SqlCeDataReader oku = konut.ExecuteReader();
                    while (oku.Read())
                    {
                        listBox1.Items.Add(oku[0]);
                    }
                }
                baglanti.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Names made only of spaces are rejected too. The name is stored trimmed, so " ABC "
            // and "ABC" count as the same department.
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("BÖLÜM ADI BOŞ OLAMAZ");
                return;
            }
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                baglanti.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO bolum(bolum) VALUES (@bolum)", baglanti))
                {
                    cmd.Parameters.AddWithValue("@bolum", textBox1.Text.Trim());
                    try
                    {
                        cmd.ExecuteNonQuery();
                        // The box is cleared only on success, so a rejected name stays in view and
                        // is quoted in the duplicate message.
                        textBox1.Text = "";
                    }
                    catch (SqlCeException ex)
                    {
                        // 25016: the department is already in the table.
                        if (ex.NativeError == 25016)
                            MessageBox.Show(textBox1.Text.Trim() + " BÖLÜMÜ KAYITLI");
                        else
                            MessageBox.Show("error " + ex.NativeError);
                    }
                }
                baglanti.Close();
            }
            // Runs after a failed insert as well, so the list shows the table as it now stands.
            bolum_oku();
        }
    }
}
