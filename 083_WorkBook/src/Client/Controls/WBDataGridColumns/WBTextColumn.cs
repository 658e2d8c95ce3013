using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column that shows its bound value as text and edits it in a TextBox; AcceptReturn lets
    /// the editor take new lines and TextWrapping wraps the shown text.
    /// </summary>
    public class WBTextColumn : DataGridBoundColumn<TextBlock, TextBox>
    {
        public WBTextColumn()
        {
            this.CreateElementCompleted += new CreateElementHandler(OnCreateElementCompleted);
            this.TextWrapping = TextWrapping.NoWrap;
        }

        public bool AcceptReturn { get; set; }

        // Set by the markup on columns whose cells the user may click.
        public bool CanUserClick { get; set; }

        public TextWrapping TextWrapping { get; set; }

        private void OnCreateElementCompleted(object sender, DataGridCellEventArgs e)
        {
            if (this.Binding == null)
                return;

            if (e.EditElement)
            {
                var textBox = e.Control as TextBox;
                if (textBox != null)
                {
                    textBox.AcceptsReturn = this.AcceptReturn;
                    textBox.TextWrapping = this.TextWrapping;
                    textBox.SetBinding(TextBox.TextProperty, CopyBinding(this.Binding));
                }
            }
            else
            {
                var textBlock = e.Control as TextBlock;
                if (textBlock != null)
                {
                    textBlock.TextWrapping = this.TextWrapping;
                    textBlock.SetBinding(TextBlock.TextProperty, CopyBinding(this.Binding));
                }
            }
        }
    }
}
