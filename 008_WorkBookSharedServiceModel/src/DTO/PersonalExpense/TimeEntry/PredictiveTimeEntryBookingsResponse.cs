/*
 * Reports, for one resource and one week given by start and end dates, how many bookings and
 * existing time entries were found, how many of each are pending, and how many entries and
 * sequences were created.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry
{
    [DatabaseTable(false)]
    public class PredictiveTimeEntryBookingsResponse
    {
        public int ResourceId { get; set; }
        public DateTime WeekStartDate { get; set; }
        public DateTime WeekEndDate { get; set; }
        public int BookingCount { get; set; }
        public int ExistingTimeEntryCount { get; set; }
        public int PendingBookingCount { get; set; }
        public int PendingTimeEntryCount { get; set; }
        public int CreatedEntryCount { get; set; }
        public int CreatedSequenceCount { get; set; }
    }
}
