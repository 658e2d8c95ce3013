/*
 * Displays a BankFinanceAccount as "AccNo - AccDesc", such as "5500 - Main bank", through the
 * TemplateConverter base tagged with "AccId". When no Item is resolved it returns null.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.Finance;

namespace WorkBook.Client.Converter.Setup.HoldingAccount
{
    [ConverterInfo("AccId")]
    public class BankFinanceAccountForTextBlock : TemplateConverter<BankFinanceAccount>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<BankFinanceAccount> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return string.Format("{0} - {1}", converterInfo.Item.AccNo, converterInfo.Item.AccDesc);
            }

            return null;
        }

        #endregion
    }
}
