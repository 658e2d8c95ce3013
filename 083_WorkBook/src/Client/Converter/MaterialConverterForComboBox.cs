/*
 * Maps a stored MatID to the matching Material in a CollectionViewSource passed as the parameter,
 * and maps a selected Material back to its MatID.
 */
using System;
using System.Windows;
using System.Windows.Data;
using WorkBook.Server.Services.TimeAndExpense;
namespace WorkBook.Client.Converter
{
    public class MaterialConverterForComboBox : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // The value is parsed from its string form, so a non-numeric value throws
                // FormatException instead of returning null.
                int MatID = int.Parse(value.ToString());
                if (parameter != null && parameter is CollectionViewSource &&
                   ((CollectionViewSource)parameter).Source != null)
                {
                    // Scans View rather than Source, so sorting and filtering apply. With MatID 7,
                    // the first Material with MatID 7 in view order is returned, and one that is
                    // filtered out yields null.
                    foreach (object Material in ((CollectionViewSource)parameter).View)
                    {
                        if (((Material)Material).MatID == MatID)
                        {
                            return (Material)Material;
                        }
                    }
                }
            }
            return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            // Passes the Material's MatID back, so the bound target gets the stored ID; anything
            // else becomes null.
            if (value is Material)
            {
                return ((Material)value).MatID;
            }
            return null;
        }

    }
}
