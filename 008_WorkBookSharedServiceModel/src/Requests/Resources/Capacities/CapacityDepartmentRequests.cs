/*
 * Declares a GET request for the capacities of resources between StartDate and EndDate, narrowed
 * by optional lists of ids, with a sequence of Capacity records as the answer. The class carries
 * an Obsolete attribute, so any code that still builds it gets a compiler warning that names the
 * replacement request. ServiceStack binds it to the department capacity route through the Route
 * attribute. The ApiMember attributes only shape the published API metadata.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{

    /// <summary>
    /// Returns a list of capacity for the given departments
    /// </summary>
    [Route("/resource/capacity/department",
        Verbs = "Get",
        Summary = "Gets the capacity for list of resources within a time period based on departments")]
    [Obsolete("Deprecated. Use FollowUpTimeEntryChecklistVisualizationEmployeeRequest request instead")]
    public class CapacityDepartmentRequests : IReturn<IEnumerable<Capacity>>
    {
        /// <summary>
        /// The starting date to obtain capacities for
        /// </summary>
        [ApiMember(
                 Name = "StartDate",
                 Description = "The starting date to obtain capacities for",
                 ParameterType = "body",
                 DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// The ending date to obtain capacities for
        /// </summary>
        [ApiMember(
                 Name = "EndDate",
                 Description = "The ending date to obtain capacities for",
                 ParameterType = "body",
                 DataType = "string", Format = "date-time", IsRequired = true)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Optional filter. When the client leaves it out, the array stays null, so the handler
        /// cannot assume an empty array.
        /// </summary>
        [ApiMember(Name = "CompanyDepartmentIds",
                IsRequired = false,
                Description = "Filter by employee company ids.",
                DataType = "Int[]", ParameterType = "body")]
        public int[] CompanyDepartmentIds { get; set; }

        /// <summary>
        /// Also optional. It is sent as a JSON list such as [3, 8].
        /// </summary>
        [ApiMember(Name = "CompanyIds",
                IsRequired = false,
                Description = "Filter by employee company department ids.",
                DataType = "Int[]", ParameterType = "body")]
        public int[] CompanyIds { get; set; }

        [ApiMember(Name = "TeamIds",
                IsRequired = false,
                Description = "Filter by employee team ids.",
                DataType = "Int[]", ParameterType = "body")]
        public int[] TeamIds { get; set; }

        /// <summary>
        /// Optional like the other id arrays. An omitted list binds as null, not as an empty array.
        /// </summary>
        [ApiMember(Name = "MyEmployeesIds",
                IsRequired = false,
                Description = "Filter by employee my ids.",
                DataType = "Int[]", ParameterType = "body")]
        public int[] MyEmployeesIds { get; set; }

        /// <summary>
        /// Another optional int array. Every filter array is independent and can be sent alone.
        /// </summary>
        [ApiMember(Name = "EmploymentTypeIds",
                IsRequired = false,
                Description = "Filter by employment type ids.",
                DataType = "Int[]", ParameterType = "body")]
        public int[] EmploymentTypeIds { get; set; }

        /// <summary>
        /// Nullable int: if the client omits it, the value is null, not 0.
        /// </summary>
        [ApiMember(Name = "DisplayType",
                 Description = "Id of the display type",
                 ParameterType = "path",
                 DataType = "integer", Format = "int32", IsRequired = true)]
        public int? DisplayType { get; set; }
    }
}
