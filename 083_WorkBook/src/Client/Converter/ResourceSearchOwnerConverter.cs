/*
 * Returns the EmpName of the EmpListBasic item held in the ConverterInfo given to this
 * DisplayFormat override, or null when that item is null. The class attribute is given "EmpId".
 */
using System;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// Resource  EmpListBasic Converter 
    /// </summary>

    [ConverterInfo("EmpId")]
    public class ResourceSearchOwnerConverter : TemplateConverter<EmpListBasic>
    {
        protected override object DisplayFormat(ConverterInfo<EmpListBasic> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.EmpName;
            }
            return null;
        }
    }
}
