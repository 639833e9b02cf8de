// Placeholder so the build compiles; issue 7 replaces this file with the real code.
using System;
using System.Windows.Forms;
namespace w_panel_opr
{
    public partial class Form2
    {
        private void InitializeComponentPart4() { }
        void button3_Click(object s, EventArgs e) { }
        void dataGridView6_Click(object s, EventArgs e) { }
        void dataGridView7_Click(object s, EventArgs e) { }
        void kart_islem_yaz(int a) { }
        void kartoku() { }
        void kartoku_kap() { }
        void kartyukle_ekler() { }
        void textBox30_TextChanged(object s, EventArgs e) { }
        void timer14_Tick(object s, EventArgs e) { }
    }
    public class Form3 : Form { public Form2 form2; public Form3() { Name = "Form3"; } }
    public class Form8 : Form { public Form2 form2; public Form8() { Name = "Form8"; } }
    public class Form11 : Form { public Form2 form2; public Form11() { Name = "Form11"; } }
}
