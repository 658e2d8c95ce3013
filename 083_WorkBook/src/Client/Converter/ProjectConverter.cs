/*
 * Maps a bound project ID to the matching RessProjekter item in a CollectionViewSource passed as
 * the converter parameter, and maps a selected RessProjekter back to its ProjektID.
 */
namespace WorkBook.Client.Converter
{
    using System;
    using System.Windows.Data;
    using System.Globalization;

    using WorkBook.Server.Services.JobBook;

    public class ProjectConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // int.Parse works on the value's text, so "12" gives 12 while text that is not a
                // whole number throws instead of returning null.
                int intValue = int.Parse(value.ToString());
                if (parameter != null && parameter is CollectionViewSource)
                {
                    if (((CollectionViewSource)parameter).Source != null)
                    {
                        foreach (object ressProjekter in ((CollectionViewSource)parameter).View)
                        {
                            // Returns the first item in the view with a matching ProjektID; no
                            // match falls through to null.
                            if (((RessProjekter)ressProjekter).ProjektID == intValue)
                            {
                                return ((RessProjekter)ressProjekter);
                            }
                        }
                    }
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null) return ((RessProjekter)value).ProjektID;
            else return null;
        }

    }
}
