/*
 * Request contracts for ServiceStack endpoints that fetch a resource by its initials, search
 * resources, and check whether a login name, initials, or a resource or contact name is already in
 * use. Each class binds a URL with [Route] and declares its reply type through IReturn<T>, which
 * typed ServiceStack clients use to deserialize the response. The [ApiMember] attributes feed the
 * generated API metadata and do not change how values are bound. The name checks share a
 * Name/ParentResourceId/ExcludeResourceId shape. The in-process variant has no route and takes a
 * list of ids instead of a single name.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using System;
namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// The route template has no placeholders, so ServiceStack fills ResourceInitials and Active
    /// from the query string, for example /resource?ResourceInitials=AB&amp;Active=true, whatever
    /// ParameterType the metadata states.
    /// </summary>
    [Route("/resource", "GET")]
    public class ResourceByInitialRequest : IReturn<Resource>
    {
        [ApiMember(Name = "ResourceInitials", ParameterType = "path", Description = "Initial of the resource to get.", DataType = "String", IsRequired = true)]
        public string ResourceInitials { get; set; }
        /// <summary>
        /// Nullable, so an omitted value stays null and the service can tell "not given" apart from
        /// an explicit false.
        /// </summary>
        [ApiMember(Name = "Active", ParameterType = "Body", Description = "Show only active.", DataType = "boolean", IsRequired = false)]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Only SearchTerm is taken from the path. Active, TypeIds, UserAccountTypes and
    /// ParentResourceId have no placeholder and are read from the query string.
    /// </summary>
    [Route("/resource/search/{SearchTerm}", "GET", Summary = "Search for 15 resources based on their names and initials")]
    public class ResourceMatchesVisualizationRequest : IReturn<List<ResourceMentionSearchVisualization>>
    {
        [ApiMember(Name = "SearchTerm", ParameterType = "path", Description = "Search query", DataType = "String", IsRequired = true)]
        public string SearchTerm { get; set; }

        [ApiMember(Name = "Active", ParameterType = "path", Description = "Active or inactive resources (both are returned by default)", DataType = "boolean", IsRequired = false)]
        public bool? Active { get; set; }

        /// <summary>
        /// The arrays have no initializer, so they stay null when the caller leaves them out,
        /// rather than becoming empty arrays.
        /// </summary>
        [ApiMember(Name = "TypeIds", ParameterType = "path", Description = "Array of resource TypeId values", DataType = "int[]", IsRequired = false)]
        public int[] TypeIds { get; set; }

        [ApiMember(Name = "UserAccountTypes", ParameterType = "path", Description = "Array of resource UserAccountType values", DataType = "int[]", IsRequired = false)]
        public int[] UserAccountTypes { get; set; }

        /// <summary>
        /// Nullable, so leaving it out gives null instead of 0.
        /// </summary>
        [ApiMember(Name = "ParentResourceId", ParameterType = "path", Description = "Parent resource id", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ParentResourceId { get; set; }
    }

    /// <summary>
    /// IReturn&lt;bool&gt; makes the reply a bare boolean rather than a wrapper DTO. UserLogin is
    /// bound from the query string because the route has no placeholder.
    /// </summary>
    [Route("/resource/available/loginname", "GET")]
    public class ResourceLoginNameAvailableRequest : IReturn<bool>
    {
        [ApiMember(Name = "UserLogin", ParameterType = "path", Description = "Login name", DataType = "String", IsRequired = true)]
        public string UserLogin { get; set; }
    }

    /// <summary>
    /// Same shape as the login-name check, but the input is Initials; the reply is also a bare
    /// boolean.
    /// </summary>
    [Route("/resource/available/initials", "GET")]
    public class ResourceInitialsAvailableRequest : IReturn<bool>
    {
        [ApiMember(Name = "Initials", ParameterType = "path", Description = "Initials to check", DataType = "String", IsRequired = true)]
        public string Initials { get; set; }
    }

    /// <summary>
    /// Unlike the two availability checks above, this one replies with a GenericBoolResponse
    /// wrapper, and Name comes from the {Name} path segment.
    /// </summary>
    [Route("/resource/available/name/{Name}", "GET", Summary = "Request to check if resource name already exists")]
    public class ResourceCheckDuplicateNameRequest : IReturn<GenericBoolResponse>
    {
        [ApiMember(Name = "Name", ParameterType = "path", Description = "Name to check", DataType = "String", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Both optional ids are int?, so a missing query parameter leaves null rather than 0.
        /// </summary>
        [ApiMember(Name = "ParentResourceId", ParameterType = "query", Description = "Parent resource id, should be provided when checking for a contact name", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ParentResourceId { get; set; }

        [ApiMember(Name = "ExcludeResourceId", ParameterType = "query", Description = "Can be used when updating an existing resource name", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ExcludeResourceId { get; set; }
    }

    /// <summary>
    /// VisibilityTo = None hides this request from the metadata pages, and AccessTo = InProcess
    /// rejects external HTTP calls, so only code in the same process can send it. There is no
    /// [Route] either.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class ResourceCheckIdsForDuplicateNamesInternalRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Takes several ids at once, and the reply is also a List&lt;int&gt; of ids.
        /// </summary>
        [ApiMember(Name = "ResourceIds", ParameterType = "query", Description = "List of resource ids to check", DataType = "array", IsRequired = true)]
        public List<int> ResourceIds { get; set; }

        /// <summary>
        /// Nullable, so an omitted flag is null rather than false.
        /// </summary>
        [ApiMember(Name = "OnlyCheckContactResources", ParameterType = "query", Description = "If true, filters out any resource that is not of type 10 - contact, or is flagged as ResourceBookable=true from the duplicate name check. Defaults to false", DataType = "boolean", IsRequired = false)]
        public bool? OnlyCheckContactResources { get; set; }
    }



    /// <summary>
    /// A separate contract from ResourceCheckDuplicateNameRequest under its own /contact/ route.
    /// Here ParentResourceId is mandatory in the type itself.
    /// </summary>
    [Route("/resource/available/contact/name/{Name}", "GET", Summary = "Request to check if contact name already exists with same parent")]
    public class ContactCheckDuplicateNameRequest : IReturn<GenericBoolResponse>
    {
        [ApiMember(Name = "Name", ParameterType = "path", Description = "Name to check", DataType = "String", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// A non-nullable int: if the query parameter is missing, it binds as 0 and not null.
        /// IsRequired only documents the requirement and does not enforce it.
        /// </summary>
        [ApiMember(Name = "ParentResourceId", ParameterType = "query", Description = "Parent resource id", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ParentResourceId { get; set; }

        [ApiMember(Name = "ExcludeResourceId", ParameterType = "query", Description = "Can be used when updating an existing resource name", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ExcludeResourceId { get; set; }
    }
}
