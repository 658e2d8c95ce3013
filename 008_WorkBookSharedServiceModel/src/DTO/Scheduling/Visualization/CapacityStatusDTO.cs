using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
// using WorkBook.Shared.ServiceModel.DTO.Resources.Employees; (namespace held by no part)
using ComponentModel = System.ComponentModel;
// using WorkBook.StorageProvider.Abstractions.DTO.Jobs; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Costings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.DataObject; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization
{
    /// <summary>
    /// Rows come from the database with ItemNumber and ItemTitle columns mapped onto Id and Title
    /// by the Alias attributes; renaming those aliases breaks the column match.
    /// </summary>
    [ComponentModel.Description("NoTest")]
    public class CapacityStatusDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ItemNumber")]
        public int Id { get; set; }
        public DateTime DayDate { get; set; }
        [Alias("ItemTitle")]
        public string Title { get; set; }
        /// <summary>
        /// All booking figures are nullable, so a day with no rows of a given kind can arrive as
        /// null rather than zero; sum with null handling.
        /// </summary>
        public decimal? Capacity { get; set; }
        public decimal? FixedBooking { get; set; }
        public decimal? FixedBookingNonBillable { get; set; }
        public decimal? TentativeBooking { get; set; }
        public decimal? OnHoldBooking { get; set; }
        public decimal? AbsenceBooking { get; set; }
        /// <summary>
        /// Overbooked is read as given, not derived here from Capacity and the booking columns.
        /// </summary>
        public decimal? Overbooked { get; set; }
    }
}
