/*
 * Displays a FinancePostSpecification by its Title, as a TemplateConverter subclass tagged with
 * "PostSpecId"; when Item is null the converter returns null.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.Finance;

namespace WorkBook.Client.Converter.Setup.PostingConfiguration
{
    [ConverterInfo("PostSpecId")]
    public class PostingSpecificationForTextBlock : TemplateConverter<FinancePostSpecification>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<FinancePostSpecification> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.Title;
            }

            return null;
        }

        #endregion
    }
}
