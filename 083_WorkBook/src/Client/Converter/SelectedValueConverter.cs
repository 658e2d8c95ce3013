/*
 * Formats a JobInvoice in one of two ways chosen by the string parameter. "InvoiceDropDown"
 * returns the text shown for the invoice, and "Visibility" returns whether an element is visible.
 * A null value, a null parameter or any other parameter string yields null, and conversion back is
 * not supported.
 */
using System;
using System.Windows.Data;
using System.Windows;
using WorkBook.Server.Services.JobBook;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Converter
{
    public class SelectedValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null && parameter != null)
            {
                // Matching is exact and case-sensitive.
                switch (parameter.ToString())
                {
                    case "InvoiceDropDown":
                        {
                            JobInvoice invoice = value as JobInvoice;
                            if (invoice != null)
                            {
                                // Invoices without a number fall back to a description looked up
                                // from the invoice's Stat with the key 444.
                                if (!string.IsNullOrEmpty(invoice.InvoiceNumber))
                                {
                                    return invoice.InvoiceNumber;
                                }
                                else
                                {
                                    // EnumDescr1 is read from the helper's result directly, so the
                                    // lookup must return an entry for this Stat.
                                    return EnumMessageBasicSettingHelper.GetEnumDescByVal(444, invoice.Stat).EnumDescr1;
                                }
                            }
                            return null;
                        }
                    case "Visibility":
                        {
                            JobInvoice invoice = value as JobInvoice;
                            // The element is collapsed when the net currency amount is missing or
                            // Stat equals 10. A value that is not a JobInvoice ends up Visible.
                            if (invoice != null && (invoice.AmtNetCurr == null || invoice.Stat == 10 ))
                            {
                                return Visibility.Collapsed;
                            }
                            else
                                return Visibility.Visible;
                        }
                    default:
                        {
                            return null;
                        }
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
