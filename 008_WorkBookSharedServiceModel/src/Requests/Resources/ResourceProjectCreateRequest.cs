/*
 * Two request objects for projects under a customer resource. A PUT creates a project and replies
 * with a CustomerProject. A DELETE removes one and, through IReturnVoid, returns no body.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Id is in the path; ProjectName and ProjectRetainer are not, so they are sent outside the
    /// URL.
    /// </summary>
    [Route("/resource/{Id}/project", "PUT", Summary = "Create a new resource project")]
    public class ResourceProjectCreateRequest : IReturn<CustomerProject>
    {
        /// <summary>
        /// Filled from the {Id} path segment.
        /// </summary>
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "Path",
            Description = "The customer resource id, which owns the project."
        )]
        public int Id { get; set; }

        /// <summary>
        /// A string property, so it stays null if the client leaves it out.
        /// </summary>
        [ApiMember(
          Name = "ProjectName",
          DataType = "String",
          IsRequired = true,
          ParameterType = "query",
          Description = "The name of the new customer project."
          )]
        public string ProjectName { get; set; }

        /// <summary>
        /// A plain bool, so leaving it out gives false.
        /// </summary>
        [ApiMember(
          Name = "ProjectRetainer",
          DataType = "boolean",
          IsRequired = true,
          ParameterType = "query",
          Description = "Is the new project a retainer project or not - sys. var. 1092 has to be enabled."
          )]
        public bool ProjectRetainer { get; set; }

    }

    /// <summary>
    /// Api adds a description to the service metadata; it does not change routing.
    /// </summary>
    [Api("Remove project from a job.")]
    [Route("/resource/project/{Id}", "DELETE", Summary = "Remove project from a job.")]
    public class ResourceProjectDeleteRequest : IReturnVoid
    {
        /// <summary>
        /// Filled from the {Id} path segment of the DELETE route.
        /// </summary>
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "Path",
            Description = "The customer resource id, which owns the project."
        )]
        public int Id { get; set; }
    }
}
