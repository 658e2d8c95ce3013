/*
 * Displays a FinAccount as "AccNo - AccDesc", such as "1200 - Bank", through the TemplateConverter
 * base tagged with "AccId"; a null Item yields null.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.Activity;

namespace WorkBook.Client.Converter.Setup.Activity
{
    [ConverterInfo("AccId")]
    public class FinAccountsForTextBlock : TemplateConverter<FinAccount>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<FinAccount> converterInfo)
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
