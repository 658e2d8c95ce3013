/*
 * Maps calendar import subject and body text, one key per TaskResId value, which is read into Id.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    [Alias("CalendarImportLabels")]
    public class CalendarImportLabels
    {
        [Alias("TaskResId")]
        [PrimaryKey]
        public int Id { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
