/*
 * POST request, answered with a bool, that fills the timesheet week from pinned entries. All four
 * inputs are nullable query values, so each one can be left out independently. JobId and TaskId
 * together narrow which pinned entries are filled.
 */
using ServiceStack;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Route("/personalexpense/timeentry/pinned/fill", Verbs = "POST")]
    public class TimeRegistrationFavouriteFillTimeSheetRequest : IReturn<bool>
    {
        [ApiMember(Description = "Resource id to fill time sheet for. Will default to current user", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Null means the caller did not narrow the fill to one job.
        /// </summary>
        [ApiMember(Description = "Job id to fill time sheet on. If not set, will do so for all jobs.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? JobId { get; set; }

        [ApiMember(Description = "Task id to fill time sheet on. If not set, will do so for all tasks.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? TaskId { get; set; }

        [ApiMember(Description = "the date of the week to fill. Will default to current date", IsRequired = false, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? Date { get; set; }
    }
}
