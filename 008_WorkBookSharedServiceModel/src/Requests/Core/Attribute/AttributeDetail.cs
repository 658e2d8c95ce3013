/*
 * Declares the request messages for attribute details, which sit beneath a parent attribute: get
 * one detail, list the details of an attribute, create, patch and delete. Which object the Id
 * property names changes from class to class. In AttributeDetailRequest it is the detail itself;
 * in the list, create and delete requests it is the parent attribute, and delete names the detail
 * separately. PATCH, PUT and DELETE share the /core/attribute/detail path and differ only by verb.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Attribute
{
    /// <summary>
    /// The detail's own id sits after the /detail/ segment, which keeps this route apart from
    /// /core/attribute/{Id}.
    /// </summary>
    [Route("/core/attribute/detail/{Id}", Verbs = "GET", Summary = "Get a specific attribute detail of a specific attribute")]
    public class AttributeDetailRequest : IReturn<DTO.Core.Attribute.AttributeDetail>
    {
        [ApiMember(Name = "Id", Description = "Id of the attribute detail to get", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
    
    /// <summary>
    /// Here Id is the parent attribute's id, and the response is the list of its details.
    /// </summary>
    [Route("/core/attribute/{Id}/details", Verbs = "GET", Summary = "Get a list of attribute details for a specific attribute")]
    public class AttributeDetailsRequest : IReturn<List<DTO.Core.Attribute.AttributeDetail>>
    {
        [ApiMember(Name = "Id", Description = "Id of the attribute to get details for", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// PUT creates a detail under the attribute named by Id; DetailName is the only other field
    /// marked required.
    /// </summary>
    [Route("/core/attribute/detail", Verbs = "PUT", Summary = "Creates a attribute detail")]
    public class AttributeDetailPutRequest : IReturn<DTO.Core.Attribute.AttributeDetail>
    {
        [ApiMember(Name = "Id", Description = "Attribute id", ParameterType = "query", DataType = "integer", Format = "int32",
            IsRequired = true)]
        public int Id { get; set; }
        [ApiMember(Name = "DetailName", Description = "Detail name", ParameterType = "query", DataType = "string",
            IsRequired = true)]
        public string DetailName { get; set; }
        /// <summary>
        /// Nullable, so an omitted detail number reaches the service as null, not 0.
        /// </summary>
        [ApiMember(Name = "DetailNumber", Description = "Detail number", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? DetailNumber { get; set; }

        [ApiMember(Name = "Active", Description = "Active", ParameterType = "query", DataType = "boolean", 
            IsRequired = false)]
        public bool? Active { get; set; }
    }
    
    [Route("/core/attribute/detail", Verbs = "PATCH", Summary = "Patch request to update a single attribute detail")]
    public class AttributeDetailPatchRequest : IReturn<DTO.Core.Attribute.AttributeDetail>
    {
        /// <summary>
        /// Same map shape as AttributePatchRequest, carrying string values that the service must
        /// convert.
        /// </summary>
        [ApiMember(Name = "Patch", IsRequired = true, DataType = "object", ParameterType = "query",
            Description = "Patch Object")]
        public Dictionary<string, string> Patch { get; set; }   
    }
    
    [Route("/core/attribute/detail", Verbs = "DELETE", Summary = "Delete a single attribute detail")]
    public class AttributeDetailDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Both ids are plain ints; a request missing either one deserializes it as 0.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Attribute id", ParameterType = "query", DataType = "integer", Format = "int32",
            IsRequired = true)]
        public int Id { get; set; }
        [ApiMember(Name = "AttributeDetailId", Description = "Attribute detail id", ParameterType = "query", DataType = "integer", Format = "int32",
            IsRequired = true)]
        public int AttributeDetailId { get; set; }
    }
}
