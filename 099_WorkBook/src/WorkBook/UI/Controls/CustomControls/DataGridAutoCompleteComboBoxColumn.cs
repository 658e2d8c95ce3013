/*
 * Defines a grid column that shows a TextBlock when displaying and a WBAutoCompleteComboBox when
 * editing, plus the value converter its display cell uses. Each time the base class reports a
 * created element, the handler either binds the TextBlock's text through the converter or hands
 * the combo box the column's SelectedValue, SelectedValuePath and ItemsSource. These column
 * settings are copied only at creation, so they must be set before cells are built.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WorkBook.UI.Controls.CustomControls
{
    public class DataGridAutoCompleteComboBoxColumn : DataGridBoundColumn<TextBlock, WBAutoCompleteComboBox>
    {
        /// <summary>
        /// Backing value given to each edit combo box as it is created; setting it raises change
        /// notification but does not reach combo boxes already created.
        /// </summary>
        private object _selectedValue;

        public DataGridAutoCompleteComboBoxColumn()
        {
            // Subscribed once per column, so every element the base class creates passes through
            // the handler below.
            this.CreateElementCompleted += new CreateElementHandler(DataGridAutoCompleteComboBoxColumn_CreateElementCompleted);
        }

        public string SelectedValuePath { get; set; }

        /// <summary>
        /// The default is a boxed 0, so until ItemsSource is set the IEnumerable cast gives the
        /// edit control null.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
    DependencyProperty.Register(
        "ItemsSource",
        typeof(object),
        typeof(DataGridAutoCompleteComboBoxColumn),
        new PropertyMetadata(0));

        public object ItemsSource
        {
            get { return this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        public object SelectedValue
        {
            get { return this._selectedValue; }
            set
            {
                this._selectedValue = value;
                this.NotifyPropertyChanged("SelectedValue");
            }
        }

        private void DataGridAutoCompleteComboBoxColumn_CreateElementCompleted(object sender, DataGridCellEventArgs e)
        {
            // Without a column binding neither element is configured.
            if (base.Binding == null)
                return;

            var b = CopyBinding(base.Binding);

            if (e.EditElement == false)
            {
                var tb = e.Control as TextBlock;
                if (tb != null)
                {
                    tb.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    // The displayed text is whatever the converter returns, not the bound value
                    // itself.
                    b.Converter = new tmpConverter();
                    tb.SetBinding(TextBlock.TextProperty, b);
                }
            }
            else
            {
                var ac = e.Control as WBAutoCompleteComboBox;
                if (ac != null)
                {
                    ac.SelectedValue = this.SelectedValue;
                    ac.SelectedValuePath = this.SelectedValuePath;
                    ac.ItemsSource = this.ItemsSource as System.Collections.IEnumerable;
                    ac.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                }
            }
        }
    }

    /// <summary>
    /// Ignores the bound value and returns one of two fixed strings, chosen only by whether a
    /// converter parameter is present.
    /// </summary>
    public class tmpConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
                        
            if(parameter != null)
            {
                return "HEJH";
            }
            return "NEJ!!";
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back throws, so a two-way binding through this converter fails on
            // write-back.
            throw new NotSupportedException();
        }

        #endregion
    }
}
