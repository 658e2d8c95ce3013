/*
 * Declares the request messages for attributes: get one, list all, patch one and delete one. The
 * PATCH and DELETE requests share the /core/attribute path and are told apart only by HTTP verb.
 * Reads take the id from the path, while delete takes it from the query string.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Attribute
{
    [Route("/core/attribute/{Id}", Verbs = "GET", Summary = "Get a specific attribute")]
    public class AttributeRequest : IReturn<DTO.Core.Attribute.Attribute>
    {
        [ApiMember(Name = "Id", Description = "Id of the attribute to get", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/core/attributes", Verbs = "GET", Summary = "Get a list of attributes")]
    public class AttributesRequest : IReturn<List<DTO.Core.Attribute.Attribute>>
    {
        /// <summary>
        /// Nullable, so leaving it out sends null and does not act as an Active=false filter.
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, DataType = "boolean", ParameterType = "query",
            Description = "Used to return Active/Inactive attributes if set")]
        public bool? Active { get; set; }
    }

    [Route("/core/attribute", Verbs = "PATCH", Summary = "Patch request to update a single attribute")]
    public class AttributePatchRequest : IReturn<DTO.Core.Attribute.Attribute>
    {
        /// <summary>
        /// The patch arrives as a string-to-string map, so any conversion of values to typed fields
        /// has to happen in the service.
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, DataType = "object", ParameterType = "query",
            Description = "Patch Object")]
        public Dictionary<string, string> Patch { get; set; }
    }
    
    [Route("/core/attribute", Verbs = "DELETE", Summary = "Delete a single attribute")]
    public class AttributeDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Unlike AttributeRequest, the id comes from the query string, because the DELETE route
        /// has no {Id} segment.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Attribute id", ParameterType = "query", DataType = "integer", Format = "int32",
            IsRequired = true)]
        public int Id { get; set; }
    }
}
