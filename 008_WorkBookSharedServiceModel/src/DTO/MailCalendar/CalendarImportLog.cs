/*
 * Maps one log row of a calendar import for a resource, holding when it was written, two exception
 * strings, free message text and a session id.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    [Alias("CalendarImportLog")]
    public class CalendarImportLog
    {
        [Alias("RecordId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Reads the Created column. The key is RecordId, which the database assigns on insert.
        /// </summary>
        [Alias("Created")]
        public DateTime CreationDate { get; set; }
        public string Exception { get; set; }
        public string ExceptionMessage { get; set; }
        public string MessageText { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }
        public string SessionId { get; set; }
    }
}
