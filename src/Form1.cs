using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// The login. A user of table kullanici opens the main window with the rights string
    /// kullanici.sistemler.
    /// </summary>
    public partial class Form1 : Form
    {
        public static int hangiform = 0;
        public string text = "";
        public string ss = "";
        public string baglantı = "DataSource=\"" + Application.StartupPath + "\\demoinc1.sdf\";Password=\"YOUR_DB_PASSWORD\"";

        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "" || textBox2.Text == "")
            {
                MessageBox.Show("KULLANICI ADI VE ŞİFRE GİRİNİZ");
                return;
            }
            string rights = null;
            try
            {
                using (SqlCeConnection connection = new SqlCeConnection(baglantı))
                {
                    connection.Open();
                    using (SqlCeCommand command = new SqlCeCommand("SELECT sistemler FROM kullanici WHERE kullanici=@kullanici AND sifre=@sifre", connection))
                    {
                        command.Parameters.AddWithValue("@kullanici", textBox1.Text.Trim());
                        command.Parameters.AddWithValue("@sifre", textBox2.Text);
                        SqlCeDataReader reader = command.ExecuteReader();
                        if (reader.Read())
                        {
                            rights = Convert.ToString(reader[0]);
                        }
                        reader.Close();
                    }
                    connection.Close();
                }
            }
            catch (SqlCeException ex)
            {
                MessageBox.Show("VERİTABANI HATASI: " + ex.NativeError.ToString());
                return;
            }
            if (rights == null)
            {
                MessageBox.Show("KULLANICI ADI VEYA ŞİFRE HATALI");
                textBox2.Text = "";
                return;
            }
            text = textBox1.Text.Trim();
            ss = rights;
            Form2 form2 = new Form2();
            form2.form1 = this;
            Hide();
            form2.Show();
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                button1_Click(sender, e);
            }
        }
    }
}
