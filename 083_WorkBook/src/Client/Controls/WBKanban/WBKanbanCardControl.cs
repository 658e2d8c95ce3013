using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WorkBook.Client.Controls.WBKanban
{
    /// <summary>
    /// One card of a kanban column (an item of WBKanbanGroupControl's list): it shows the task of its KanbanItem
    /// (DataContext) as wide as the item's Width, which the column sets to fit its cards side by side; AllowDrag tells
    /// whether the card may be dragged to another column. Written from its caller (no file of the first commit holds it).
    /// </summary>
    public class WBKanbanCardControl : UserControl
    {
        public WBKanbanCardControl()
        {
            this.SetBinding(WidthProperty, new Binding("Width"));
            var text = new TextBlock { TextWrapping = TextWrapping.Wrap };
            text.SetBinding(TextBlock.TextProperty, new Binding("Item.TaskText"));
            this.Content = text;
        }

        public bool AllowDrag { get; set; }
    }
}
