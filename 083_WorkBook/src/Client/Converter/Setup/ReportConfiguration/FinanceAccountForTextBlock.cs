/*
 * Displays a FinanceAccountReportConfiguration as "AccNo - AccDesc", such as "1200 - Bank", via
 * the TemplateConverter base tagged with "AccId"; a null Item returns null.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.Finance;

namespace WorkBook.Client.Converter.Setup.ReportConfiguration
{
    [ConverterInfo("AccId")]
    public class FinanceAccountForTextBlock : TemplateConverter<FinanceAccountReportConfiguration>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<FinanceAccountReportConfiguration> converterInfo)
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
