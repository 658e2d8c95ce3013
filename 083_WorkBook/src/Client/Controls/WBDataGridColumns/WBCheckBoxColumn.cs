#region Using

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.UI.Controls.CommonControls;
using ClickMode = System.Windows.Controls.ClickMode;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using TextWrapping = System.Windows.TextWrapping;
using VerticalAlignment = System.Windows.VerticalAlignment;

#endregion

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Colimn for cell such as CheckBox
    /// </summary>
    public class WBCheckBoxColumn : DataGridCheckBoxColumn
    {
        /// <summary>
        /// Represents Binding for свойства IsEnabled
        /// </summary>
        public Binding IsEnabled { get; set; }

        /// <summary>
        /// Binding for IsEnabled element style
        /// </summary>
        public Binding IsEnabledBinding { get; set; }

        /// <summary>
        /// Help field _headerTextWrapping
        /// </summary>
        public bool _headerTextWrapping;
        /// <summary>
        /// Represents usage Wrapping for column head or don't
        /// </summary>
        public bool HeaderTextWrapping
        {
            get
            {
                return _headerTextWrapping;
            }

            set
            {
                _headerTextWrapping = value;
            }
        }

        /// <summary>
        /// Метод события обработчика ChangeCurrentCellValue
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public delegate void ChangeValueHandler(object sender, WBCheckBoxColumnEventArgs e);
        /// <summary>
        /// Событие ChangeCurrentCellValue
        /// </summary>
        public event ChangeValueHandler ChangeCurrentCellValue;
        /// <summary>
        /// Object DataContext Binding
        /// </summary>
        public object DataContext { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public WBCheckBoxColumn()
        {
            HeaderStyle =
                System.Windows.Application.Current.Resources["WBHeaderTop"] as
                System.Windows.Style;
            CellStyle =
                System.Windows.Application.Current.Resources["WBDataGridCellStyle"] as
                System.Windows.Style;
        }

        /// <summary>
        /// Overridden  method GenerateElement for cell
        /// </summary>
        /// <param name="cell">Ячейка DatagridCell</param>
        /// <param name="dataItem">объект из колонки</param>
        /// <returns>FrameworkElement</returns>
        protected override System.Windows.FrameworkElement GenerateElement(System.Windows.Controls.DataGridCell cell, object dataItem)
        {
            cell.VerticalContentAlignment = VerticalAlignment.Top;
      return base.GenerateElement(cell, dataItem);
        }

        /// <summary>
        /// Overridden method GenerateEditingElement for cell
        /// </summary>
        /// <param name="cell">Ячейка DatagridCell</param>
        /// <param name="dataItem">объект из колонки</param>
        /// <returns>FrameworkElement</returns>
        protected override System.Windows.FrameworkElement GenerateEditingElement(
            System.Windows.Controls.DataGridCell cell, object dataItem)
        {
            var customCheckBox = new CustomCheckBox();
            customCheckBox.SetBinding(CheckBox.IsCheckedProperty, this.Binding);

            cell.VerticalContentAlignment = VerticalAlignment.Top;

            // A per-row IsEnabled binding is applied to the cell only when the column itself is
            // editable; otherwise the checkbox follows IsReadOnly.
            if (IsEnabledBinding != null && !IsReadOnly)
            {
                cell.SetBinding(System.Windows.Controls.Control.IsEnabledProperty, IsEnabledBinding);
            }
            else
            {
                customCheckBox.IsEnabled = !IsReadOnly;
            }

            // DataContext is set to the row item so cb_Click can pass it on in the event
            // arguments.
            customCheckBox.DataContext = dataItem;
            customCheckBox.HorizontalAlignment = HorizontalAlignment.Center;
            // Press mode raises Click on mouse down, so the value changes and the event fires on
            // the first press instead of on release.
            customCheckBox.ClickMode = ClickMode.Press;
            customCheckBox.Click += cb_Click;
            return customCheckBox;
        }

        /// <summary>
        /// Overriden method RefreshCellContent for cell
        /// </summary>
        /// <param name="element">element</param>
        /// <param name="propertyName">propertyName</param>
        protected override void RefreshCellContent(FrameworkElement element, string propertyName)
        {
            base.RefreshCellContent(element, propertyName);
        }

        /// <summary>
        /// Method event handler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cb_Click(object sender, RoutedEventArgs e)
        {
            // The event is raised only when someone is subscribed; Cell is never set in the
            // arguments and stays null.
            if (ChangeCurrentCellValue != null)
            {
                CustomCheckBox cb = sender as CustomCheckBox;
                WBCheckBoxColumnEventArgs eCh = new WBCheckBoxColumnEventArgs()
                {
                    CheckBox = cb,
                    Column = this,
                    DataItem = cb.DataContext
                };
                ChangeCurrentCellValue(this, eCh);
            }
        }
    }

    /// <summary>
    /// class WBCheckBoxColumnEventArgs
    /// </summary>
    public class WBCheckBoxColumnEventArgs : EventArgs
    {
        /// <summary>
        /// Cell
        /// </summary>
        public System.Windows.Controls.DataGridCell Cell { get; set; }
        /// <summary>
        /// Column
        /// </summary>
        public WBCheckBoxColumn Column { get; set; }
        /// <summary>
        /// CheckBox
        /// </summary>
        public System.Windows.Controls.CheckBox CheckBox { get; set; }
        /// <summary>
        /// DataItem
        /// </summary>
        public object DataItem { get; set; }
    }
}
