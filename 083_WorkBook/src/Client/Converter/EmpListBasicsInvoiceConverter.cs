/*
 * Converts between an employee id and the EmpListBasic with that EmpId. The object is looked up in
 * the view of a CollectionViewSource passed as the binding's ConverterParameter, and ConvertBack
 * returns the selected object's EmpId.
 */
using System;
using System.Windows.Data;


using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services;

namespace WorkBook.Client.Converter
{
    public class EmpListBasicsInvoiceConverter : IValueConverter
    {
        #region IValueConverter Members
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            if (value != null)
            {
                // int.Parse throws for text that is not a whole number, so the bound value must
                // already be an id.
                int EmpID = int.Parse(value.ToString());
                if (parameter != null)
                {
                    if (parameter is CollectionViewSource && ((System.Windows.Data.CollectionViewSource)(parameter)).Source != null)
                    {
                        // This walks View rather than Source, so filtered-out items are never
                        // matched. The first match wins, and any item that is not an EmpListBasic
                        // throws on the cast.
                        foreach (Object item in ((System.Windows.Data.CollectionViewSource)(parameter)).View)
                        {
                            if (((EmpListBasic)item).EmpId == EmpID)
                            {
                                return (EmpListBasic)item;
                            }
                        }
                    }
                }
            }


            // Reached when the value or parameter is null, the parameter is not a populated
            // CollectionViewSource, or no item has the id.
            return null;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {

                var test = ((EmpListBasic)(value)).EmpId;

                return test;

            }


            return null;
        }
        #endregion
    }
}
