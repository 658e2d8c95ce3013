/*
 * Converter marked with the PayMethodId key: DisplayFormat returns the MethodDescr text of the
 * PayMethod item it receives from the TemplateConverter base, or null when there is no item.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [ConverterInfo("PayMethodId")]
    public class PayMethodForTextBlock : TemplateConverter<PayMethod>
    {
        protected override object DisplayFormat(ConverterInfo<PayMethod> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.MethodDescr;
            }

            return null;
        }
    }
}
