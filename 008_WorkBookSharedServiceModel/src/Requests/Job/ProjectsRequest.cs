using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Request to get all client projects
    /// </summary>
    [Route("/Projects", HttpMethods.Get)]
    public class ProjectsRequest : IReturn<List<CustomerProject>>
    {
        /// <summary>
        /// Load projects where status is true/false
        /// </summary>
        [ApiMember(Description = "Load projects where status is true/false", IsRequired = false,
            DataType = "boolean")]
        public bool? Active { get; set; }
    }
}
