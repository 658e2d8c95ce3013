/*
 * Builds tooltip content for a Gantt activity view: a new Grid holding one TextBlock with the
 * activity's name.
 */
using System;
using System.Windows.Data;
using RadiantQ.Windows.Controls.Gantt.View;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// indstiller tekst til en grid
    /// </summary>
    public class ActivityViewToToolTipContentConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A fresh Grid is made on every call because a UI element can have only one parent.
            // When the value isn't an IActivityView or has no Activity, the grid comes back empty
            // rather than null.
            Grid gr = new Grid();

            var av = value as IActivityView;
            if (av != null && av.Activity != null)
            {
                var tb = new TextBlock();
                tb.Text = av.Activity.ActivityName;
                gr.Children.Add(tb);
            }


            return gr;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
