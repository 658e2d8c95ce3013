using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The context menu of a WBDataGrid (right mouse button): insert, delete, export, copy the row or the cell, customize
    /// the columns, custom grouping. The grid hooks the items' Click; MousePoint is where the menu was opened.
    /// </summary>
    public class WBDataGridMousePopup : ContextMenu
    {
        public WBDataGridMousePopup()
        {
            InsertRowMenuItem = AddItem("Insert row");
            DeleteRowMenuItem = AddItem("Delete row");
            CopyMenuItem = AddItem("Copy row");
            CopySingleCelltem = AddItem("Copy cell");
            ExportMenuItem = AddItem("Export");
            CustomizeMenuItem = AddItem("Customize columns");
            CustomGroupingMenuItem = AddItem("Custom grouping");
        }

        public WBDataGrid ParentGrid { get; set; }

        public Point MousePoint { get; set; }

        public MenuItem InsertRowMenuItem { get; private set; }

        public MenuItem DeleteRowMenuItem { get; private set; }

        public MenuItem CopyMenuItem { get; private set; }

        public MenuItem CopySingleCelltem { get; private set; }

        public MenuItem ExportMenuItem { get; private set; }

        public MenuItem CustomizeMenuItem { get; private set; }

        public MenuItem CustomGroupingMenuItem { get; private set; }

        private MenuItem AddItem(string header)
        {
            var item = new MenuItem { Header = header };
            Items.Add(item);
            return item;
        }
    }
}
