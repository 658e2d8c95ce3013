/*
 * Contract for POST /job/plan/copy, which copies selected tasks from one plan into another and
 * reports the outcome as a bool. Required values use non-nullable types, while the three optional
 * switches are nullable bools so that an omitted flag stays null instead of becoming false.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Plan
{
    using DTO.Job.Plan;

    [ServiceStack.Route("/job/plan/copy", Verbs = "POST", Summary = "Copy the selected data to a plan")]
    public class JobPlanCopyPlanListCreateRequest : ServiceStack.IReturn<bool>
    {
        /// <summary>
        /// Null when omitted, which differs from an empty list.
        /// </summary>
        [ServiceStack.ApiMember(Name = "TaskIds", DataType = "array", IsRequired = true,
            ParameterType = "Query", Description = "List of task IDs")]
        public List<int> TaskIds { get; set; }
        /// <summary>
        /// Both plan ids are plain ints, so an omitted id arrives as 0.
        /// </summary>
        [ServiceStack.ApiMember(Name = "FromPlanId", DataType = "integer", Format = "int32", IsRequired = true,
            ParameterType = "Query", Description = "The plan you are copying tasks from")]
        public int FromPlanId { get; set; }
        [ServiceStack.ApiMember(Name = "ToPlanId", DataType = "integer", Format = "int32", IsRequired = true,
            ParameterType = "Query", Description = "The plan you are copying tasks to")]
        public int ToPlanId { get; set; }
        [ServiceStack.ApiMember(Name = "CopyTaskResource", DataType = "boolean", IsRequired = true,
            ParameterType = "Query", Description = "Determines if task resources should be copied")]
        public bool CopyTaskResource { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted date arrives as DateTime.MinValue.
        /// </summary>
        [ServiceStack.ApiMember(Name = "NewStartDate", DataType = "string", Format = "date-time", IsRequired = true,
            ParameterType = "Query", Description = "Determines what the new start date should be")]
        public DateTime NewStartDate { get; set; }
        [ServiceStack.ApiMember(Name = "CopyResourceHours", DataType = "boolean", IsRequired = true,
            ParameterType = "Query", Description = "Determines if the resources hours should be copied")]
        public bool CopyResourceHours { get; set; }
        /// <summary>
        /// A plain int with no listed values, so any integer binds.
        /// </summary>
        [ServiceStack.ApiMember(Name = "NewDateType", DataType = "integer", Format = "int32", IsRequired = true,
            ParameterType = "Query", Description = "Sets how it should set the new start date")]
        public int NewDateType { get; set; }
        /// <summary>
        /// An absent flag leaves null, which can be treated differently from an explicit false; the
        /// same holds for EnableSchedule and ForceAllTasks.
        /// </summary>
        [ServiceStack.ApiMember(Name = "CopyTaskBriefing", DataType = "boolean", IsRequired = false,
            ParameterType = "Query", Description = "Determines if the briefings shoud be copied")]
        public bool? CopyTaskBriefing { get; set; }
        [ServiceStack.ApiMember(Name = "EnableSchedule", DataType = "boolean", IsRequired = false,
            ParameterType = "Query", Description = "Determines if the current schedule should be opened, if it is inactive")]
        public bool? EnableSchedule { get; set; }
        /// <summary>
        /// Per its description, true widens the copy beyond TaskIds to every task of FromPlanId.
        /// </summary>
        [ServiceStack.ApiMember(Name = "ForceAllTasks", DataType = "boolean", IsRequired = false,
            ParameterType = "Query", Description = "If true, all tasks from the source plan will be included.")]
        public bool? ForceAllTasks { get; set; }
    }
}
