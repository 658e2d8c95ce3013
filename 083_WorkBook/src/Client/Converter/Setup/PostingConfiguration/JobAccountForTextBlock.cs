/*
 * Displays an EntryFinanceAccount as "AccNo - AccDesc", such as "3000 - Sales", through the
 * TemplateConverter base tagged with "AccId"; a null Item gives null.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.Finance;

namespace WorkBook.Client.Converter.Setup.PostingConfiguration
{
    [ConverterInfo("AccId")]
    public class JobAccountForTextBlock : TemplateConverter<EntryFinanceAccount>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<EntryFinanceAccount> converterInfo)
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
