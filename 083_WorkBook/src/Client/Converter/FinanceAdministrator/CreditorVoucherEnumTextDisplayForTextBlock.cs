/*
 * Shows an EnumDescr as its value and description, e.g. value 3 with description "Open" becomes "3
 * - Open", and shows null when there is no item.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Converter.FinanceAdministrator
{
    [ConverterInfo("EnumVal")]
    public class CreditorVoucherEnumTextDisplayForTextBlock : TemplateConverter<EnumDescr>
    {
        protected override object DisplayFormat(ConverterInfo<EnumDescr> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return string.Format("{0} - {1}", converterInfo.Item.EnumVal, converterInfo.Item.EnumDescr1);
            }

            return null;
        }

    }
}
