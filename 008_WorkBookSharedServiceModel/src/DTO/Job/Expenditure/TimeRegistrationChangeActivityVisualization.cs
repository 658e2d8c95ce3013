/*
 * Request DTO for a POST that changes the activity of registered hours for a job. ServiceStack
 * fills JobId from the route path and the other properties from the request body. The request
 * names one employee, a sequence number, a From–To range and the current ActivityId, with
 * NewActivityId as the target.
 */
using System;
using System.ComponentModel;

using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [Description("NoTest")]
    [Route("/job/{JobId}/Expenditure/hours/visualization/activity", "POST", Summary = "update activity number")]
    public class TimeRegistrationChangeActivityVisualization
    {
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        public int SequenceNumber { get; set; }

        /// <summary>
        /// From and To are non-nullable DateTime values, so a request that omits them keeps
        /// DateTime.MinValue rather than failing to deserialize.
        /// </summary>
        public DateTime From { get; set; }

        public DateTime To { get; set; }

        public decimal? RegistedHours { get; set; }

        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int EmployeeId { get; set; }

        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id))]
        public int ActivityId { get; set; }

        /// <summary>
        /// NewActivityId is nullable while ActivityId is not, so a request can name the current
        /// activity yet leave the target empty.
        /// </summary>
        public int? NewActivityId { get; set; }

        /// <summary>
        /// Written to each moved time entry's RegTime (074's JobExpenditureService).
        /// </summary>
        public int? Seconds { get; set; }
    }
}
