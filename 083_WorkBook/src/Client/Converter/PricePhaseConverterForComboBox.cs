/*
 * Declares a converter for JobPricePhase values that adds no members of its own and relies on
 * TemplateConverter plus its PhaseNum ConverterInfo attribute.
 */
namespace WorkBook.Client.Converter
{
    using System;

    using WorkBook.Client.Converter.TemplateConverter;
    using WorkBook.Server.Services.JobBook;
    using WorkBook.Server.Services.JobBook.JobPrice;

    [ConverterInfo("PhaseNum")]
    public class PricePhaseConverterForComboBox : TemplateConverter<JobPricePhase> { }
}
