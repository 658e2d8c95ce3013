namespace WorkBook.Client.Converter
{
    using System;
    using WorkBook.Server.Services.JobBook.JobPrice;
    using WorkBook.Client.Converter.TemplateConverter;

    /// <summary>
    /// Converter class for displaying employees 
    /// ressInitials for a RessId property
    /// When a ressInitial is click, consolidate
    /// the corresponding ress object
    /// </summary>
    [ConverterInfoAttribute("RessID")]
    public class RessourceConverterForTextBlock : TemplateConverter<Ress>
    {
        /// <summary>
        /// Shows the initials of the Ress whose RessID equals the bound value. It returns null when
        /// none is found.
        /// </summary>
        protected override object DisplayFormat(ConverterInfo<Ress> converterInfo)
        {
            if (converterInfo.Item != null)
                return converterInfo.Item.ResInitials;

            return null;
        }
    }
}
