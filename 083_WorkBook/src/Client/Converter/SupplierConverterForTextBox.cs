/*
 * Turns the ResourceListSimple item found for a bound ResourceId into its ResourceName for a text
 * box, and returns null when ConverterInfo holds no item.
 */
namespace WorkBook.Client.Converter
{
    using System;
    using WorkBook.Server.Services.JobBook.JobDetailedDescription;
    using WorkBook.Client.Converter.TemplateConverter;



    /// <summary>
    /// Converts a supplier Id to a string
    /// </summary>
    [ConverterInfoAttribute("ResourceId")]
    public class SupplierConverterForTextBox : TemplateConverter<ResourceListSimple>
    {
        protected override object DisplayFormat(ConverterInfo<ResourceListSimple> converterInfo)
        {
            if (converterInfo.Item != null)
                return converterInfo.Item.ResourceName;

            return null;
        }
    }
}
