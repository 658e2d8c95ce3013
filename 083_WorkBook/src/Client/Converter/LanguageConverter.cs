/*
 * Lang items use the shared template converter, keyed on the property LCID named in ConverterInfo.
 */
using System;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Client.Converter.TemplateConverter;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("LCID")]
    public class LanguageConverter : TemplateConverter<Lang>
    {
    }
}
