using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// An entry of a <see cref="WBContextMenu"/>: a header text and the integer value the menu hands back when the
    /// entry is clicked, with an optional icon. Written from its callers: no file of the first commit holds it.
    /// </summary>
    public class WBContextMenuItem : MenuItem
    {
        public WBContextMenuItem(string header, int value)
            : this(header, value, null)
        {
        }

        public WBContextMenuItem(string header, int value, object icon)
        {
            this.Header = header;
            this.Value = value;
            this.Icon = icon;
        }

        public int Value { get; private set; }
    }
}
