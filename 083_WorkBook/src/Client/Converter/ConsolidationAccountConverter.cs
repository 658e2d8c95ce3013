/*
 * Formats a ConsolidationFinAccount for display by overriding DisplayFormat of the shared
 * TemplateConverter base. It returns the item's ConsolidationAccount text, or null when the
 * converter info carries no item. The class is tagged with a ConverterInfo attribute naming AccId.
 */
using System;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.Setup.CompanySettings;

namespace WorkBook.Client.Converter
{    
    [ConverterInfo("AccId")]
    public class ConsolidationAccountConverter : TemplateConverter.TemplateConverter<ConsolidationFinAccount>
    {
        protected override object DisplayFormat(ConverterInfo<ConsolidationFinAccount> converterInfo)
        {
            // return different format text based on the type
            if (converterInfo.Item != null)
            {
                return converterInfo.Item.ConsolidationAccount;
            }
            return null;
        }
    }
}
