/*
 * Maps an integer booking method to the matching entry of a CollectionViewSource. The value 1
 * stands for true and any other number for false, and the entry whose text equals that boolean is
 * returned.
 */
using System;
using System.Windows.Data;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("EnumVal")]
    public class BookingMethodConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && parameter != null)
            {
                // For example, a value of 1 gives true, whose ToString is "True", so the view item
                // that prints as "True" is returned. A null value or parameter, or no match,
                // yields false.
                object valueObject = ((int)value == 1 ? true : false);
                if (parameter != null &&
                    parameter is CollectionViewSource &&
                    (parameter as CollectionViewSource).Source != null)
                {
                    foreach (object item in (parameter as CollectionViewSource).View)
                    {
                        if (item.ToString() == valueObject.ToString())
                        {
                            return item;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Converting back is not supported, so bindings must be one-way.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
