/*
 * Supplies a data grid column for time values. Display cells show the bound value as text in the
 * short time pattern, and editing cells bind a TimePicker through TimePickerConverter. After the
 * base column builds a cell it raises CreateElementCompleted, and OnCreateElementCompleted
 * attaches a copy of the column's Binding to whichever element was built. GetSearchString reads
 * the bound property by reflection so the column can take part in search. TimePickerConverter
 * remembers the value it last sent to the picker, so a picked time is written back on that value's
 * original day.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    public class WBTimePickerColumn : DataGridBoundColumn<Grid, TimePicker>, ISearchableColumn, IAllowCopyPreviousValue
    {
        // The text block of the last display cell made (see OnCreateElementCompleted).
        private TextBlock textBlock;

        public WBTimePickerColumn() : base()
        {
            AllowCopyPreviousValue = true;
            this.CreateElementCompleted += new CreateElementHandler(OnCreateElementCompleted);
            IsEnable = true;
            Searchable = true;
            this.EditingElementStyle = Application.Current.Resources["TimePickerGridStyle"] as Style;
            this.MinWidth = 100;
            this.CanUserResize = false;
            this.CellStyle = Application.Current.Resources["WBDataGridCellStyle"] as Style;
            this.TextBlockStyle = Application.Current.Resources["WBColumnTextBlock"] as Style;
            this.ElementStyle = Application.Current.Resources["GridFillCell"] as Style;
        }

        public bool IsEnable { get; set; }

        public Style TextBlockStyle { get; set; }

        private void OnCreateElementCompleted(object sender, DataGridCellEventArgs e)
        {
            // EditElement false means a display cell, whose Grid gets a new TextBlock; otherwise
            // e.Control is expected to be the TimePicker.
            if (e.EditElement == false)
            {
                // The display grid shows the time in a text block of TextBlockStyle.
                textBlock = new TextBlock { Style = TextBlockStyle };
                ((Grid)e.Control).Children.Add(textBlock);
                if (textBlock != null && this.Binding != null)
                {
                    var binding = base.CopyBinding(this.Binding);
                    // "t" is the short time pattern of the binding's culture, so a value at 14:30
                    // shows as 14:30 or 2:30 PM depending on that culture.
                    binding.StringFormat = "t";
                    textBlock.SetBinding(TextBlock.TextProperty, binding);
                    return;
                }
            }
            else
            {
                var control = e.Control as TimePicker;
                if (control != null && this.Binding != null)
                {
                    var binding = base.CopyBinding(this.Binding);
                    binding.StringFormat = "t";
                    // A new converter for each editing cell keeps the remembered original value
                    // tied to that cell's binding alone.
                    binding.Converter = new TimePickerConverter();
                    control.SetBinding(TimePicker.ValueProperty, binding);
                }
            }
        }

        public string GetSearchString(object o)
        {
            // Only a property declared directly on the row object is found, so a dotted path such
            // as A.B gives no PropertyInfo and an empty string. The result is the value's full
            // ToString, not the short time text the cell shows.
            PropertyInfo pi = o.GetType().GetProperty(this.Binding.Path.Path);
            if (pi == null)
                return String.Empty;
            var value = pi.GetValue(o, null);
            return value == null ? string.Empty : value.ToString();
        }

        public bool Searchable { get; set; }

        public bool AllowCopyPreviousValue { get; set; }

    }

    public class TimePickerConverter : IValueConverter
    {
        private DateTime? _orgDate;
        public object Convert(object value, System.Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // The value sent to the picker is kept for ConvertBack; a value that is neither null
            // nor a DateTime makes the cast throw InvalidCastException.
            _orgDate = (DateTime?)value;
            return _orgDate;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter,
             System.Globalization.CultureInfo culture)
        {
            DateTime? time = (DateTime?)value;
            // Example: an original value of some day at 08:15 and a picked 14:30:00 gives that
            // same day at 14:30:00, and any milliseconds are dropped. If either value is null, the
            // picked value goes back unchanged.
            if (_orgDate.HasValue && time.HasValue)
            {
                var date = _orgDate.Value;
                return new DateTime(date.Year, _orgDate.Value.Month, _orgDate.Value.Day, time.Value.Hour, time.Value.Minute, time.Value.Second);
            }

            return time;
        }
    }
}
