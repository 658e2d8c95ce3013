using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column for decimal values: shown right-aligned with StringFormat, edited in a TextBox.
    /// Tag carries the extra object of the property's DecimalColumnAttribute.
    /// </summary>
    public class WBDecimalColumn : DataGridBoundColumn<TextBlock, TextBox>
    {
        public WBDecimalColumn()
        {
            this.CreateElementCompleted += new CreateElementHandler(OnCreateElementCompleted);
        }

        public string ColumnName { get; set; }

        public string StringFormat { get; set; }

        public object Tag { get; set; }

        private void OnCreateElementCompleted(object sender, DataGridCellEventArgs e)
        {
            if (this.Binding == null)
                return;

            var binding = CopyBinding(this.Binding);
            if (!string.IsNullOrEmpty(this.StringFormat))
                binding.StringFormat = this.StringFormat;

            if (e.EditElement)
            {
                var textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    textBox.TextAlignment = TextAlignment.Right;
                    textBox.SetBinding(TextBox.TextProperty, binding);
                }
            }
            else
            {
                var textBlock = e.Control as TextBlock;
                if (textBlock != null)
                {
                    textBlock.TextAlignment = TextAlignment.Right;
                    textBlock.SetBinding(TextBlock.TextProperty, binding);
                }
            }
        }
    }
}
