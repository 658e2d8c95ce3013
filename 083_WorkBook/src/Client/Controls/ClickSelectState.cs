/*
 * Two click-selection modes: select only the last child, or select all items.
 */
namespace WorkBook.Client.Controls
{
    public enum ClickSelectState
    {
        LastChild,
        AllItems
    }
}
