using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Request to get client project
    /// </summary>
    [Route("/Project/{Id}", HttpMethods.Get)]
    [OpenApiExport]
    public class ProjectRequest : IReturn<CustomerProject>
    {
        /// <summary>
        /// Unique identifier of the client project.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "Unique identifier of the client project.")]
        public int Id { get; set; }
    }
}
