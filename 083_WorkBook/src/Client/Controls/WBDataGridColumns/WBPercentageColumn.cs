/*
 * Binds each percentage cell once its element is built, through the CreateElementCompleted handler
 * the constructor hooks: the editing TextBox gets CopyBinding's result unformatted, and the shown
 * TextBlock gets it with format "P"; both are right-aligned.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column for percentages: shown right-aligned with the percent format, edited in a
    /// TextBox. Tag carries the extra object of the property's PercentageColumnAttribute.
    /// </summary>
    public class WBPercentageColumn : DataGridBoundColumn<TextBlock, TextBox>
    {
        public WBPercentageColumn()
        {
            this.CreateElementCompleted += new CreateElementHandler(OnCreateElementCompleted);
        }

        /// <summary>
        /// ColumnName and Tag are only stored; this class reads neither.
        /// </summary>
        public string ColumnName { get; set; }

        public object Tag { get; set; }

        private void OnCreateElementCompleted(object sender, DataGridCellEventArgs e)
        {
            // With no Binding set, neither element is bound or right-aligned.
            if (this.Binding == null)
                return;

            if (e.EditElement)
            {
                var textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    textBox.TextAlignment = TextAlignment.Right;
                    textBox.SetBinding(TextBox.TextProperty, CopyBinding(this.Binding));
                }
            }
            else
            {
                var textBlock = e.Control as TextBlock;
                if (textBlock != null)
                {
                    var binding = CopyBinding(this.Binding);
                    // "P" multiplies by 100 and adds the percent sign, so a stored 0.25 shows as
                    // 25 percent here while the editor shows 0.25.
                    binding.StringFormat = "P";
                    textBlock.TextAlignment = TextAlignment.Right;
                    textBlock.SetBinding(TextBlock.TextProperty, binding);
                }
            }
        }
    }
}
