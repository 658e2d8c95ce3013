namespace WorkBook.Client.Converter
{
    using System;
    using WorkBook.Server.Services;
    using WorkBook.Client.Converter.TemplateConverter;


    /// <summary>
    /// Return a businessname text for the combobox
    /// Combo is databound to Ress object
    /// </summary>
    [ConverterInfoAttribute("BusinessId")]
    public class ResourceBusinessConverterText : TemplateConverter<Business>
    {
        /// <summary>
        /// The base class finds the Business whose BusinessId matches the bound value. With no
        /// match, the combo shows nothing.
        /// </summary>
        protected override object DisplayFormat(ConverterInfo<Business> converterInfo)
        {
            if (converterInfo.Item != null)
                return converterInfo.Item.BusinessName;

            return null;
        }
    }
}
