// Placeholder so the build compiles; issue 13 replaces this file with the real code.
using System;
using System.Windows.Forms;
namespace w_panel_opr
{
    public partial class Form2
    {
        void dataGridView9_MouseDown(object s, MouseEventArgs e) { }
        void kapi_oku() { }
        void kartlar_bul2(int a) { }
        void textBox11_KeyUp(object s, KeyEventArgs e) { }
    }
    public partial class Form7 { void hareket_icmal_kartoku() { } }
    public class Form6 : Form { public Form2 form2; public Form6() { Name = "Form6"; } }
}
