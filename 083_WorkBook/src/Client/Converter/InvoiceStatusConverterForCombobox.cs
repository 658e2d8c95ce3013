using System;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook;
// using WorkBook.Client.Common.SL; (namespace held by no part)

namespace WorkBook.Client.Converter
{   
    /// <summary>
    /// Converting invoice and enumtable for "Invoice Status"
    /// Used in a combobox.
    /// </summary>
    public class InvoiceStatusConverterForCombobox : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Convert an collection "CollectionViewSource"
        /// Convert Invoice.Stat to enumtable descrition and return for combobox.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter">The collection (CollectionViewSource)</param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public Object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value is the whole JobInvoice, not just its Stat, because the invoice number is
            // checked first.
            if (value != null)
            { 
                // The as cast gives null for any other type, and the next line then throws.
                JobInvoice invoice = value as JobInvoice;

                // Once an invoice has a number, the number is shown in place of the status text;
                // for example 1042 shows as "1042".
                if (invoice.InvoiceNumber.HasValue)
                {
                    return invoice.InvoiceNumber.ToString();
                }

                // Without a number, the Stat value is looked up in the enum table to find its
                // description.
                if (parameter != null && parameter is CollectionViewSource && ((CollectionViewSource)parameter).Source != null)
                {
                    foreach (object enumTable in ((CollectionViewSource)parameter).View)
                    {
                        // Items in the view must be EnumTableResult; the first whose EnumVal
                        // equals Stat is used.
                        if (((EnumTableResult)enumTable).EnumVal == invoice.Stat)
                        {
                            return ((EnumTableResult)enumTable).EnumDescr;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Convert back to Description to Stat
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public Object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a JobInvoice produces a result; anything else, including a description string,
            // gives null.
            if (value is JobInvoice)
            {
                // Gives back what Convert shows: a numbered invoice's number as text, otherwise
                // the Stat value looked up in the enum table.
                return Convert(value, targetType, parameter, culture);
            }
            else
                return null;
        }
        #endregion
    }
}
