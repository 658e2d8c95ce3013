using System.Windows.Controls;

namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// The menu item of the client's menus and context menus (header, icon, tag, sub-items, Click), as the views
    /// build it in code and in XAML. Written from its callers: no file of the first commit holds it.
    /// </summary>
    public class WBMenuItem : MenuItem
    {
    }
}
