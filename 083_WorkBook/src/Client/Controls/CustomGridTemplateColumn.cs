using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The template column of CustomDataGrid's set-up grids. It is the grid's template column with
    /// the ListId the views give each column (the key of the column's label list).
    /// </summary>
    public class CustomGridTemplateColumn : DataGridTemplateColumn
    {
        public string ListId { get; set; }
    }
}
