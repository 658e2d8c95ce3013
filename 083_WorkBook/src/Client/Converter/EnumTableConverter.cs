/*
 * Shows an EnumTableResult bound through its EnumVal property as its EnumDescr text. The UIElement
 * passed to the second constructor is stored but never read by DisplayFormat.
 */
using System.Windows;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.JobBook.Scheduling;
namespace WorkBook.Client.Converter
{
    [ConverterInfo(bindingProperty: "EnumVal")]
    public class EnumTableConverter : TemplateConverter<EnumTableResult>
    {
        private UIElement typeOf;
        public EnumTableConverter()
        {
        }
        public EnumTableConverter(UIElement type)
        {
            typeOf = type;
        }
        protected override object DisplayFormat(ConverterInfo<EnumTableResult> converterInfo)
        {
            // Reads Item without a null check, so the converter relies on TemplateConverter always
            // supplying an item.
            return converterInfo.Item.EnumDescr;
        }
    }
}
