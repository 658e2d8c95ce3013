/*
 * Displays a FinanceAccountGroup as its GrpIndex and AccGrpTitle joined by " - ", such as "2 -
 * Assets", via the TemplateConverter base tagged with "AccGrpId"; a null Item gives null.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.Finance;

namespace WorkBook.Client.Converter.Setup.ReportConfiguration
{
    [ConverterInfo("AccGrpId")]
    public class FinanceAccountGroupForTextBlock : TemplateConverter<FinanceAccountGroup>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<FinanceAccountGroup> converterInfo)
        {
            if ( converterInfo.Item != null )
            {
                return string.Format("{0} - {1}", converterInfo.Item.GrpIndex, converterInfo.Item.AccGrpTitle);
            }
            return null;
        }

        #endregion
    }
}
