/*
 * Chooses between a converter's forward Convert direction and its ConvertBack direction.
 */
namespace WorkBook.Client.Converter.TemplateConverter
{
    public enum ConvertType
    {
        Convert,
        ConvertBack
    }
}
