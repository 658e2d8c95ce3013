/*
 * Specializes the shared TemplateConverter for EmpListBasic items tagged with EmpId. It shows the
 * matched employee's EmpName, or null when no item was found.
 */
using System;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.JobBook.JobList;

namespace WorkBook.Client.Converter
{
    [ConverterInfoAttribute("EmpId")]
    public class EmListBasicConverterForTextbox : TemplateConverter<EmpListBasic>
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
