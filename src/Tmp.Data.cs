// Placeholder so the build compiles; issue 10 replaces this file with the real code.
using System;
using System.Windows.Forms;
namespace w_panel_opr
{
    public class Form14 : Form { public Form2 form2; public Form14() { Name = "Form14"; } }
}
