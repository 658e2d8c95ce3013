/*
 * Collapses the bound element only for an empty string. Null, whitespace and any non-string value
 * all give Visible, because a null value fails the string type test.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace WorkBook.Client.Controls.Notification
{
	public class HideTextConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is string && string.IsNullOrEmpty((string)value))
			{
				return Visibility.Collapsed;
			}
			else
			{
				return Visibility.Visible;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
