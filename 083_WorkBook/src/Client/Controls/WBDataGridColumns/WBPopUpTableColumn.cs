using System.Windows;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// One column of the table that a WBAutoCompleteColumn's drop-down shows for each item (WBAutoCompleteColumn.PopupTableColumns):
    /// the item's member at BindingPath, in a column of Width, aligned by TextAlignment. Written from the residual cost codes' markup.
    /// </summary>
    public class WBPopUpTableColumn
    {
        public WBPopUpTableColumn()
        {
            this.Width = GridLength.Auto;
        }

        public string BindingPath { get; set; }

        public GridLength Width { get; set; }

        public TextAlignment TextAlignment { get; set; }
    }
}
