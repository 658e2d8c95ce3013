using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// The route text spells "visulization" as it stands, so clients must use that exact path.
    /// JobId is a required query value. BasicUsersAllowed is optional, and its handling when null
    /// is not defined here.
    /// </summary>
    [Route("/resource/employeesjobaccessvisulization", Verbs = "GET", Summary = "Gets employees that have access a specific job")]
    public class ResourceWithJobAccessVisualizationRequest : IReturn<List<ResourceWithEmployeeVisualization>>
    {
        /// <summary>
        /// Selected job Id for extracting employees
        /// </summary>
        [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", Description = "The selected job for extracting employees", ParameterType = "query")]
        public int JobId { get; set; }

        /// <summary>
        /// If the returned employees should include basic users or not
        /// </summary>
        [ApiMember(Name = "BasicUsersAllowed", IsRequired = false, DataType = "boolean", Description = "If the returned employeed should include basic users or not", ParameterType = "query")]
        public bool? BasicUsersAllowed { get; set; }
    }
}
