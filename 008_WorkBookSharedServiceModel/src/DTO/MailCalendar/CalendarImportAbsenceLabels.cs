/*
 * Maps subject and body text keyed by RessFerieId, the same column AbsenceExternalLink uses for
 * its vacation entry.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    [Alias("CalendarImportAbsenceLabels")]
    public class CalendarImportAbsenceLabels
    {
        [Alias("RessFerieId")]
        [PrimaryKey]
        public int Id { get; set; }

        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
