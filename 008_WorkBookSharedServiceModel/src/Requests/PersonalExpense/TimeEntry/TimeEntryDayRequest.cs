/*
 * Obsolete GET request for one time entry on a date, keyed by the {Date} and {SequenceNumber}
 * route segments. The Obsolete attribute makes the compiler warn at every use.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Api("Get a list for all time entries for a given date")]
    [Route("/personalexpense/timeentry/day/{Date}/{SequenceNumber}", "GET")]
    [Obsolete("Do not use this any more, use TimeEntryVisualizationRequest instead")]
    public class TimeEntryDayRequest : IReturn<TimeEntryVisualization>
    {
        public DateTime Date { get; set; }

        [ApiMember(Description = "Sequence number for given time entry", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int SequenceNumber { get; set; }
    }
}
