using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization
{
    /// <summary>
    /// Filter resources only based on the filters. Dont return any task data
    /// </summary>
    [Route("/schedule/weekly/resources/filter", HttpMethods.Get, Summary = "Return a list of resource ids based on filter")]
    public class WeeklyScheduleResourcesFilterRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Employee filters from Resource & Employees
        /// </summary>
        [ApiMember(Name = "Extended", DataType = "String", IsRequired = false, ParameterType = "query",
            Description = "Which employee information to include. The format is '<parentId>;<childId>,<parentId>;<childId>")]
        public string Extended { get; set; }

        /// <summary>
        /// Union (OR) or Intersection
        /// </summary>
        [ApiMember(Name = "IsUnion", DataType = "boolean", Description = "Define if the filter should be Union or Intersection - True = union, False = Intersection")]
        public bool IsUnion { get; set; }

        /// <summary>
        /// Has no ApiMember, so it is bound from the request but does not appear in the API docs.
        /// As a plain bool it is false when omitted.
        /// </summary>
        public bool Contacts { get; set; }

        /// <summary>
        /// List of the clients to be included
        /// </summary>
        [ApiMember(Name = "ClientIds", DataType = "String", IsRequired = false, ParameterType = "query",
            Description = "The format is '<parentId>;<childId>,<parentId>;<childId>")]
        [System.Obsolete("ClientIds parameter obsolete as per version 12.0")]
        public string ClientIds { get; set; }

        /// <summary>
        /// List of the projects to be included
        /// </summary>
        [ApiMember(Name = "ProjectIds", DataType = "String", IsRequired = false, ParameterType = "query",
            Description = "The format is '<parentId>;<childId>,<parentId>;<childId>")]
        [System.Obsolete("ProjectIds parameter obsolete as per version 12.0")]
        public string ProjectIds { get; set; }

        /// <summary>
        /// Dimension for employees
        /// </summary>
        [ApiMember(Name = "EmployeeDimensions", DataType = "String", IsRequired = false, ParameterType = "query",
            Description = "Which employee dimensions to include for the filter")]
        public string EmployeeDimensions { get; set; }

        /// <summary>
        /// Task id of the task that is beeing scheduled
        /// </summary>
        [ApiMember(Name = "TaskId", DataType = "Integer", Description = "The task id included for testing resources.", IsRequired = false)]
        public int? TaskId { get; set; }

        /// <summary>
        /// If true, and taskId is sat, resources with free capacity will be shown
        /// </summary>
        [ApiMember(Name = "CheckForResourceAvailability", DataType = "boolean", Description = "If true, and taskId is provided, only resources with free capability are shown", IsRequired = false)]
        public bool? CheckForResourceAvailability { get; set; }

        /// <summary>
        /// If true, and taskId is sat, resources will be filtered on the task booking level
        /// </summary>
        [ApiMember(Name = "CheckUsingTaskBookingLevel", DataType = "boolean", Description = "If true, it bases the resource capacity availability check on the task's booking level. Otherwise it defaults to basic time", IsRequired = false)]
        public bool? CheckUsingTaskBookingLevel { get; set; }

        /// <summary>
        /// If true, and taskId is set, resources will be filtered on skills fitting the task
        /// </summary>
        [ApiMember(Name = "CheckForSkillsMatching", DataType = "boolean", Description = "If true, and taskId is provided, only resources with skills fitting the task are shown", IsRequired = false)]
        public bool? CheckForSkillsMatching { get; set; }

        /// <summary>
        /// If true, resource capacity check will take approved bookings into account
        /// </summary>
        [ApiMember(Name = "CheckUsingApprovedBookings", DataType = "boolean", IsRequired = false,
            ParameterType = "query", Description = "If true, perform free capacity check based on approved bookings")]
        public bool? CheckUsingApprovedBookings { get; set; }
    }
}
