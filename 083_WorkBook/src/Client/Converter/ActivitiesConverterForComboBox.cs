/*
 * Declares a TemplateConverter for Activity, tagged "AID" through ConverterInfo; the empty body
 * leaves all behaviour to the base class.
 */
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Converter
{
    [ConverterInfo("AID")]
    public class ActivitiesConverterForComboBox : TemplateConverter<Activity>
    {
    }
}
