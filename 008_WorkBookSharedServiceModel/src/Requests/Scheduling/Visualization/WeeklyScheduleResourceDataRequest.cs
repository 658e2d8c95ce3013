using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Week;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    /// <summary>
    /// Get task data for resource(s)
    /// </summary>
    [Route("/schedule/weekly/visualization/data", HttpMethods.Post, Summary = "Get Weekly scheduling data")]
    public class WeeklyScheduleResourceDataRequest : IReturn<List<WeeklyScheduleResourceDataVisualization>>
    {
        /// <summary>
        /// The resource id's to return data for
        /// </summary>
        [ApiMember(Name = "ResourceIds", Description = "A list of resources ids")]
        public List<int> ResourceIds { get; set; }

        /// <summary>
        /// Filter period type. 1 = Day, 2 = Week and 3 = Month
        /// </summary>
        [ApiMember(Name = "PeriodType", Description = "Define the way you want to see the data in, 1 = Day, 2 = Week and 3 = Month")]
        public int PeriodType { get; set; }

        /// <summary>
        /// The start of the period
        /// </summary>
        [ApiMember(Name = "Date", Description = "The start of the period for the data")]
        public System.DateTime? Date { get; set; }

        /// <summary>
        /// How many steps of the period type to return. If PeriodType is 1 (day) and Interval is 7, 7 days will be returned
        /// </summary>
        [ApiMember(Name = "Interval", Description = "How many steps we want to see. If PeriodType is 1, and Interval is 7. We will see for 7 days")]
        public int? Interval { get; set; }

        /// <summary>
        /// Determines whether to only show approved bookings or all bookings.
        /// </summary>
        [ApiMember(Name = "OnlyApprovedBookings", DataType = "boolean", IsRequired = false, ParameterType =
    "query", Description = "If true, only return data if the booking has been approved.")]
        public bool? OnlyApprovedBookings { get; set; }

        /// <summary>
        /// Only relevant if "OnlyApprovedBookings" is enabled. If this is setup - we will ignore approved bookings for this task resource
        /// </summary>
        [ApiMember(Name = "BookedTaskResource", DataType = "integer", Format = "int32", IsRequired = false,
            ParameterType = "query", Description = "If supplied, it will include the booked task resource even if OnlyApprovedBookings is enabled.")]
        public int? BookedTaskResource { get; set; }

        /// <summary>
        /// Task specific filter
        /// </summary>
        [ApiMember(Name = "TaskFilter", DataType = "string", IsRequired = false,
            Description = "Task specific filter")]
        public string TaskFilter { get; set; }

        /// <summary>
        /// Project specific filter
        /// </summary>
        [ApiMember(Name = "ProjectFilter", DataType = "string", IsRequired = false,
            Description = "Project specific filter")]
        public string ProjectFilter { get; set; }

        /// <summary>
        /// Job Dimension Filter
        /// </summary>
        [ApiMember(Name = "JobDimension", DataType = "string", IsRequired = false,
            Description = "Dimension specific filter")]
        public string JobDimension { get; set; }

        /// <summary>
        /// When null, the flag is unset rather than false, so the filter applies only when a value
        /// is sent.
        /// </summary>
        [ApiMember(Name = "OnlyBillable", DataType = "boolean", IsRequired = false, Description = "Only include billable jobs")]
        public bool? OnlyBillable { get; set; }

        /// <summary>
        /// Nullable, so a request that omits it can be told apart from one that sends false.
        /// </summary>
        [ApiMember(Name = "InactiveScheduleEstimation", DataType = "boolean", IsRequired = false, 
            Description = "If true, will include an estimate of bookings on tasks on inactive schedules")]
        public bool? InactiveScheduleEstimation { get; set; }

        /// <summary>
        /// A fraction, not a whole percentage: 0.25 means a quarter of the booked hours, and 25
        /// falls outside the stated range of 0 to 1.
        /// </summary>
        [ApiMember(Name = "ActivationProbabilityValue", DataType = "float", IsRequired = false,
            Description = "If set, will use this percentage for estimating bookings instead of the percentage set on the plan. Must be between 0 and 1.")]
        public float? ActivationProbabilityValue { get; set; }
    }
}
