#region Using Directives

using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using CurrencyCodeList = WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.CurrencyCodeList;
using VendInv = WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment.VendInv;
using WorkBook.Server.Services.Authentication;

#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// Converter for amount between exported VAT and not export VAT
    /// </summary>
    public class TotalAmountConverter : IValueConverter
    {
        /// <summary>
        /// Displays the total amount with or without VAT based on export.
        /// </summary>
        /// <param name="value">the value</param>
        /// <param name="targetType">the type</param>
        /// <param name="parameter">object parameter</param>
        /// <param name="culture">The culture</param>
        /// <returns>Display total amount</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The whole invoice is bound, not a single amount, because the choice between the two
            // totals depends on the invoice's ExportVAT flag.
            if (value is VendInv)
            {
                // When VAT is exported the net amount is shown; otherwise the original total in
                // currency is shown.
                if ((value as VendInv).ExportVAT)
                {
                    return (value as VendInv).AmtNetCurr;
                }
                return (value as VendInv).AmtTotCurrOrg;
            }
            // Anything that is not an invoice, including null, shows the text "ERROR" rather than
            // throwing.
            return "ERROR";
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">the value</param>
        /// <param name="targetType">the type</param>
        /// <param name="parameter">object parameter</param>
        /// <param name="culture">The culture</param>
        /// <returns>Display total amount</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This mirrors Convert, so a two-way binding writes back the same amount picked from
            // the invoice; a non-invoice value yields 0.
            if (value is VendInv)
            {
                if ((value as VendInv).ExportVAT)
                {
                    return (value as VendInv).AmtNetCurr;
                }
                return (value as VendInv).AmtTotCurrOrg;
            }
            return 0;
        }
    }

    /// <summary>
    /// This class check transfer to export
    /// </summary>
    public class IsExportConverter : IValueConverter
    {
        /// <summary>
        /// Displays the color warning if transfered
        /// </summary>
        /// <param name="value">the value</param>
        /// <param name="targetType">the type</param>
        /// <param name="parameter">object parameter</param>
        /// <param name="culture">The culture</param>
        /// <returns>Display total amount</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A new brush is made on every call, so rows never share one brush instance.
            SolidColorBrush brush = new SolidColorBrush();
            brush.Color = Colors.Transparent;

            // Only a boxed true gives the highlight; false, null or any non-bool value leaves the
            // row transparent.
            if (value is bool && (bool)value)
            {
                // Fully opaque light green marks rows that have been exported.
                brush.Color = Color.FromArgb(255, 153, 255, 107);
            }

            return brush;
        }

        /// <summary>
        /// Converts the back.
        /// </summary>
        /// <param name="value">the value</param>
        /// <param name="targetType">the type</param>
        /// <param name="parameter">object parameter</param>
        /// <param name="culture">The culture</param>
        /// <returns>Display total amount</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This repeats Convert, so a two-way binding gets a brush back instead of a bool.
            SolidColorBrush brush = new SolidColorBrush();
            brush.Color = Colors.Transparent;

            if (value is bool && (bool)value)
            {
                brush.Color = Color.FromArgb(255, 153, 255, 107);
            }

            return brush;
        }
    }

    /// <summary>
    /// Convert id into cod from supplier
    /// </summary>
    [ConverterInfo("CurrencyId")]
    public class CurrencyCodeForTextBlock : TemplateConverter<CurrencyCodeList>
    {
        /// <summary>
        /// Override DisplayFormat for display return value
        /// </summary>
        /// <param name="converterInfo">converter info</param>
        /// <returns>return target data</returns>
        protected override object DisplayFormat(ConverterInfo<CurrencyCodeList> converterInfo)
        {
            // Item is null when no currency matches the bound CurrencyId; the text block then
            // shows nothing.
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.CurrencyCode;
            }

            return null;
        }
    }

    /// <summary>
    /// Convert id into pay method from supplier
    /// </summary>
    [ConverterInfo("PayMethodId")]
    public class PayMethodForTextBlock : TemplateConverter<PayMethod>
    {
        /// <summary>
        /// Override DisplayFormat for display return value
        /// </summary>
        /// <param name="converterInfo">converter info</param>
        /// <returns>return target data</returns>
        protected override object DisplayFormat(ConverterInfo<PayMethod> converterInfo)
        {
            // A PayMethodId with no matching pay method shows an empty text block.
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.MethodDescr;
            }

            return null;
        }
    }

    /// <summary>
    /// Convert enum number into the type of voucher description
    /// </summary>
    [ConverterInfo("EnumVal")]
    public class VoucherTypeTextBlock : TemplateConverter<EnumDescr>
    {
        /// <summary>
        /// Override DisplayFormat for display return value
        /// </summary>
        /// <param name="converterInfo">converter info</param>
        /// <returns>return target data</returns>
        protected override object DisplayFormat(ConverterInfo<EnumDescr> converterInfo)
        {
            // An EnumVal with no matching description shows an empty text block.
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.EnumDescr1;
            }

            return null;
        }
    }
}
