/*
 * Displays an EmpPost by its Title, as a TemplateConverter subclass tagged with "PostId"; a null
 * Item returns null.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.Activity;

namespace WorkBook.Client.Converter.Setup.Activity
{
    [ConverterInfo("PostId")]
    public class EmpPostForTextBlock : TemplateConverter<EmpPost>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<EmpPost> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.Title;
            }

            return null;
        }

        #endregion
    }
}
