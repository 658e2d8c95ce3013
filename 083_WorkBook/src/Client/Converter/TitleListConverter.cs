/*
 * Maps a PostId to the matching EmpPost in the view of a CollectionViewSource given as
 * ConverterParameter, and maps an EmpPost back to its PostId.
 */
using System;
using System.Windows.Data;

using WorkBook.Server.Services;

namespace WorkBook.Client.Converter
{
    public class TitleListConverter : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            if (value != null)
            {
                int test;
                // Text that is not a whole number becomes 0 instead of throwing, so "abc" selects
                // an EmpPost whose PostId is 0 if the view holds one.
                int PostId = int.TryParse(value.ToString(), out test) ? int.Parse(value.ToString()) : 0;

                

                if (parameter != null)
                {
                    if (parameter is CollectionViewSource && ((System.Windows.Data.CollectionViewSource)(parameter)).Source != null)
                    {
                        // Only items visible through the view are searched; the first EmpPost with
                        // the id is returned, and other item types throw on the cast.
                        foreach (Object item in ((System.Windows.Data.CollectionViewSource)(parameter)).View)
                        {
                            if ((((EmpPost)(item)).PostId) == PostId)
                            {
                                return (EmpPost)item;
                            }
                        }
                    }
                }
            }


            return null;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {

                var test = ((EmpPost)(value)).PostId;

                return test;

            }


            // A null selection converts back to 0 rather than null, the same fallback id Convert
            // uses for unparsable text.
            return 0;
        }
        #endregion
    }
}
