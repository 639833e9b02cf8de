namespace w_panel_opr
{
    /// <summary>
    /// A list box entry that shows a file's name and keeps its full path.
    /// </summary>
    public class ListItem
    {
        public string Text;
        public string Value;

        public ListItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
