/*
 * Has no behavior of its own: all conversion comes from TemplateConverter specialized to
 * EmpListBasic, tagged with the "EmpId" attribute argument.
 */
using System;
using WorkBook.Server.Services.JobBook;
using WorkBook.Client.Converter.TemplateConverter;

namespace WorkBook.Client.Converter
{    
    [ConverterInfo("EmpId")]
    public class EmpListBasicConverter : TemplateConverter<WorkBook.Server.Services.JobBook.EmpListBasic>
    {
        public EmpListBasicConverter() { 
        }
    }
}
