/*
 * Template converter, tagged with the CreditorId converter info, that displays the CreditorName of
 * the CreditorList item it receives.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    [ConverterInfo("CreditorId")]
    public class CreditorForTextBlock : TemplateConverter<CreditorList>
    {
        protected override object DisplayFormat(ConverterInfo<CreditorList> converterInfo)
        {
            // A missing item yields null in place of a name.
            if(converterInfo.Item!=null)
            {
                return converterInfo.Item.CreditorName;
            }
            return null;
        }
    }
}
