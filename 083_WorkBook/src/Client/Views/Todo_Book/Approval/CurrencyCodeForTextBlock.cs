/*
 * Converter marked with the CurrencyId key: DisplayFormat returns the CurrencyCode of the
 * CurrencyCodeList item that the TemplateConverter base hands it, and null when there is no item.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [ConverterInfo("CurrencyId")]
    public class CurrencyCodeForTextBlock : TemplateConverter<CurrencyCodeList>
    {
        protected override object DisplayFormat(ConverterInfo<CurrencyCodeList> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.CurrencyCode;
            }

            return null;
        }
    }
}
