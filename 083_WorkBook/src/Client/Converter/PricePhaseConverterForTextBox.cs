/*
 * Supplies the display text for a JobPricePhase through the TemplateConverter base: its PhaseNum,
 * then " - ", then its PhaseName, so 3 and "Design" give "3 - Design".
 */
using WorkBook.Server.Services.JobBook.JobPrice;
using WorkBook.Client.Converter.TemplateConverter;

namespace WorkBook.Client.Converter
{   
    [ConverterInfoAttribute("PhaseNum")]
    public class PricePhaseConverterForTextBox :TemplateConverter<JobPricePhase>
    {
        protected override object DisplayFormat(ConverterInfo<JobPricePhase> converterInfo)
        {
            
            if (converterInfo.Item != null)
            {
                // A null name still keeps the separator, giving "3 - ".
                var value = converterInfo.Item.PhaseName != null ? converterInfo.Item.PhaseName : string.Empty;
                return converterInfo.Item.PhaseNum + " - " + value;
            }
            // When there is no item, the result is an empty string, not null.
            return string.Empty;
        }
    }
}
