using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The text column of CustomDataGrid's set-up grids. It is the grid's text column with the
    /// ListId the views give each column (the key of the column's label list).
    /// </summary>
    public class CustomGridTextColumn : DataGridTextColumn
    {
        public string ListId { get; set; }
    }
}
