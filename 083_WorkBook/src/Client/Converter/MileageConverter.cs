/*
 * Shows an EnumTableResult from the mileage service as its EnumDescr text. It binds on EnumVal,
 * like the job-scheduling enum converter, and keeps the constructor's UIElement in a field.
 */
using System.Windows;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.TimeAndExpense.Mileage;
namespace WorkBook.Client.Converter
{
    [ConverterInfo(bindingProperty: "EnumVal")]
    public class MileageConverter : TemplateConverter<EnumTableResult>
    {
        private UIElement typeOf;
        public MileageConverter()
        {
        }
        public MileageConverter(UIElement type)
        {
            typeOf = type;
        }
        protected override object DisplayFormat(ConverterInfo<EnumTableResult> converterInfo)
        {
            // Item is dereferenced directly, so an empty binding depends on the base converter
            // handling a missing item.
            return converterInfo.Item.EnumDescr;
        }
    }
}
