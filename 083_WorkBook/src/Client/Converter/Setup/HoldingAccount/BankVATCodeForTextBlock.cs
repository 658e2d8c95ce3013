/*
 * Displays a BankArpVat by its ArpVatCd code, as a TemplateConverter subclass tagged with
 * "ArpVatId"; a null Item returns null.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.Finance;

namespace WorkBook.Client.Converter.Setup.HoldingAccount
{
    [ConverterInfo("ArpVatId")]
    public class BankVATCodeForTextBlock : TemplateConverter<BankArpVat>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<BankArpVat> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.ArpVatCd;
            }

            return null;
        }

        #endregion
    }
}
