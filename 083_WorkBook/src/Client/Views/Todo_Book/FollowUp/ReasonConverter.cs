using System;
using System.Globalization;
using System.Windows.Data;

namespace WorkBook.Client.Views.Todo_Book.FollowUp
{
  /// <summary>
  /// The extra time view's reasonConverter (written from its binding; no file holds it): the reason of the Resp column
  /// as its text, an empty text for none. No file shows the reasons' values, so none gets a text of its own; one way
  /// only, as the column is read-only.
  /// </summary>
  public class ReasonConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return value == null ? string.Empty : value.ToString();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
