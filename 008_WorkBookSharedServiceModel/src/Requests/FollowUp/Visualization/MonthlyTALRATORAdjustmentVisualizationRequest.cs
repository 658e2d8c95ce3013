/*
 * Declares a GET request for the monthly TALRATOR adjustment list. TypeId fills the route segment
 * that picks job or company records, and the other optional fields narrow the result. Every field
 * is nullable, so each filter can be left unset and reach the service as null.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Api("Get monthly TALRATOR adjustment list.")]
    [Route("/followup/monthly/talrator/adjustment/{TypeId}/visualization", "GET", Summary = "Get talrator adjustment list, based on filters.")]
    public class MonthlyTALRATORAdjustmentVisualizationRequest : IReturn<List<MonthlyTALRATORAdjustmentVisualization>>
    {
        /// <summary>
        /// A null FromDate is distinct from a supplied date. In the described fallback, a request
        /// made during March without FromDate aims at the last day of February, before any user
        /// offset is applied.
        /// </summary>
        [ApiMember(Name="FromDate", Description = "The starting point of the list, defaults to current time. If null it will default to last day of the previous month with regulated offset based on user-setting", ParameterType = "body", DataType = "string", Format = "date-time", IsRequired = false)]
        public DateTime? FromDate { get; set; }

        [ApiMember(Name="TypeId", Description = "The kind of adjustment records requested: 1 = Job, 2 = Company", ParameterType = "Path", DataType = "integer", Format="int32", IsRequired = true)]
        public int? TypeId { get; set; }

        [ApiMember(Name="CompanyId", Description = "Get the results for a specific company.", ParameterType = "body", DataType = "integer", Format="int32", IsRequired = false)]
        public int? CompanyId { get; set; }

        /// <summary>
        /// This is a nullable flag, so an explicit false can be told apart from leaving the flag
        /// unset.
        /// </summary>
        [ApiMember(Name="NoExpendituresJobs", Description = "Get the results for jobs with no expenditure. OBS: only usable with system variable 1078 set to true", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? NoExpendituresJobs { get; set; }

        [ApiMember(Name="NonAdjustedOnly", Description = "Filter to only return non adjusted jobs", ParameterType = "body", DataType = "boolean", IsRequired = false)]
        public bool? NonAdjustedOnly { get; set; }

        /// <summary>
        /// JobStatusList is an array that stays null when not sent, so null and an empty array are
        /// distinct inputs.
        /// </summary>
        [ApiMember(Name="JobStatusList", Description = "List of job statuses to filter on. .", IsRequired = false, ParameterType="body", DataType = "int[]")]
        public int[] JobStatusList { get; set; }
    }
}
