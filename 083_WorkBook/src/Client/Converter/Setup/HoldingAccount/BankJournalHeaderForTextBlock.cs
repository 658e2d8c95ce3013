/*
 * Displays a BankFinanceJournalHeader by its JournName, as a TemplateConverter subclass tagged
 * with "JournHdrId"; a null Item returns null and shows nothing.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.Finance;

namespace WorkBook.Client.Converter.Setup.HoldingAccount
{
    [ConverterInfo("JournHdrId")]
    public class BankJournalHeaderForTextBlock : TemplateConverter<BankFinanceJournalHeader>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<BankFinanceJournalHeader> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.JournName;
            }

            return null;
        }

        #endregion
    }
}
