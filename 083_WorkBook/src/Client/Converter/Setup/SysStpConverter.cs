/*
 * Displays a SysStp by its Expr1 text, as a TemplateConverter subclass tagged with "StpName"; a
 * null Item returns null.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm;

namespace WorkBook.Client.Converter.Setup
{
    [ConverterInfo("StpName")]
    public class SysStpConverter : TemplateConverter<SysStp>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<SysStp> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.Expr1;
            }

            return null;
        }

        #endregion
    }
}
