/*
 * Request DTOs for resource required fields: list the required fields, list the required-field
 * property definitions, add one by PUT with a PropertyId, remove one by DELETE with an Id, and
 * patch one through a dictionary.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Resource
{
    [Route("/settings/resource/requiredfields", "GET")]
    public class ResourceRequiredFieldsRequest : IReturn<List<ResourceRequiredField>>
    {

    }

    [Route("/settings/resource/requiredfield/propertydefinitions", "GET")]
    public class ResourceRequiredFieldPropertyDefinitionsRequest : IReturn<List<ResourceRequiredFieldPropertyDefinition>>
    {

    }

    [Route("/settings/resource/requiredfield", "PUT")]
    public class ResourceRequiredFieldPutRequest : IReturn<ResourceRequiredField>
    {
        /// <summary>
        /// The PUT carries a property id, not a row id, and the reply is a ResourceRequiredField.
        /// </summary>
        [ApiMember(Name = "PropertyId", DataType = "integer", Format = "int32", IsRequired = true)]
        public int PropertyId { get; set; }
    }

    [Route("/settings/resource/requiredfield", "DELETE")]
    public class ResourceRequiredFieldDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Unlike the PUT, the DELETE takes the row's own Id and replies with a bool.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [Route("/settings/resource/requiredfield", "PATCH")]
    public class ResourceRequiredFieldPatchRequest : IReturn<ResourceRequiredField>
    {
        public Dictionary<string, string> Patch { get; set; }
    }
}
