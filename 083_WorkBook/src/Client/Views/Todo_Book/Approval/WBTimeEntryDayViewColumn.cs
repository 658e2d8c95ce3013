/*
 * Shows each cell of a DataGrid column as a two-column Grid: a small image slot on the left and a
 * right-aligned, wrapping TextBlock bound through the column's Binding. When a cell is edited, it
 * switches to a TextBox bound to the same Binding. The constructor takes the header, cell, text
 * and element styles from application resources, so those keys must be present before the column
 * is created. As an ISearchableColumn, it turns a row item into search text by using reflection to
 * read the property named by the binding path. Changing IsEnabled raises change notifications for
 * IsEnabledBinding and IsReadOnly.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Shapes;
using System.Reflection;
using WorkBook.UI.Controls.CustomControls;
using System.ComponentModel.DataAnnotations;
using WorkBook.Client.Controls.WBDataGridColumns;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public class WBTimeEntryDayViewColumn : System.Windows.Controls.DataGridBoundColumn, ISearchableColumn
    {
        /// <summary>
        /// IsEnabled is a dependency property that defaults to true, and its change callback passes
        /// the change on as property notifications.
        /// </summary>
        internal static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(WBTimeEntryDayViewColumn), new PropertyMetadata(true, IsEnabledChanged));
        public static readonly DependencyProperty ImageToolTipProperty = DependencyProperty.Register("ItemToolTip", typeof(Object), typeof(WBButtonColumn), null);

        Binding _isEnabledBinding;
        Binding _imageLocationBinding;
        public System.Windows.TextWrapping TextWrapping { get; set; }

       
        public Binding IsEnabledBinding
        {
            get
            {
                return _isEnabledBinding;
            }
            set
            {
                _isEnabledBinding = value;
                base.NotifyPropertyChanged("IsEnabledBinding");
            }
        }
        public bool IsEnabled
        {
            get
            {
               return (bool)GetValue(IsEnabledProperty);
            }
            set
            {
                SetValue(IsEnabledProperty, value);
            }
        }
        /// <summary>
        /// Raises both names on every change of IsEnabled, so anything listening for the column's
        /// IsReadOnly or IsEnabledBinding notifications is told to read them again.
        /// </summary>
        private static void IsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((WBTimeEntryDayViewColumn)d).NotifyPropertyChanged("IsEnabledBinding");
            ((WBTimeEntryDayViewColumn)d).NotifyPropertyChanged("IsReadOnly");
        }

        public Object ItemToolTip
        {
            get
            {
                return GetValue(ImageToolTipProperty);
            }
            set
            {
                SetValue(ImageToolTipProperty, value);
            }
        }

        public String ColumnName { get; set; }
        public Style TextBlockStyle { get; set; }

        /// <summary>
        /// Text wraps by default, and a resource key that is not found gives null, which leaves the
        /// matching style unset.
        /// </summary>
        public WBTimeEntryDayViewColumn()
        {
            this.TextWrapping = TextWrapping.Wrap;
            Searchable = true;
            IsEnabled = true;
            HeaderStyle = Application.Current.Resources["WBHeaderTop"] as Style;
            CellStyle = Application.Current.Resources["WBDataGridCellStyle"] as Style;
            TextBlockStyle = Application.Current.Resources["WBColumnTextBlock"] as Style;
            ElementStyle = Application.Current.Resources["GridFillCell"] as Style;
            EditingElementStyle = Application.Current.Resources["WBDataGridEditingCellTextBox"] as Style;
        }

        private String _imageSource;
        public String ImageSource
        {
            get { return _imageSource; }
            set { _imageSource = value; }
        }

        public Binding ImageLocationBinding
        {
            get
            {
                return _imageLocationBinding;
            }
            set
            {
                _imageLocationBinding = value;
                NotifyPropertyChanged("ImageLocationBinding");
            }
        }

        /// <summary>
        /// Builds a new element tree for each cell. Column 0 is sized Auto and holds an 8x8 image
        /// pinned top-left with a 2-unit margin. Column 1 takes the remaining width for the text,
        /// so the text sits beside the image instead of over it.
        /// </summary>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            TextBlock tb = new TextBlock();
            Image img = new Image();

            tb.Style = this.TextBlockStyle;
            tb.TextWrapping = TextWrapping;
            tb.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;

            Grid grid = new Grid();
            grid.Style = ElementStyle;

            img.Width = 8;
            img.Height = 8;
            img.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            img.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            img.Margin = new Thickness(2);

            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });

            Grid.SetColumn(img, 0);
            Grid.SetColumn(tb, 1);

            grid.Children.Add(img);
            grid.Children.Add(tb);

            // With no Binding, the TextBlock stays empty instead of failing.
            if (this.Binding != null)
            {
                tb.SetBinding(TextBlock.TextProperty, this.Binding);
            }

            return grid;
        }

        /// <summary>
        /// The editing TextBox reuses the column's Binding, cast to Binding, so edits write back
        /// through the same path the display reads.
        /// </summary>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            TextBox tb = new TextBox();

            // PrepareCellForEdit here only returns the element it is given, so this call leaves
            // the TextBox as it is.
            PrepareCellForEdit(tb, new RoutedEventArgs());

            Binding textBinding = (Binding)Binding;

            tb.SetBinding(TextBox.TextProperty, textBinding);

            return tb;
        }

        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            return editingElement;
        }

        protected override void RefreshCellContent(FrameworkElement element, string propertyName)
        {
            base.RefreshCellContent(element, propertyName);
        }

        /// <summary>
        /// Reads the value through reflection, not the binding engine, so only a single property
        /// name works. A path like "Hours" returns the Hours value through ToString, while a dotted
        /// path like "Day.Hours" finds no property and gives an empty string.
        /// </summary>
        public string GetSearchString(object o)
        {

            // If no binding, JUST returned empty string.
            if (this.Binding == null)
            {
                return string.Empty;
            }


            PropertyInfo propInfo = o.GetType().GetProperty(((Binding)this.Binding).Path.Path);


            // A missing property and a null value both give an empty string instead of null.
            if (propInfo != null)
            {
                object objValue = propInfo.GetValue(o, null);
                if (objValue != null)
                {
                    return objValue.ToString();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Set to true in the constructor, and callers can turn it off to leave this column out of
        /// searches.
        /// </summary>
        public bool Searchable
        {
            get; set;
        }
    }
}
