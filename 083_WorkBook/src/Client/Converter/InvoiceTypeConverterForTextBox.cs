/*
 * Template converter that displays an EnumTableResult as its EnumDescr text, or null when there is
 * no item.
 */
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Client.Converter.TemplateConverter;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("EnumVal")]
    public class InvoiceTypeConverterForTextBox : TemplateConverter<EnumTableResult>
    {
        protected override object DisplayFormat(ConverterInfo<EnumTableResult> converterInfo)
        {
            if (converterInfo.Item != null)
                return converterInfo.Item.EnumDescr;
            else
                return null;
        }
    }
}
