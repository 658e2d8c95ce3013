/*
 * Converts between a payment method id and the PayModeDb with that DbPayModeId. The object is
 * looked up in the view of a CollectionViewSource passed as ConverterParameter, and ConvertBack
 * returns the selected object's DbPayModeId.
 */
using System;
using System.Windows.Data;

using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services;

namespace WorkBook.Client.Converter
{
    public class PaymentMethodConverter : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            if (value != null)
            {
                // int.Parse throws for text that is not a whole number, so the bound value must
                // already be an id.
                int PaymentMethod = int.Parse(value.ToString());
                if (parameter != null)
                {
                    if (parameter is CollectionViewSource && ((System.Windows.Data.CollectionViewSource)(parameter)).Source != null)
                    {
                        // This enumerates View, so items hidden by a filter cannot be matched. The
                        // first matching item is returned, and any item that is not a PayModeDb
                        // throws on the cast.
                        foreach (Object item in ((System.Windows.Data.CollectionViewSource)(parameter)).View)
                        {
                            if (((PayModeDb)item).DbPayModeId == PaymentMethod)
                            {
                                return (PayModeDb)item;
                            }
                        }
                    }
                }
            }


            // Returned for a null value, a missing or empty CollectionViewSource, or an id with no
            // matching entry.
            return null;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {

                var test = ((PayModeDb)(value)).DbPayModeId;

                return test;

            }


            return null;
        }
        #endregion
    }
}
