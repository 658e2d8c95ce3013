using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Type is a route segment, so each template type is its own path.
    /// </summary>
    [Api("Get all job element templates of the given type.")]
    [Route("/job/templates/{Type}", "GET")]
    public class JobElementTemplatesRequest : IReturn<List<Template>>
    {
        /// <summary>
        /// Type of elements to get; 1 = description template, 2 = price quote template, 3 = plan template.
        /// </summary>
        [ApiMember(Name = "Type", ParameterType = "path",
            DataType = "Integer", IsRequired = true,
            Description = "Type of template to get; 1 = description template, 2 = price quote template, 3 = plan template.")]
        public int Type { get; set; }
    }
}
