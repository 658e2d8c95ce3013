/*
 * Maps JobReservation rows, each tied to a job with a reservation date and journal number under
 * renamed columns.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("JobReservation")]
    internal class ReservationModel
    {
        /// <summary>
        /// The database assigns this on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ID")]
        public int Id { get; set; }

        [Alias("JobID")]
        public int JobId { get; set; }

        [Alias("ResvDate")]
        public DateTime ReservationDate { get; set; }

        [Alias("JournNo")]
        public int JournalNumber { get; set; }
    }
}
