using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration
{
    /// <summary>
    /// Request for retrieving a single PostSpecification
    /// </summary>
    [Route("/settings/postconfiguration/specification/{Id}", "GET",
        Summary = "Get a post specification")]
    public class PostSpecificationRequest : IReturn<PostSpecification>
    {
        /// <summary>
        /// The id of the post specification
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32",
            Description = "The id of the post specification", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Request for retrieving a PostSpecification
    /// </summary>
    [OpenApiExport]
    [Route("/settings/postconfiguration/specifications", "GET",
        Summary = "Get a list of post specifications based on the company id")]
    public class PostSpecificationsRequest : IReturn<List<PostSpecification>>
    {
        /// <summary>
        /// The id of company
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer", Format = "int32",
            Description = "The id of company", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Filter on capitalize.
        /// </summary>
        [ApiMember(Name = "Capitalize", DataType = "boolean", Description = "Filter on capitalize.")]
        public bool? Capitalize { get; set; }
    }

    /// <summary>
    /// Request to update a PostSpecification
    /// </summary>
    [Route("/settings/postconfiguration/specification", "PATCH", Summary = "Update specific values on a post specification")]
    public class PostSpecificationPatchRequest : IReturn<PostSpecification>
    {
        /// <summary>
        /// The patch values
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "Query", DataType = "object", Description = "The patch values", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Request to delete a PostSpecification
    /// </summary>
    [RetryOnDeadlock]
    [Route("/settings/postconfiguration/specification", "DELETE", Summary = "Delete a post specification")]
    public class PostSpecificationDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of PostSpecification
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32",
                Description = "Id of PostSpecification", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Company id
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "Query", DataType = "integer", Format = "int32",
                Description = "Company id", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// The title of the new setting
        /// </summary>
        [ApiMember(Name = "Title", ParameterType = "Query", DataType = "String", Description = "The title of the new setting", IsRequired = true)]
        public string Title { get; set; }
    }

    /// <summary>
    /// Request to create a PostSpecification
    /// </summary>
    [Route("/settings/postconfiguration/specification", "PUT", Summary = "Create a new post specification")]
    public class PostSpecificationCreateRequest : IReturn<PostSpecification>
    {
        /// <summary>
        /// Company id
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "Query", DataType = "integer", Format = "int32",
            Description = "Company id", IsRequired = true)]
        public int CompanyId { get; set; }

        /// <summary>
        /// The title of the new setting
        /// </summary>
        [ApiMember(Name = "Title", ParameterType = "Query", DataType = "String", Description = "The title of the new setting", IsRequired = true)]
        public string Title { get; set; }
    }
}
