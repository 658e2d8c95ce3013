/*
 * Menu tree node states: expanded, collapsed, or a node without children.
 */
namespace WorkBook.Client.Controls.Menu
{
    public enum TreeNodeStatus
    {
        Expanded,
        Collapsed,
        NoChildren          
    }
}
