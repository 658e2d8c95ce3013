/*
 * Obsolete GET request for all time entries on the date taken from the {Date} route segment,
 * answered with a list of TimeEntryVisualization. Any use raises a compiler warning.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Api("Get a list for all time entries for a given date")]
    [Route("/personalexpense/timeentry/day/{Date}", "GET")]
    [Obsolete("Do not use this any more, use TimeEntriesVisualizationRequest instead")]
    public class TimeEntryDaysRequest : IReturn<List<TimeEntryVisualization>>
    {
        public DateTime Date { get; set; }
    }
}
