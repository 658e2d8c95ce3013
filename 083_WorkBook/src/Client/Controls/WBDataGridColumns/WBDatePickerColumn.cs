/*
 * Hooks its own CreateElementCompleted so that, once a cell's element exists, it is bound to what
 * CopyBinding returns for the column's Binding: on SelectedDate for the editing DatePicker, and on
 * Text with format "d" for the shown TextBlock.
 */
using System.Windows.Controls;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column that shows the date part of a DateTime property and edits it in a DatePicker.
    /// </summary>
    public class WBDatePickerColumn : DataGridBoundColumn<TextBlock, DatePicker>
    {
        public WBDatePickerColumn()
        {
            this.CreateElementCompleted += new CreateElementHandler(OnCreateElementCompleted);
        }

        private void OnCreateElementCompleted(object sender, DataGridCellEventArgs e)
        {
            // With no Binding set, the handler leaves the cell's element unbound.
            if (this.Binding == null)
                return;

            if (e.EditElement)
            {
                var datePicker = e.Control as DatePicker;
                if (datePicker != null)
                    datePicker.SetBinding(DatePicker.SelectedDateProperty, CopyBinding(this.Binding));
            }
            else
            {
                var textBlock = e.Control as TextBlock;
                if (textBlock != null)
                {
                    var binding = CopyBinding(this.Binding);
                    // "d" is the culture's short date pattern, so the time of day is not shown;
                    // the DatePicker's binding gets no format.
                    binding.StringFormat = "d";
                    textBlock.SetBinding(TextBlock.TextProperty, binding);
                }
            }
        }
    }
}
