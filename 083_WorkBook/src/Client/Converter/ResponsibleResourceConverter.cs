/*
 * ResponsibleResource items reuse the template converter with no overrides, so the EmpId name in
 * ConverterInfo is its only setting.
 */
using System;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Client.Converter.TemplateConverter;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("EmpId")]
    public class ResponsibleResourceConverter : TemplateConverter.TemplateConverter<ResponsibleResource>
    {
    }
}
