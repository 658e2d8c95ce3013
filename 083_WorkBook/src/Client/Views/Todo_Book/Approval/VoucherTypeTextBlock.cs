/*
 * Converter marked with the EnumVal key: DisplayFormat returns EnumDescr1 from the EnumDescr item
 * supplied by the TemplateConverter base, or null without one.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    [ConverterInfo("EnumVal")]
    public class VoucherTypeTextBlock : TemplateConverter<EnumDescr>
    {
        protected override object DisplayFormat(ConverterInfo<EnumDescr> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.EnumDescr1;
            }

            return null;
        }
    }
}
