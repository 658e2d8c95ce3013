/*
 * Maps a row that ties one day of a resource's vacation entry to an event id, and the database
 * generates its Id on insert.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
    [Alias("AbsenceExternalLink")]
    public class AbsenceExternalLink
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        /// <summary>
        /// Stored in the RessFerieId column, and it holds a ResourceVacation.Id despite the
        /// property name.
        /// </summary>
        [Alias("RessFerieId")]
        [ForeignKeyInformation(typeof(ResourceVacation), nameof(ResourceVacation.Id))]
        public int ResourceHolidayId { get; set; }

        public string EventId { get; set; }

        public DateTime DayDate { get; set; }
    }
}
