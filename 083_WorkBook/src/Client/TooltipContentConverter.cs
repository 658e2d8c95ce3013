/*
 * Builds tooltip content in code from the IActivity passed as the value: a three-row Grid holding
 * the activity name, start date and end date as TextBlocks. A new Grid is created on every call,
 * and ConvertBack throws.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;

namespace WorkBook.Client
{
    public class TooltipContentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var model = value as RadiantQ.Windows.Controls.Gantt.Model.IActivity;

            Grid toolTip = new Grid();
            // Auto heights let each row size to its own text.
            toolTip.RowDefinitions.Add(new RowDefinition { Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Auto) });

            toolTip.RowDefinitions.Add(new RowDefinition { Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Auto) });

            toolTip.RowDefinitions.Add(new RowDefinition { Height = new System.Windows.GridLength(1, System.Windows.GridUnitType.Auto) });

            TextBlock name = new TextBlock();
            name.Text = model.ActivityName;
            // The Grid.Row attached property places name in row 0, start in row 1 and end in row
            // 2.
            name.SetValue(Grid.RowProperty, 0);
            toolTip.Children.Add(name);

            TextBlock start = new TextBlock();
            // Only the date part is shown, in the current culture's short pattern, and the time of
            // day is dropped.
            start.Text = model.StartTime.ToShortDateString();
            start.SetValue(Grid.RowProperty, 1);
            toolTip.Children.Add(start);

            TextBlock end = new TextBlock();
            end.Text = model.EndTime.ToShortDateString();
            end.SetValue(Grid.RowProperty, 2);

            toolTip.Children.Add(end);

            return toolTip;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
