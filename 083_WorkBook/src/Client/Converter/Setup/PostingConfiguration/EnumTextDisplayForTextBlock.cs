/*
 * Displays an EnumDescr by its EnumDescr1 text through the TemplateConverter base tagged with
 * "EnumVal"; a null Item yields null.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Converter.Setup.PostingConfiguration
{
    [ConverterInfo("EnumVal")]
    public class EnumTextDisplayForTextBlock : TemplateConverter<EnumDescr>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<EnumDescr> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.EnumDescr1;
            }

            return null;
        }

        #endregion
    }
}
