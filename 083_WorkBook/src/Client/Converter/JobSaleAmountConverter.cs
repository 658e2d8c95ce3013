/*
 * Turns an invoice detail row into display text for a data binding. The amount is the net currency
 * amount times the price factor when both are set, or the net amount alone when the factor is
 * null, formatted with group separators and two decimals.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment; // VendInvDtl stands there

namespace WorkBook.Client.Converter
{
    public class JobSaleAmountConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                decimal val = new decimal(0.0);
                var invoiceRow = (VendInvDtl)value;
                if (invoiceRow.PriceFct != null && invoiceRow.AmtNetCurr != null)
                {
                    val = invoiceRow.PriceFct.Value * invoiceRow.AmtNetCurr.Value;
                }
                else
                    if (invoiceRow.AmtNetCurr != null)
                    {
                        val = 1 * invoiceRow.AmtNetCurr.Value;
                    }
                // A zero result shows as empty text, and a null AmtNetCurr also gives zero. For
                // example, factor 1.5 on 800 gives 1200, shown as 1,200.00 in an en-US culture.
                if (val != new decimal(0.0))
                {
                    return val.ToString("#,#.00", CultureInfo.CurrentCulture);
                }
                return "";
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
