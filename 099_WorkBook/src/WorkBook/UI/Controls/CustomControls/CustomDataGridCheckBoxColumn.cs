using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using WorkBook.UI.Controls.CommonControls;

namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// A check box column whose cells are CustomCheckBoxes bound to the column's Binding: a click first asks
    /// CheckBeforeChangeValue (a handler that answers false keeps the value), and a click that changes the bound value
    /// raises ChangeCurrentCellValue and ChangeValue (the views' handler) with the cell's check box, row item and column (TimeDataGrid then makes that cell
    /// current and commits). Written from its callers (no file of the first commit holds it).
    /// </summary>
    public class CustomDataGridCheckBoxColumn : DataGridCheckBoxColumn
    {
        public event CheckBeforeFocusHandler CheckBeforeChangeValue;

        public event ChangeValueHandler ChangeCurrentCellValue;

        public event ChangeValueHandler ChangeValue;

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            var box = new CustomCheckBox
            {
                IsThreeState = this.IsThreeState,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                IsHitTestVisible = !this.IsReadOnly
            };
            if (this.Binding != null)
            {
                box.SetBinding(ToggleButton.IsCheckedProperty, this.Binding);
            }

            box.AcceptChangeValue += sender => this.CheckBeforeChangeValue == null || this.CheckBeforeChangeValue(this, new DataGridCheckBoxColumnEventArgs(box, dataItem) { Column = this });
            box.ChangeValue += (sender, isChecked) =>
            {
                if (this.ChangeCurrentCellValue != null)
                {
                    this.ChangeCurrentCellValue(this, new DataGridCheckBoxColumnEventArgs(box, dataItem) { Column = this });
                }

                if (this.ChangeValue != null)
                {
                    this.ChangeValue(this, new DataGridCheckBoxColumnEventArgs(box, dataItem) { Column = this });
                }
            };
            return box;
        }

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            return this.GenerateElement(cell, dataItem);
        }
    }
}
