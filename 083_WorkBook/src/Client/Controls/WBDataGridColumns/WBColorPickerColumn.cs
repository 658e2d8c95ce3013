using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column over an "#AARRGGBB" colour string (no file of the first commit held it; written from its callers,
    /// TaskColorSettings and Report308Setup): the cell shows the colour, the editor is a PopupColorEdit bound through
    /// WBColorPickerColumnConverter. The editor is the sender of ColorEditPopupClosed (its drop-down closed) and of
    /// CurrentColorChanged (its colour changed), the row's item the event's data item.
    /// </summary>
    public class WBColorPickerColumn : DataGridBoundColumn<Border, PopupColorEdit>
    {
        public WBColorPickerColumn()
        {
            this.CreateElementCompleted += new CreateElementHandler(OnCreateElementCompleted);
        }

        public event ChangeValueHandler ColorEditPopupClosed;

        public event ChangeValueHandler CurrentColorChanged;

        private void OnCreateElementCompleted(object sender, DataGridCellEventArgs e)
        {
            if (this.Binding == null)
                return;

            Binding colorBinding = CopyBinding(this.Binding);
            colorBinding.Converter = new WBColorPickerColumnConverter();

            if (e.EditElement)
            {
                var editor = e.Control as PopupColorEdit;
                if (editor != null)
                {
                    colorBinding.Mode = BindingMode.TwoWay;
                    editor.SetBinding(PopupColorEdit.ColorProperty, colorBinding);
                    editor.PopupClosed += (s, ea) => ColorEditPopupClosed?.Invoke(editor, new DataGridCheckBoxColumnEventArgs(null, e.DataItem) { Column = this });
                    editor.ColorChanged += (s, ea) => CurrentColorChanged?.Invoke(editor, new DataGridCheckBoxColumnEventArgs(null, e.DataItem) { Column = this });
                }
            }
            else
            {
                var border = e.Control as Border;
                if (border != null)
                {
                    var brush = new SolidColorBrush();
                    border.Background = brush;
                    BindingOperations.SetBinding(brush, SolidColorBrush.ColorProperty, colorBinding);
                }
            }
        }
    }
}
