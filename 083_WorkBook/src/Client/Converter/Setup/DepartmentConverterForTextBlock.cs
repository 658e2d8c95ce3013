/*
 * Displays a RessSelAfd by its AfdNavn text through the TemplateConverter base tagged with
 * "AfdID".
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.PriceList;

namespace WorkBook.Client.Converter.Setup
{
    [ConverterInfo("AfdID")]
    public class DepartmentConverterForTextBlock : TemplateConverter<RessSelAfd>
    {
        #region Implementation

        /// <summary>
        /// Convert "AfdId" to AfdNavn
        /// </summary>
        protected override object DisplayFormat(ConverterInfo<RessSelAfd> converterInfo)
        {
            // With no resolved Item the result is null, so the text block stays empty.
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.AfdNavn;
            }

            return null;
        }

        #endregion
    }
}
