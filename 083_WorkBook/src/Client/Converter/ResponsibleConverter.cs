namespace WorkBook.Client.Converter
{
    using WorkBook.Client.Converter.TemplateConverter;
    using WorkBook.Server.Services.Finance.Budgeting;

    /// <summary>
    /// Converter for converting responsible ids to the corresponding Responsible object
    /// </summary>
    [ConverterInfoAttribute("RespResId")]
    public class ResponsibleConverter : TemplateConverter<Responsible>
    {
        /// <summary>
        /// The Responsible is matched on RespResId. When the id is unknown, the text is null.
        /// </summary>
        protected override object DisplayFormat(ConverterInfo<Responsible> converterInfo)
        {
            if (converterInfo.Item != null)
                return converterInfo.Item.ResponsibleName;

            return null;
        }
    }
}
