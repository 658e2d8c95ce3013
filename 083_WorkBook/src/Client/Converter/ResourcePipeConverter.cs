/*
 * Supplies the display text for a PipelineShareResourceList item that the TemplateConverter base
 * places in ConverterInfo.Item, with the attribute naming ResourceId as the binding property.
 */
namespace WorkBook.Client.Converter
{
    using WorkBook.Client.Converter.TemplateConverter;
    using WorkBook.Server.Services.PipelineManagement;

    /// <summary>
    /// Convert ResourceId to a ressource
    /// use in combobox inn pipemanagementOverview
    /// </summary>
    [ConverterInfoAttribute("ResourceId")]
    public class ResourcePipeConverter : TemplateConverter<PipelineShareResourceList>
    {
        protected override object DisplayFormat(ConverterInfo<PipelineShareResourceList> converterInfo)
        {
            // Without an item there is nothing to show, so null is returned instead of reading a
            // property and throwing.
            if (converterInfo.Item != null)
                return converterInfo.Item.ResourceName;

            return null;
        }
    }
}
