/*
 * Displays a price-list Currency as its name followed by the ISO code in brackets, such as "Euro
 * (EUR)", via the TemplateConverter base tagged with "CurrencyID".
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.PriceList;

namespace WorkBook.Client.Converter.Setup
{
    [ConverterInfo("CurrencyID")]
    public class BaseCurrencyConverter : TemplateConverter<Currency>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<Currency> converterInfo)
        {
            // A null Item returns null.
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.CurrencyName + " (" + converterInfo.Item.IsoCode + ")";
            }

            return null;
        }

        #endregion
    }
}
