using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column that shows a picture: its Binding gives the image source of the row (through its converter, as the
    /// time registration info sidebar's lock column gives the lock picture); the cell is not edited. Written from that
    /// sidebar's markup, which no other file of the first commit declares it for.
    /// </summary>
    public class WBImageColumn : DataGridBoundColumn
    {
        public WBImageColumn()
        {
            this.IsReadOnly = true;
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            var image = new Image { Stretch = System.Windows.Media.Stretch.None };
            if (this.Binding != null)
                image.SetBinding(Image.SourceProperty, this.Binding);
            return image;
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return this.GenerateElement(cell, dataItem);
        }
    }
}
