/*
 * Two display modes, naming a list box or a combo box presentation.
 */
namespace WorkBook.Client.Controls
{
    public enum DisplayMode
    {
        ListBox,
        ComboBox
    }
}
