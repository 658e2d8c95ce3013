/*
 * Declares a TemplateConverter for Ress, tagged "RessID" through ConverterInfo; the empty body
 * leaves all behaviour to the base class.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("RessID")]
    public class RessourceConverterForComboBox : TemplateConverter<Ress>
    {
    }
}
