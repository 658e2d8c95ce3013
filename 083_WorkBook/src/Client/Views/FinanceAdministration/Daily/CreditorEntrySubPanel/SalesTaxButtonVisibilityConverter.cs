/*
 * Decides whether the sales tax add and delete buttons are shown for an invoice detail line, from
 * the sales tax method of its code.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Views.FinanceAdministration.Daily.CreditorEntrySubPanel
{
    #region Button Add and Delete Visibility
    public class SalesTaxButtonVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any value that is not a VendInvDtl, null included, falls through and gets Visible.
            if (value is VendInvDtl)
            {
                if(((VendInvDtl)value).SalesTaxCode != null)
                {
                    // Example: a method id of 2 gives Visible, while 1 or 3 gives Collapsed.
                    if (!((((VendInvDtl)value).SalesTaxCode.SalesTaxMethodId == 1) || (((VendInvDtl)value).SalesTaxCode.SalesTaxMethodId == 3)))
                        return Visibility.Visible;
                }   

                // A detail line with no SalesTaxCode also hides the buttons.
                return Visibility.Collapsed;
            }

            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter works one way only, so it must not be used on a two-way binding.
            throw new NotSupportedException();
        }
    }
    #endregion
}
