/*
 * Template converter that displays an EnumTableResult by its EnumDescr text, or null when there is
 * no item.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("EnumVal")]
    public class ActivityPageShiftConverterForTextBlock : TemplateConverter<EnumTableResult>
    {
        protected override object DisplayFormat(ConverterInfo<EnumTableResult> converterInfo)
        {
            // string.Format turns a null EnumDescr into an empty string rather than null.
            if (converterInfo.Item != null)
                return string.Format("{0}", converterInfo.Item.EnumDescr);
            else
                return null;
        }
    }
}
