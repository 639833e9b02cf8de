using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// The main window's page buttons.
    /// </summary>
    public class ShappedButton : Button
    {
    }

    /// <summary>
    /// The elevator-group window's save button.
    /// </summary>
    public class ShappedButton1 : Button
    {
    }
}
