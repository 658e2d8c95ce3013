/*
 * Request objects for the business types attached to resources: list all, send a name by PUT,
 * change by PATCH, read one and delete one. Each class ties one route and HTTP verb to itself
 * through its Route attribute and names its reply type through IReturn, so a typed ServiceStack
 * client can send it and read the reply. The classes hold no logic and share no state.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;

using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    [Route("/resource/businesses")]
    public class ResourceBusinessesRequest : IReturn<List<ResourceBusiness>>
    {
    }

    [Route("/resource/business", "PUT", Summary = " Updates Business types")]
    public class ResourceBusinessesPutRequest : IReturn<ResourceBusiness>
    {
        /// <summary>
        /// Alias comes from ServiceStack.DataAnnotations and maps the property to a column named
        /// Name if OrmLite ever stores this type.
        /// </summary>
        [Alias("Name")]
        public string Name { get; set; }
    }

    [Route("/resource/business", "PATCH", Summary = " Updates Business types")]
    public class ResourceBusinessPatchRequest : IReturn<ResourceBusiness>
    {
        /// <summary>
        /// Both keys and values are strings, so any numeric or boolean field has to be sent as
        /// text.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }



    [Route("/resource/business/{Id}", "GET", Summary = " Updates Business types")]
    public class ResourceBusinessRequest : IReturn<ResourceBusiness>
    {
        /// <summary>
        /// ApiMember only describes Id in the service metadata; the value is bound from the {Id}
        /// path segment.
        /// </summary>
        [ApiMember(
            Name = "Id",
            Description = "BusinessId to get a single business",
            ParameterType = "Path",
            DataType = "integer",
            Format = "int32",
            IsRequired = true
        )]
        public int Id { get; set; }
    }

    /// <summary>
    /// The same path as the GET above; the HTTP verb alone decides which request type is built.
    /// </summary>
    [Route("/resource/business/{Id}", "DELETE", Summary = "Deletes a Business type.")]
    public class ResourceBusinessesDeleteRequest : IReturn<bool>
    {
        [ApiMember(
            Name = "Id",
            Description = "The id of the Business type",
            ParameterType = "path",
            DataType = "integer",
            Format = "int32",
            IsRequired = true
        )]
        public int Id { get; set; }

        /// <summary>
        /// Per its description, this names the business type that takes the place of the one being
        /// deleted.
        /// </summary>
        [ApiMember(
            Name = "ReplacementId",
            Description = "The id of the replacemnt Business type",
            ParameterType = "path",
            DataType = "integer",
            Format = "int32",
            IsRequired = true)]
        public int ReplacementId { get; set; }
        
    }
}
