using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Request to get retainer data visualization for jobs of a client project.
    /// </summary>
    [Route("/project/{Id}/jobs/visualization/retainerdata", HttpMethods.Get, Summary = "Get price quote/invoiced data for jobs on the project")]
    public class ProjectJobsVisualizationRetainerDataRequest : IReturn<List<CustomerProjectJobsVisualizationRetainerData>>
    {
        /// <summary>
        /// Project id.
        /// </summary>
        [ApiMember(Description = "Project id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int Id { get; set; }
    }
}
