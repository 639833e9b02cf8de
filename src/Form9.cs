using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// The registered staff (kartlar), to pick the person a visitor visits: the pick fills the
    /// visitor page's name, surname and department of the visited person.
    /// </summary>
    public partial class Form9 : Form
    {
        public Form2 form2;

        public Form9()
        {
            InitializeComponent();
        }

        private void Form9_Load(object sender, EventArgs e)
        {
            personel_oku();
        }

        /// <summary>
        /// Lists the cards whose name or surname starts with the text in textBox1.
        /// </summary>
        void personel_oku()
        {
            dataGridView1.Rows.Clear();
            using (SqlCeConnection conn = new SqlCeConnection(form2.conString))
            {
                conn.Open();
                using (SqlCeCommand com = new SqlCeCommand("SELECT kartno, ad, soyad, bolum FROM kartlar WHERE ad LIKE @ara OR soyad LIKE @ara ORDER BY ad, soyad", conn))
                {
                    com.Parameters.AddWithValue("@ara", textBox1.Text + "%");
                    SqlCeDataReader dr = com.ExecuteReader();
                    while (dr.Read())
                    {
                        dataGridView1.Rows.Add(dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString());
                    }
                }
                conn.Close();
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            personel_oku();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            int satir = dataGridView1.CurrentRow.Index;
            form2.textBox69.Text = Convert.ToString(dataGridView1[1, satir].Value);
            form2.textBox76.Text = Convert.ToString(dataGridView1[2, satir].Value);
            form2.comboBox5.Text = Convert.ToString(dataGridView1[3, satir].Value);
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            button1_Click(sender, e);
        }
    }
}
