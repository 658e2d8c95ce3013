/*
 * Adds no behavior: all conversion comes from TemplateConverter specialized to Business, tagged
 * with the "BusinessId" attribute argument.
 */
using System;
using WorkBook.Server.Services;
using WorkBook.Client.Converter.TemplateConverter;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("BusinessId")]
    public class ResourceBusinessConverter : TemplateConverter<WorkBook.Server.Services.Business>
    {
        public ResourceBusinessConverter() { 
        }
    }
}
