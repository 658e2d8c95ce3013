using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Request to get retainer data visualization for the client project.
    /// </summary>
    [Route("/project/{Id}/visualization/retainerdata", HttpMethods.Get, Summary = "Get price quote data for the project")]
    public class ProjectVisualizationRetainerDataRequest : IReturn<CustomerProjectVisualizationRetainerData>
    {
        /// <summary>
        /// Project id.
        /// </summary>
        [ApiMember(Description = "Project id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int Id { get; set; }
    }
}
