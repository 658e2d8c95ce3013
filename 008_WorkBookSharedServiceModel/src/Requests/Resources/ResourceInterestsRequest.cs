/*
 * Two GET request objects for the interest codes on a resource: one reads a single code and the
 * other lists every code on that resource. Both paths start with /resource/{ResourceId}, so the
 * resource id is always part of the URL.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Both ids come from the path, so a single code is fetched only within its resource.
    /// </summary>
    [Route("/resource/{ResourceId}/interest/{Id}", "GET", Summary = "Get a specific resource interest code")]
    public class ResourceInterestRequest : IReturn<ResourceInterest>
    {
        /// <summary>
        /// Filled from the {Id} segment at the end of the path.
        /// </summary>
        [ApiMember(
            Name = "Id",
            Description = "Id of the interest code to get",
            ParameterType = "path",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Filled from the {ResourceId} segment.
        /// </summary>
        [ApiMember(
            Name = "ResourceId",
            Description = "Id of the resource that the resource interest code is on",
            ParameterType = "path",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// The only input is the resource id; the reply lists that resource's codes.
    /// </summary>
    [Route("/resource/{ResourceId}/interests", "GET", Summary = "Get a list of resource interest codes on a specific resource")]
    public class ResourceInterestsRequest : IReturn<List<ResourceInterest>>
    {
        [ApiMember(
            Name = "ResourceId",
            Description = "Id of the resource that the resource interest codes are on",
            ParameterType = "path",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int ResourceId { get; set; }
    }
}
