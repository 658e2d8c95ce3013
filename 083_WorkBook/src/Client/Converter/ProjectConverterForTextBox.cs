/*
 * Supplies a RessProjekter's ProjektNavn as display text through the TemplateConverter base, and
 * null when converterInfo carries no item.
 */
using System;
using WorkBook.Server.Services.JobBook;
using WorkBook.Client.Converter.TemplateConverter;

namespace WorkBook.Client.Converter
{
    [ConverterInfoAttribute("ProjektID")]
    public class ProjectConverterForTextBox : TemplateConverter<RessProjekter>
    {
        protected override object DisplayFormat(ConverterInfo<RessProjekter> converterInfo)
        {

            if (converterInfo.Item != null)
            {
                return converterInfo.Item.ProjektNavn;
            }
            return null;
        }
    }
}
