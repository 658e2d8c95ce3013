using System;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// The element that a bound column has just created for a cell: the cell, the element, the
    /// row's data item and whether the element is the editing one.
    /// </summary>
    public class DataGridCellEventArgs : EventArgs
    {
        public DataGridCell Cell { get; set; }

        public FrameworkElement Control { get; set; }

        public object DataItem { get; set; }

        public bool EditElement { get; set; }
    }
}
