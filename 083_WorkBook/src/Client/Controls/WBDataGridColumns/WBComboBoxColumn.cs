using System.Windows.Controls;
using System.Windows.Data;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column whose bound value is chosen from ItemsSource in a combo box: Binding is the value that the item's
    /// SelectedValuePath names, the cell shows the item's DisplayMemberPath text. Written from the hour list's markup,
    /// which no other file of the first commit declares it for.
    /// </summary>
    public class WBComboBoxColumn : DataGridComboBoxColumn
    {
        /// <summary>The row's value, bound to the selected item's SelectedValuePath value.</summary>
        public BindingBase Binding
        {
            get { return this.SelectedValueBinding; }
            set { this.SelectedValueBinding = value; }
        }

        /// <summary>Handed to the UseLayoutRounding of each cell's shown and editing element (a column is no FrameworkElement).</summary>
        public bool UseLayoutRounding { get; set; }

        protected override System.Windows.FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            var element = base.GenerateElement(cell, dataItem);
            if (this.UseLayoutRounding && element != null)
                element.UseLayoutRounding = true;
            return element;
        }

        protected override System.Windows.FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            var element = base.GenerateEditingElement(cell, dataItem);
            if (this.UseLayoutRounding && element != null)
                element.UseLayoutRounding = true;
            return element;
        }
    }
}
