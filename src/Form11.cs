/*
 * Edits door groups in two grids: the left lists groups from rota, and the right lists every
 * reader of a panel in ipler, each with a tick box. Clicking a group fills the number and name
 * boxes and ticks that group's readers. Saving writes the group and then replaces its reader set
 * with the ticked rows. All queries use the connection string copied from Form2 at load, so form2
 * must be assigned before the window opens.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// Door groups: a group (table rota: rota_no, tanim) and its readers (table rota_det:
    /// rota_no, term_id, reader_id), as Form2's door group combos read them. Form2 reloads those
    /// combos on their next mouse-down (textBox81 / textBox60 = "1", set before this window opens).
    /// </summary>
    public partial class Form11 : Form
    {
        public Form2 form2;
        /// <summary>
        /// Copied from form2.baglantı1 in Form11_Load; rota_oku, okuyucu_oku and the handlers are
        /// only called after that.
        /// </summary>
        string conString;

        public Form11()
        {
            InitializeComponent();
        }

        private void Form11_Load(object sender, EventArgs e)
        {
            conString = form2.baglantı1;
            // Groups are loaded first and readers second, and the reader grid is filled only once
            // per opening; later saves reload only the group grid.
            rota_oku();
            okuyucu_oku();
        }

        void rota_oku()
        {
            // Clearing first keeps the grid from holding duplicates when it is reloaded after a
            // save.
            dataGridView1.Rows.Clear();
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                baglanti.Open();
                using (SqlCeCommand konut = new SqlCeCommand("SELECT rota_no,tanim FROM rota order by rota_no", baglanti))
                {
                    SqlCeDataReader oku = konut.ExecuteReader();
                    while (oku.Read())
                    {
                        dataGridView1.Rows.Add(oku[0], oku[1]);
                    }
                }
                baglanti.Close();
            }
        }

        /// <summary>
        /// The readers of the panels in ipler, as the card page lists them.
        /// </summary>
        void okuyucu_oku()
        {
            dataGridView2.Rows.Clear();
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                baglanti.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT r.r_termid,r.r_id,r.tanim FROM reader r,ipler i where r.r_termid=i.id_no order by r.r_termid,r.r_id", baglanti))
                {
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Rows are laid out as tick, reader name, terminal id, reader id; the
                        // clicking and saving code reads columns 2 and 3 as the terminal and
                        // reader pair, so this order must stay as it is.
                        dataGridView2.Rows.Add(false, dr[2], dr[0], dr[1]);
                    }
                }
                baglanti.Close();
            }
        }

        /// <summary>
        /// Shows the clicked group: its number and name, and its readers ticked.
        /// </summary>
        private void dataGridView1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;
            textBox1.Text = Convert.ToString(dataGridView1[0, dataGridView1.CurrentRow.Index].Value);
            textBox2.Text = Convert.ToString(dataGridView1[1, dataGridView1.CurrentRow.Index].Value);
            // Every tick is cleared first, so ticks from the group shown before do not carry over
            // to this one.
            for (int i = 0; i < dataGridView2.RowCount; i++)
                dataGridView2[0, i].Value = false;
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                baglanti.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT term_id,reader_id FROM rota_det where rota_no=@rota_no", baglanti))
                {
                    cmd.Parameters.AddWithValue("@rota_no", Convert.ToInt32(textBox1.Text));
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        for (int i = 0; i < dataGridView2.RowCount; i++)
                        {
                            // A reader is ticked when both its terminal and reader ids match a
                            // rota_det row, compared as text. For example, rows (3,1) and (3,2)
                            // tick exactly those two lines and leave (4,1) clear.
                            if (Convert.ToString(dataGridView2[2, i].Value) == dr[0].ToString() && Convert.ToString(dataGridView2[3, i].Value) == dr[1].ToString())
                                dataGridView2[0, i].Value = true;
                        }
                    }
                }
                baglanti.Close();
            }
        }

        /// <summary>
        /// Adds the group or renames it, and stores the ticked readers as its readers.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Only an empty box or the exact text "0" is turned away here.
            if (textBox1.Text == "" || textBox1.Text == "0")
            {
                MessageBox.Show("NO BOŞ VEYA SIFIR OLAMAZ");
                return;
            }
            // Ends any tick edit still in progress so that the loop below reads the current value
            // of that cell.
            dataGridView2.EndEdit();
            int rota_no = Convert.ToInt32(textBox1.Text);
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                baglanti.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO rota(rota_no,tanim) VALUES (@rota_no,@tanim)", baglanti))
                {
                    cmd.Parameters.AddWithValue("@rota_no", rota_no);
                    cmd.Parameters.AddWithValue("@tanim", textBox2.Text);
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlCeException ex)
                    {
                        if (ex.NativeError != 25016)
                        {
                            MessageBox.Show("error " + ex.NativeError);
                            // Any other insert error leaves rota_det as it was.
                            return;
                        }
                        // 25016: the group exists, so its name is updated.
                        using (SqlCeCommand cmdu = new SqlCeCommand("UPDATE rota SET tanim=@tanim WHERE rota_no=@rota_no", baglanti))
                        {
                            cmdu.Parameters.AddWithValue("@rota_no", rota_no);
                            cmdu.Parameters.AddWithValue("@tanim", textBox2.Text);
                            cmdu.ExecuteNonQuery();
                        }
                    }
                }
                // All the group's old readers are removed, then one row is inserted per ticked
                // line, so with no ticks the group is kept but has no readers.
                using (SqlCeCommand cmd = new SqlCeCommand("DELETE FROM rota_det WHERE rota_no=@rota_no", baglanti))
                {
                    cmd.Parameters.AddWithValue("@rota_no", rota_no);
                    cmd.ExecuteNonQuery();
                }
                for (int i = 0; i < dataGridView2.RowCount; i++)
                {
                    if (Convert.ToBoolean(dataGridView2[0, i].Value))
                    {
                        using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO rota_det(rota_no,term_id,reader_id) VALUES (@rota_no,@term_id,@reader_id)", baglanti))
                        {
                            cmd.Parameters.AddWithValue("@rota_no", rota_no);
                            cmd.Parameters.AddWithValue("@term_id", Convert.ToInt32(dataGridView2[2, i].Value));
                            cmd.Parameters.AddWithValue("@reader_id", Convert.ToInt32(dataGridView2[3, i].Value));
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                baglanti.Close();
            }
            // Only the group list is reloaded; the ticks stay as they were, so they still match
            // what was saved.
            rota_oku();
        }
    }
}
