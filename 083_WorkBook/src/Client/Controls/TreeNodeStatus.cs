/*
 * Defines three tree node states with fixed values: expanded, collapsed, and no children.
 */
namespace WorkBook.Client.Controls
{
    public enum TreeNodeStatus
    {
        Expanded = 0,
        Collapsed = 1,
        NoChildren = 2
    }
}
