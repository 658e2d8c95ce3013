/*
 * Declares a TemplateConverter for Debtor, tagged "DebId" through ConverterInfo, with no members
 * of its own.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.JobBook;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("DebId")]
    public class DebtorConverter : TemplateConverter<Debtor>
    {
    }
}
