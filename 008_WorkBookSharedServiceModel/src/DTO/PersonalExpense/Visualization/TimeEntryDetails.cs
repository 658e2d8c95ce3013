/*
 * Holds one row returned by the GetTimeEntryDetails database function: a key read from KeyId, an
 * enum value, a label and value pair, and a flag read from IsHeadLine that marks headline rows.
 */
using System.Reflection.Emit;
using ServiceStack.DataAnnotations;
using ServiceStack.Text;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    [DatabaseFunctionOutput("GetTimeEntryDetails")]
    public class TimeEntryDetails
    {
        [Alias("KeyId")]
        public int Id { get; set; }
        [Alias("EnumVal")]
        public int EnumValue { get; set; }        
        public string Label { get; set; }       
        public string Value { get; set; }       
        [Alias("IsHeadLine")]
        public bool HeadLine { get; set; }       

    }
}
