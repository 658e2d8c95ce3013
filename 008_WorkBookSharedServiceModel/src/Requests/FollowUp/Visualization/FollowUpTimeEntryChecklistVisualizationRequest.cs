/*
 * Declares the request DTOs for the main follow-up time entry checklist view. The first is marked
 * Obsolete and takes separate integer arrays for my-employees, company, department and team
 * filters over a GET route; it returns a list of checklist rows. The Obsolete attribute makes any
 * compile-time use raise a warning that points to the second class. The second is a POST request
 * that folds those filters into one ResourceFilter string. It adds a union-or-intersection switch
 * and a basic-hours flag, and returns one combined visualization object rather than a list.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Route("/followup/timeentrychecklist/visualization", "Get", Summary = "Gets the data for followup 153. parentId = 0 => MyColleauges, parentId = 1 => Company, parentId = 2 => Department, parentId = 3 => Team")]
    [Obsolete("Deprecated. Use FollowUpTimeEntryChecklistVisualizationEmployeeRequest request instead")]
    public class FollowUpTimeEntryChecklistVisualizationRequest : IReturn<List<FollowUpTimeEntryChecklistVisualization>>
    {

        /// <summary>
        /// Here StartDate and EndDate are non-nullable, unlike in the replacement request, so dates
        /// left out bind to DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "StartDate", Description = "The starting date to obtain capacities for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime StartDate { get; set; }

        [ApiMember(Name = "EndDate", Description = "The ending date to obtain capacities for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Each filter array is a reference type that stays null when not sent, so null (not sent)
        /// and an empty array (sent with no ids) are distinct inputs.
        /// </summary>
        [ApiMember(Name="CompanyDepartmentIds", IsRequired = false, Description="Filter by employee company ids.", ParameterType="body", DataType = "Int[]")]
        public int[] CompanyDepartmentIds { get; set; }
        [ApiMember(Name="CompanyIds", IsRequired = false, Description="Filter by employee company department ids.", ParameterType="body", DataType = "Int[]")]
        public int[] CompanyIds { get; set; }
        [ApiMember(Name="TeamIds", IsRequired = false, Description="Filter by employee team ids.", ParameterType="body", DataType = "Int[]")]
        public int[] TeamIds { get; set; }

        /// <summary>
        /// This array follows the same null-versus-empty rule as the other three filter arrays.
        /// </summary>
        [ApiMember(Name="MyEmployeesIds", IsRequired = false, Description="Filter by employee my ids.", ParameterType="body", DataType = "Int[]")]
        public int[] MyEmployeesIds { get; set; }
        
        [ApiMember(Name = "DisplayType", Description = "Id of the display type", ParameterType = "path", DataType = "integer", Format="int32", IsRequired = true)]
        public int? DisplayType { get; set; }
        
    }

    /// <summary>
    /// This request replaces the obsolete one above. It is declared for POST, so the dates and the
    /// filter string travel in the request body.
    /// </summary>
    [Route("/followup/timeentrychecklist/employee/visualization", "Post", Summary="Gets the data for followup 153 and time sheet status")]
    public class FollowUpTimeEntryChecklistVisualizationEmployeeRequest : IReturn<FollowUpTimeEntryChecklistCombiedVisualization>
    {

        /// <summary>
        /// Both dates are nullable here, so a client may leave out either bound and the DTO keeps
        /// null rather than DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "StartDate", Description = "The starting date to obtain hours for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime? StartDate { get; set; }

        [ApiMember(Name = "EndDate", Description = "The ending date to obtain hours for", ParameterType = "body", DataType = "string", Format="date-time", IsRequired = false)]
        public DateTime? EndDate { get; set; }
        
        /// <summary>
        /// By the documented format, "1;5,3;12" holds two pairs: parent 1 with child 5, and parent
        /// 3 with child 12.
        /// </summary>
        [ApiMember(Name="ResourceFilter", IsRequired = false, Description = "Filter of resources.  The format is '<parentId>;<childId>,<parentId>;<childId>", ParameterType="body", DataType = "string")]
        public string ResourceFilter { get; set; }
        
        /// <summary>
        /// Union is bool?, so three states reach the service: true, false and null. The description
        /// makes true the default, which covers the null case.
        /// </summary>
        [ApiMember(Name="Union", IsRequired = false, Description = "Define if the employee filter should be Union or Intersection - True = Union, False = Intersection. Defaults true", ParameterType="query", DataType = "boolean")]
        public bool? Union { get; set; }
        
        /// <summary>
        /// This is a nullable flag, so null means the client did not set it, which is distinct from
        /// an explicit false.
        /// </summary>
        [ApiMember(Name="OnlyLessThanBasicHours", IsRequired = false, Description="Only include resources who has ", ParameterType="body", DataType = "string")]
        public bool? OnlyLessThanBasicHours { get; set; }
        
        /// <summary>
        /// Unlike in the obsolete request, DisplayType is not marked required here, and it stays
        /// null when left out.
        /// </summary>
        [ApiMember(Name = "DisplayType", Description = "Id of the display type", ParameterType = "path", DataType = "integer", Format="int32")]
        public int? DisplayType { get; set; }

    }
}
