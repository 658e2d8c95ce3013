/*
 * A request for the timesheet headers of one resource. It can be reached through two routes with
 * no verb restriction: one with only {ResourceId}, and one with {ResourceId} and {SequenceNumber}.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Api("Not sure what to write here...")]
    [Route("/personalexpense/timeentry/sheet/{ResourceId}/")]
    [Route("/personalexpense/timeentry/sheet/{ResourceId}/{SequenceNumber}")]
    public class TimeSheetRequest : IReturn<List<TimeRegHeaderDTO>>
    {
        [ApiMember(Description = "Resource id to look at", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int ResourceId { get; set; }

        [ApiMember(Description = "Date in the week to look at", IsRequired = false, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Null when the shorter route matched, since that route has no segment for it.
        /// </summary>
        public int? SequenceNumber { get; set; }
    }
}
