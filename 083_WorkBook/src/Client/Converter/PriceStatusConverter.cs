/*
 * Convert turns a stored integer into the EnumTableResult row in the parameter's view whose
 * EnumVal matches, and ConvertBack turns a row back into its EnumVal.
 */
using System;
using System.Windows;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Converter
{
    public class PriceStatusConverter: IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
        {
            if ( value != null )
            {
                // Parsing the string form means the text "3" and the int 3 both match the row with
                // EnumVal 3, while non-numeric text throws.
                int enumVal = int.Parse(value.ToString());
                if (parameter != null && parameter is CollectionViewSource &&
                   ((CollectionViewSource)parameter).Source != null)
                {
                    foreach (object item in ((CollectionViewSource)parameter).View)
                    {
                        if (((EnumTableResult)item).EnumVal == enumVal)
                        {
                            return (EnumTableResult)item;
                        }
                    }
                }
            }
            return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            // Any non-null value is cast to EnumTableResult, so the binding must hand back a row
            // from the same view.
            if (value != null)
            {
                return ((EnumTableResult)value).EnumVal;
            }
            return null;
        }

    }
}
