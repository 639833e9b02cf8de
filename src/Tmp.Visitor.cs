// Placeholder so the build compiles; issue 11 replaces this file with the real code.
using System;
using System.Windows.Forms;
namespace w_panel_opr
{
    public class Form9 : Form { public Form2 form2; public Form9() { Name = "Form9"; } }
    public class Form10 : Form { public Form2 form2; public Form10() { Name = "Form10"; } }
}
