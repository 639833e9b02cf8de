// Placeholder so the build compiles; issue 6 replaces this file with the real code.
using System;
using System.Windows.Forms;
namespace w_panel_opr
{
    public class Form5 : Form { public Form2 form2; public Form5() { Name = "Form5"; } }
}
