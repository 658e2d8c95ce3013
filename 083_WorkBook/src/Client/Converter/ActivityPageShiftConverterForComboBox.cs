/*
 * Adds no code of its own; all conversion is inherited from TemplateConverter over
 * EnumTableResult.
 */
using System;
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Client.Converter.TemplateConverter;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("EnumVal")]
    public class ActivityPageShiftConverterForComboBox : TemplateConverter<EnumTableResult>
    {
    }
}
