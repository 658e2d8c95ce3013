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

        // No minus sign can be typed into the cell (the sidebar time list's hours).
        public bool DisableNegatives { get; set; }

        // How the typed value is rounded; Loose, the only form the markup names, keeps it as typed.
        public WBDecimalRndType RndType { get; set; }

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
                    if (this.DisableNegatives)
                        textBox.PreviewTextInput += (s, a) => a.Handled = a.Text.Contains("-");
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

    /// <summary>The rounding forms of WBDecimalColumn.RndType (written from the markup that names Loose).</summary>
    public enum WBDecimalRndType
    {
        Loose
    }
}
