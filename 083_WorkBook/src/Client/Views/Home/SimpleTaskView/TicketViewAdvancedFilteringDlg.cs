/*
 * Holds two display types that each pair a nullable id with a name, and a brush converter that
 * colours ticket deadlines.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Media;

namespace WorkBook.Client.Views.Home.SimpleTaskView
{
    public class Author
    {
        public int? AuthorId { set; get; }
        public string AuthorName { set; get; }

        /// <summary>
        /// A control that shows the object as text shows this name, which may be null.
        /// </summary>
        public override string ToString()
        {
            return AuthorName;
        }
    }
    public class Responsible
    {
        public int? ResponsibleId { set; get; }
        public string ResponsibleName { set; get; }
        public override string ToString()
        {
            return ResponsibleName;
        }
    }
    public class DeadlineColorConverterForTicketView : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The comparison is with today's midnight. A deadline of yesterday gives red, while
            // any time today, such as 08:00, is not earlier and gives black.
            if ((DateTime)value < DateTime.Now.Date)
            {
                return new SolidColorBrush(Colors.Red);
            }
            else
            {
                return new SolidColorBrush(Colors.Black);
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
