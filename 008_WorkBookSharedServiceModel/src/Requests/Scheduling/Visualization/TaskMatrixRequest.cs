using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    /// <summary>
    /// Get task matrix for employees
    /// </summary>
    [Route("/schedule/visualization/taskmatrix", HttpMethods.Post, Summary = "Return task matrix data for given resource ids based on filter")]
    public class TaskMatrixRequest : IReturn<List<TaskMatrix>>
    {
        /// <summary>
        /// The resource ids to filter on
        /// </summary>
        [ApiMember(DataType = "array", Description = "A list of resource ids", IsRequired = true,
            ParameterType = "data")]
        public List<int> ResourceIds { get; set; }

        /// <summary>
        /// The date to start the interval from
        /// </summary>
        [ApiMember(DataType = "string", Format = "date-time",
            Description = "Start date for when to see data for", IsRequired = false, ParameterType = "data")]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// The range to see data for
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32",
            Description = "Interval to see data in, if show type is 1 and interval is 7, we will see for 7 days",
            IsRequired = true, ParameterType = "data")]
        public int Interval { get; set; }

        /// <summary>
        /// Type of interval. Week or day
        /// </summary> 
        [ApiMember(DataType = "integer", Format = "int32", Description = "1 = days, 2 = weeks and 3 = months",
            IsRequired = true, ParameterType = "data")]
        public int ShowType { get; set; }

        /// <summary>
        /// Does return item even if bookedhours in the period is 0
        /// </summary>  
        public bool? ShowItemsWithoutBookedHoursInPeriod { get; set; }

        /// <summary>
        /// Has no ApiMember and no doc comment, so it is absent from the API docs while still bound
        /// from the body.
        /// </summary>
        public List<int> JobIds { get; set; }


        /// <summary>
        /// Client Ids. Used for filter
        /// </summary>
        [ApiMember(Name = "ClientIds", DataType = "array", IsRequired = false, ParameterType = "query",
           Description = "Only show for selected client ids")]
        public List<int> ClientIds { get; set; }

        /// <summary>
        /// Does also return resources that dont have any task in selected period.
        /// Because we dont show transfers anymore, this doesnt do anything.
        /// </summary>  
        public bool? ShowResourcesWithoutTasks { get; set; }

        /// <summary>
        /// Determines whether to only show approved bookings or all bookings.
        /// </summary>      
        public bool? HideBookingsUntilApproved { get; set; }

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
        /// Nullable, so leaving it out can be told apart from sending false.
        /// </summary>
        [ApiMember(Name = "InactiveScheduleEstimation", DataType = "boolean", IsRequired = false,
            Description = "If true, will include an estimate of bookings on tasks on inactive schedules")]
        public bool? InactiveScheduleEstimation { get; set; }

        /// <summary>
        /// A fraction from 0 to 1, so 0.5 means half. It is only used for estimation, as with
        /// InactiveScheduleEstimation.
        /// </summary>
        [ApiMember(Name = "ActivationProbabilityValue", DataType = "float", IsRequired = false,
            Description = "If set, will use this percentage for estimating bookings instead of the percentage set on the plan. Must be between 0 and 1.")]
        public float? ActivationProbabilityValue { get; set; }

        /// <summary>
        /// Nullable. When null, used hours are not limited to approved registrations.
        /// </summary>
        [ApiMember(Name = "ShowOnlyApprovedUsedHours", DataType = "boolean", IsRequired = false,
            Description = "If true, it will only include approved time registration")]
        public bool? ShowOnlyApprovedUsedHours { get; set; }
    }
}
