/*
 * Displays an ActPhase as its PID and Pname joined by " - ", such as "4 - Design", through the
 * TemplateConverter base tagged with "PID".
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.Activity;

namespace WorkBook.Client.Converter.Setup.Activity
{
    [ConverterInfo("PID")]
    public class ActPhaseForTextBlock : TemplateConverter<ActPhase>
    {
        #region Implementation

        protected override object DisplayFormat(ConverterInfo<ActPhase> converterInfo)
        {
            // A null Item yields null, so nothing is shown.
            if (converterInfo.Item != null)
            {
                return string.Format("{0} - {1}", converterInfo.Item.PID, converterInfo.Item.Pname);
            }

            return null;
        }

        #endregion
    }
}
