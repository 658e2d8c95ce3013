/*
 * Displays an ActVat by its ActVatCd code, as a TemplateConverter subclass tagged with "ActVatId";
 * a null Item shows nothing.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.Activity;

namespace WorkBook.Client.Converter.Setup.Activity
{
    [ConverterInfo("ActVatId")]
    public class ActVatForTextBlock : TemplateConverter<ActVat>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<ActVat> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.ActVatCd;
            }

            return null;
        }

        #endregion
    }
}
