/*
 * Like the other template-based converters, it adds only the SubjectId name given to ConverterInfo
 * for SetupResProfileSub items.
 */
using System;
using WorkBook.Server.Services.Selvovo;
using WorkBook.Client.Converter.TemplateConverter;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("SubjectId")]
    public class SetupRessProfileSubConverterForComboBox : TemplateConverter.TemplateConverter<SetupResProfileSub>
    {
    }
}
