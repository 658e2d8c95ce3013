using System;
using System.Windows.Controls;

namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// A check box cell of a check box column: its check box and the row's data item. Handled
    /// stops further processing of the change.
    /// </summary>
    public class DataGridCheckBoxColumnEventArgs : EventArgs
    {
        public DataGridCheckBoxColumnEventArgs(CheckBox checkBox, object dataItem)
        {
            this.CheckBox = checkBox;
            this.DataItem = dataItem;
        }

        public CheckBox CheckBox { get; private set; }

        public object DataItem { get; private set; }

        public bool Handled { get; set; }

        /// <summary>The column of the cell (set by CustomDataGridCheckBoxColumn, whose callers make the cell current).</summary>
        public DataGridColumn Column { get; set; }
    }
}
