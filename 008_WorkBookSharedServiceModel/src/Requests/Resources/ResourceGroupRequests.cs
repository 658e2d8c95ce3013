/*
 * Request objects for resource groups and for group references, which link resources to groups.
 * Each kind has a list, a get by id, a delete by id and a PATCH; references can also be listed for
 * one resource. GET and DELETE of the same kind share one path, so the verb picks the request
 * type. The PATCH routes have no {Id} segment, so such a request carries only its Patch
 * dictionary.
 */
using ServiceStack;
using System.Collections.Generic;

using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    #region Resource Groups
    /// <summary>
    /// No parameters, so the reply covers every group the service returns.
    /// </summary>
    [Route("/resource/groups", "GET", Summary = "Gets all resource groups")]
    public class ResourceGroupsRequest : IReturn<List<ResourceGroup>>
    {
    }

    /// <summary>
    /// Shares its path with ResourceGroupDeleteRequest; a GET builds this type and a DELETE builds
    /// the other.
    /// </summary>
    [Route("/resource/group/{Id}", "GET", Summary = "Get a single resource group")]
    public class ResourceGroupRequest : IReturn<ResourceGroup>
    {
        /// <summary>
        /// Filled from the {Id} path segment; an int, so it cannot be null.
        /// </summary>
        [ApiMember(
            Name = "Id",
            Description = "Id used to return a single resource group",
            ParameterType = "Path",
            IsRequired = true,
            DataType = "integer",
            Format = "int32"
        )]
        public int Id { get; set; }
    }

    /// <summary>
    /// The bool reply reports the outcome of the delete.
    /// </summary>
    [Route("/resource/group/{Id}", "DELETE", Summary = "Deletes a single resource group")]
    public class ResourceGroupDeleteRequest : IReturn<bool>
    {
        [ApiMember(
            Name = "Id",
            Description = "Id used to return a single resource group",
            ParameterType = "Path",
            IsRequired = true,
            DataType = "integer",
            Format = "int32"
        )]
        public int Id { get; set; }
    }

    /// <summary>
    /// The path has no {Id}, so nothing in the URL says which group is being changed.
    /// </summary>
    [Route("/resource/group", "PATCH", Summary = "Patch request to update a single resource group")]
    public class ResourceGroupPatchRequest : IReturn<ResourceGroup>
    {
        /// <summary>
        /// Field names and new values are both strings, so typed values have to be written as text.
        /// </summary>
        [ApiMember(
            Name = "Patch",
            Description = "Patch object",
            ParameterType = "Query",
            IsRequired = true,
            DataType = "object"
        )]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Lists references across all resources, unlike GroupReferenceForResourceRequest, which limits
    /// them to one.
    /// </summary>
    [Route("/resource/group/references", "GET", Summary = "Returns all resource group references")]
    public class ResourceGroupReferencesRequest : IReturn<List<ResourceGroupReference>>
    {
    }

    /// <summary>
    /// Here Id is a resource id, not a group or reference id; it sits in the middle of the path.
    /// </summary>
    [Route("/resource/{Id}/group/references", "GET", Summary = "Returns all resource group references for a resource")]
    public class GroupReferenceForResourceRequest : IReturn<List<ResourceGroupReference>>
    {
        /// <summary>
        /// Filled from the {Id} segment between /resource/ and /group.
        /// </summary>
        [ApiMember(
            Name = "Id",
            Description = "Resource Id used to return all group references",
            ParameterType = "Path",
            IsRequired = true,
            DataType = "integer",
            Format = "int32"
        )]
        public int Id { get; set; }
    }

    /// <summary>
    /// Shares its path with the reference delete below; the verb chooses between them.
    /// </summary>
    [Route("/resource/group/reference/{Id}", "GET", Summary = "Return a single resource group reference")]
    public class ResourceGroupReferenceRequest : IReturn<ResourceGroupReference>
    {
        [ApiMember(
            Name = "Id",
            Description = "Id used to return a single resource group reference",
            ParameterType = "Path",
            IsRequired = true,
            DataType = "integer",
            Format = "int32"
        )]
        public int Id { get; set; }
    }

    /// <summary>
    /// The bool reply reports the outcome of the delete.
    /// </summary>
    [Route("/resource/group/reference/{Id}", "DELETE", Summary = "Delete a single resource group reference")]
    public class ResourceGroupReferenceDeleteRequest : IReturn<bool>
    {
        [ApiMember(
            Name = "Id",
            Description = "Id used to return a single resource group reference",
            ParameterType = "Path",
            IsRequired = true,
            DataType = "integer",
            Format = "int32"
        )]
        public int Id { get; set; }
    }

    /// <summary>
    /// Like the group PATCH, the path carries no id, so only the dictionary is sent.
    /// </summary>
    [Route("/resource/group/reference", "PATCH", Summary = "Patch request to update a single resource group reference")]
    public class ResourceGroupReferencePatchRequest : IReturn<ResourceGroupReference>
    {
        /// <summary>
        /// Keys and values are strings, so typed values have to be written as text.
        /// </summary>
        [ApiMember(
            Name = "Patch",
            Description = "Patch object",
            ParameterType = "Query",
            IsRequired = true,
            DataType = "object"
        )]
        public Dictionary<string, string> Patch { get; set; }
    }
    #endregion
}
