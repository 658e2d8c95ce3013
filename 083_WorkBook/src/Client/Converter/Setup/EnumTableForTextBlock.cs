/*
 * Turns a setup-service EnumTableResult, bound through EnumVal, into its EnumDescr text for
 * display in a TextBlock.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup;
using WorkBook.Client.Entities;
using System.Windows.Controls;
namespace WorkBook.Client.Converter.Setup
{
    [ConverterInfo(bindingProperty: "EnumVal")]
    public class EnumTableForTextBlock : TemplateConverter<EnumTableResult>
    {
        protected override object DisplayFormat(ConverterInfo<EnumTableResult> converterInfo)
        {
            // A missing item yields null instead of throwing, so an unset binding shows as empty.
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.EnumDescr;
            }
            return null;
        }
    }
}
