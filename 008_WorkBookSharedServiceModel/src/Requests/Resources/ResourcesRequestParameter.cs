/*
 * Filter contracts for the two POST endpoints that return lists of matching resource ids.
 * ResourcesRequestParameters is abstract and holds the full filter set, and ResourceIdsRequest
 * inherits it unchanged. ResourceIdsEmployeesRequest declares its own narrower copy of the fields
 * instead of inheriting, so changes to the base class never reach it. A few fields also differ in
 * type between the two, such as Email and Skills. Both implement IExternalReferenceFilter and both
 * carry ExternalKeys and SetupNames.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Abstract, so it cannot be sent on its own. It only supplies fields to subclasses such as
    /// ResourceIdsRequest, and it has no route.
    /// </summary>
    public abstract class ResourcesRequestParameters : IExternalReferenceFilter
    {
        /// <summary>
        /// The lists have no initializer, so an omitted filter arrives as null. The service
        /// receives null, not an empty list.
        /// </summary>
        [ApiMember(Name = "ResourceType", IsRequired = false, Description = "List of resource types. Fallback to type 2 and 10 if no values are given (Employee and Contact)", DataType = "array", ParameterType = "query")]
        public List<Int32> ResourceType { get; set; }

        /// <summary>
        /// The Boolean? filters have three states: null (not sent), true and false. Only null
        /// leaves the filter unset.
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, Description = "Show deactivated contacts, default false, does not respect the union parameter", DataType = "boolean", ParameterType = "query")]
        public Boolean? Active { get; set; }

        [ApiMember(Name = "ApplicationAccessRoleId", IsRequired = false, Description = "Get all users with given access role id", DataType = "integer", Format = "int32", ParameterType = "query")]
        public List<Int32> ApplicationAccessRoleId { get; set; }

        [ApiMember(Name = "LeadSource", IsRequired = false, Description = "Get all users that are lead sources ", DataType = "boolean", ParameterType = "query")]
        public Boolean? LeadSource { get; set; }

        [ApiMember(Name = "Partner", IsRequired = false, Description = "Get all users that are partners", DataType = "boolean", ParameterType = "query")]
        public Boolean? Partner { get; set; }

        /// <summary>
        /// The property-level [Obsolete] makes server code that reads AccessRoleId compile with a
        /// warning. Clients can still send it, and it still binds.
        /// </summary>
        [ApiMember(Name = "AccessRoleId", IsRequired = false, Description = "Get all users that that have this accessrole", DataType = "integer", Format = "int32", ParameterType = "query")]
         [Obsolete("Obsolete as of 11.0. Use application access role instead")]
        public Int32? AccessRoleId { get; set; }

        /// <summary>
        /// Each List&lt;Int32&gt; filter accepts several ids in one request, for example CountryId
        /// = [1, 2].
        /// </summary>
        [ApiMember(Name = "ResourceBusinessId", IsRequired = false, Description = "Get all resources with these business codes", DataType = "array", ParameterType = "query")]
        public List<Int32> ResourceBusinessId { get; set; }

        [ApiMember(Name = "CountryId", IsRequired = false, Description = "Get all resources from these countries", DataType = "array", ParameterType = "query")]
        public List<Int32> CountryId { get; set; }

        [ApiMember(Name = "StateId", IsRequired = false, Description = "Get all resources from these states.", DataType = "array", ParameterType = "query")]
        public List<Int32> StateId { get; set; }

        [ApiMember(Name = "CountyId", IsRequired = false, Description = "Get all resources from these counties.", DataType = "array", ParameterType = "query")]
        public List<Int32> CountyId { get; set; }
        
        [ApiMember(Name = "ResponsibleResourceId", IsRequired = false, Description = "Get all resources with these responsible resource ids", DataType = "array", ParameterType = "query")]
        public List<Int32> ResponsibleResourceId { get; set; }

        [ApiMember(Name = "CustomerResponsibleResourceId", IsRequired = false, Description = "Get all customers with these responsible resource ids", DataType = "array", ParameterType = "query")]
        public List<Int32> CustomerResponsibleResourceId { get; set; }

        [ApiMember(Name = "Favorite", IsRequired = false, Description = "Show deactivated contacts, default false", DataType = "boolean", ParameterType = "query")]
        public Boolean? Favorite { get; set; }

        /// <summary>
        /// Int32[] and List&lt;Int32&gt; are mixed across this class. Both bind from the same JSON
        /// array, so clients send them the same way.
        /// </summary>
        [ApiMember(Name = "CompanyIds", IsRequired = false, Description = "Filter by employee company id. Using this filter will automatically add employee resource type to output.", DataType = "Int[]", ParameterType = "body")]
        public Int32[] CompanyIds { get; set; }

        /// <summary>
        /// ContactName is a single String, unlike the list-valued Names filter further down.
        /// </summary>
        [ApiMember(Name = "ContactName", IsRequired = false, Description = "Filter by contact name, does not respect the union parameter", DataType = "Int[]", ParameterType = "body")]
        public String ContactName { get; set; }

        [ApiMember(Name = "CompanyDepartmentIds", IsRequired = false, Description = "Filter by employee company department ids. Using this filter will automatically add employee resource type to output.", DataType = "Int[]", ParameterType = "body")]
        public Int32[] CompanyDepartmentIds { get; set; }

        /// <summary>
        /// A plain Boolean, not nullable, so an omitted value is false and cannot be told apart
        /// from an explicit false.
        /// </summary>
        [ApiMember(Name = "HideInternalCustomers", IsRequired = false, Description = "Hide or show internal customers", DataType = "Int[]", ParameterType = "body")]
        public Boolean HideInternalCustomers { get; set; }

        /// <summary>
        /// Email is a list here but a single String on ResourceIdsEmployeesRequest. A client
        /// switching endpoints must change the value's shape.
        /// </summary>
        [ApiMember(Name = "Email", IsRequired = false, Description = "Get all resources with these emails", DataType = "String", ParameterType = "query")]
        public List<string> Email { get; set; }

        /// <summary>
        /// Non-nullable, so it defaults to false when omitted. In that case the filters combine as
        /// an intersection.
        /// </summary>
        [ApiMember(Name = "Union", IsRequired = false, Description = "Output the union of all filters instead of the intersection. For example ResourceType = 3 or Active = true. Does not effects Ids parameter.", DataType = "boolean", ParameterType = "query")]
        public Boolean Union { get; set; }

        [ApiMember(Name = "UserAccountType", IsRequired = false, Description = "The id's of usertypes you want", DataType = "array", ParameterType = "query")]
        public List<int> UserAccountType { get; set; }

        [ApiMember(Name = "Bookable", IsRequired = false, Description = "Wether the resource is suited for booking", DataType = "boolean", ParameterType = "body")]
        public Boolean? Bookable { get; set; }

        /// <summary>
        /// Unlike the Union-governed filters, this array narrows the result to the given ids.
        /// </summary>
        [ApiMember(Name = "ResourceIds", IsRequired = false, Description = "Limit the query to search for these ids. Not affected by Union. Used to test whether the Ids passes the filter tests.", DataType = "boolean", ParameterType = "body")]
        public Int32[] ResourceIds { get; set; }

        /// <summary>
        /// Non-nullable like HideInternalCustomers: leaving it out binds false.
        /// </summary>
        [ApiMember(Name = "UsedAsSupplier", IsRequired = false, Description = "Other resources can be set as a supplier", DataType = "boolean", ParameterType = "query")]
        public Boolean UsedAsSupplier { get; set; }

        [ApiMember(Name = "ResourceGroup", IsRequired = false, Description = "Filter by resource groups", DataType = "array", ParameterType = "query")]
        public List<int> ResourceGroup { get; set; }

        /// <summary>
        /// Another array-typed group filter, declared as Int32[] while ResourceGroup above is
        /// List&lt;int&gt;.
        /// </summary>
        [ApiMember(Name = "CustomerGroup", IsRequired = false, Description = "Filter by customer groups.", DataType = "int[]", ParameterType = "query")]
        public Int32[] CustomerGroup { get; set; }

        [ApiMember(Name = "ActiveActivities", IsRequired = false, Description = "Filter by active activities on the resource", DataType = "boolean", ParameterType = "query")]
        public Boolean? ActiveActivities { get; set; }

        /// <summary>
        /// Int32[] and null when omitted.
        /// </summary>
        [ApiMember(Name = "TeamIds", IsRequired = false, Description = "The teams that the resources found should belong to.", DataType = "boolean", ParameterType = "query")]
        public Int32[] TeamIds { get; set; }

        [ApiMember(Name = "ProfileSubjectIds", IsRequired = false, Description = "Filter by resource profi", DataType = "array", ParameterType = "query")]
        public List<int> ProfileSubjectIds { get; set; }

        [ApiMember(Name = "ProfileText", IsRequired = false, Description = "Text contained in resource's profiles..", DataType = "string", ParameterType = "query")]
        public string ProfileText { get; set; }

        /// <summary>
        /// Skills and InterestCodes are IEnumerable&lt;Int32&gt;. The deserializer must supply a
        /// concrete collection, and the service can only enumerate them, not index them.
        /// </summary>
        [ApiMember(Name = "Skills", IsRequired = false, Description = "The skills that the resource posseses.", DataType = "Enumerable integer", ParameterType = "body")]
        public IEnumerable<Int32> Skills { get; set; }

        [ApiMember(Name = "InterestCodes", IsRequired = false, Description = "Interest code ids assigned to the resource.", DataType = "Enumerable integer", ParameterType = "body")]
        public IEnumerable<Int32> InterestCodes { get; set; }    

        /// <summary>
        /// Keyed by dimension number, with the dimension detail id as the value. For example, {1:
        /// 42} asks for detail 42 on dimension 1. A dictionary allows only one detail per dimension
        /// number.
        /// </summary>
        [ApiMember(Name = "DefaultJobDimensions", IsRequired = false, Description = "Dimension codes Value must be a DimensionDetailId key must be a DimensionNumber.", DataType = "Enumerable integer", ParameterType = "body")]
        public Dictionary<int, int> DefaultJobDimensions { get; set; }

        /// <summary>
        /// Names and Initials are lists, so several values can be matched in one request.
        /// </summary>
        [ApiMember(Name = "Names", IsRequired = false, Description = "A collection of names that will be filtered.", DataType = "Enumerable strings", ParameterType = "body")]
        public List<string> Names { get; set; }

        [ApiMember(Name = "Initials", IsRequired = false, Description = "A collectionm of initials that will be filtered upon.", DataType = "Enumerable strings", ParameterType = "body")]
        public List<string> Initials { get; set; }

        [ApiMember(Name = "HideNoAccess", IsRequired = false, Description = "Will hide resources with no access roles if true. Default is false.", DataType = "boolean", ParameterType = "query")]
        public Boolean? HideNoAccess { get; set; }

        /// <summary>
        /// Nullable, so null (not sent) stays distinct from an explicit false.
        /// </summary>
        [ApiMember(Name = "DefaultAddContacts", IsRequired = false, Description = "When a filter doesn't meet certain criteria resource type 2 and 10 are automatically added, setting this to false causes\r\n        type 10 not to be added.", DataType = "boolean", ParameterType = "Body")]
        public Boolean? DefaultAddContacts { get; set; }

        /// <summary>
        /// DateTime? is null when omitted. A sent value is parsed as a date-time string.
        /// </summary>
        [ApiMember(Name = "LastLoginDateBefore", IsRequired = false, Description = "Will show the resources which havn't been logged in after the provided date.", DataType = "string", Format = "date-time", ParameterType = "query")]
        public DateTime? LastLoginDateBefore { get; set; }

        /// <summary>
        /// These two flags are non-nullable Booleans and bind false when absent.
        /// </summary>
        [ApiMember(Name = "OtherContactsOnMyParentResource", IsRequired = false, Description = "Will show the Contacts for at portal users parent resource. based on UserId.", DataType = "boolean", ParameterType = "query")]
        public Boolean OtherContactsOnMyParentResource { get; set; }

        [ApiMember(Name = "EmployeesWithAccessToMyParentClient", IsRequired = false, Description = "Will show the employee's that have access and display set for at portal users parent resource. based on UserId.", DataType = "boolean", ParameterType = "query")]
        public Boolean EmployeesWithAccessToMyParentClient { get; set; }

        /// <summary>
        /// Nullable int: null when omitted rather than 0.
        /// </summary>
        [ApiMember(Name = "ParentResourceId", IsRequired = false, Description = "the users parent resource", DataType = "boolean", ParameterType = "query")]
        public Int32? ParentResourceId { get; set; }

        /// <summary>
        /// Nullable Boolean: null when omitted rather than false.
        /// </summary>
        [ApiMember(Name = "MyClients", IsRequired = false, Description = "Filter for clients on your customer list.", DataType = "boolean", ParameterType = "query")]
        public Boolean? MyClients { get; set; }

        /// <summary>
        /// This property has no [ApiMember], so it gets no description or parameter metadata. It is
        /// still bound from the request like the others.
        /// </summary>
        public Boolean? ExcludePipelineCompetitors { get; set; }

        /// <summary>
        /// ExternalKeys and SetupNames appear in both request classes, since both implement
        /// IExternalReferenceFilter.
        /// </summary>
        [ApiMember(Name = "ExternalKeys", IsRequired = false, Description = "Filter on external reference keys.", DataType = "array", ParameterType = "body")]
        public List<string> ExternalKeys { get; set; }

        [ApiMember(Name = "SetupNames", IsRequired = false, Description = "Filter on external reference setup names.", DataType = "array", ParameterType = "body")]
        public List<string> SetupNames { get; set; }
    }

    /// <summary>
    /// Inherits every filter from ResourcesRequestParameters and adds nothing. As a POST, its
    /// filters are usually sent in the JSON body, and the reply is the list of matching ids.
    /// </summary>
    [Route("/resource/filter", "POST")]
    public class ResourceIdsRequest: ResourcesRequestParameters, IReturn<List<int>>
    {
    }

    /// <summary>
    /// A standalone copy of a subset of the base filters, not a subclass. It lacks, among others,
    /// ResourceType, Bookable, UsedAsSupplier, CustomerGroup, DefaultJobDimensions and
    /// ParentResourceId, so those cannot be sent to /employees/filter.
    /// </summary>
    [Route("/employees/filter", "POST")]
    public class ResourceIdsEmployeesRequest : IReturn<List<int>>, IExternalReferenceFilter
    {
        /// <summary>
        /// Boolean? as in the base class: null (not sent) is distinct from false.
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, Description = "Show deactivated contacts, default false, does not respect the union parameter", DataType = "boolean", ParameterType = "query")]
        public Boolean? Active { get; set; }

        [ApiMember(Name = "ApplicationAccessRoleId", IsRequired = false, Description = "Get all users with given access role id", DataType = "integer", Format = "int32", ParameterType = "query")]
        public List<Int32> ApplicationAccessRoleId { get; set; }

        [ApiMember(Name = "LeadSource", IsRequired = false, Description = "Get all users that are lead sources ", DataType = "boolean", ParameterType = "query")]
        public Boolean? LeadSource { get; set; }

        [ApiMember(Name = "Partner", IsRequired = false, Description = "Get all users that are partners", DataType = "boolean", ParameterType = "query")]
        public Boolean? Partner { get; set; }

        /// <summary>
        /// Carries its own [Obsolete], separate from the one on the base class.
        /// </summary>
        [ApiMember(Name = "AccessRoleId", IsRequired = false, Description = "Get all users that that have this accessrole", DataType = "integer", Format = "int32", ParameterType = "query")]
        [Obsolete("Obsolete as of 11.0. Use application access role instead")]
        public Int32? AccessRoleId { get; set; }

        [ApiMember(Name = "CountryId", IsRequired = false, Description = "Get all resources from these countries", DataType = "array", ParameterType = "query")]
        public List<Int32> CountryId { get; set; }

        [ApiMember(Name = "StateId", IsRequired = false, Description = "Get all resources from these states.", DataType = "array", ParameterType = "query")]
        public List<Int32> StateId { get; set; }

        [ApiMember(Name = "CountyId", IsRequired = false, Description = "Get all resources from these counties.", DataType = "array", ParameterType = "query")]
        public List<Int32> CountyId { get; set; }        
        
        /// <summary>
        /// List&lt;Int32&gt; filters here also arrive as null when omitted.
        /// </summary>
        [ApiMember(Name = "ResponsibleResourceId", IsRequired = false, Description = "Get all resources with these responsible resource ids", DataType = "array", ParameterType = "query")]
        public List<Int32> ResponsibleResourceId { get; set; }


        [ApiMember(Name = "Favorite", IsRequired = false, Description = "Show deactivated contacts, default false", DataType = "boolean", ParameterType = "query")]
        public Boolean? Favorite { get; set; }

        /// <summary>
        /// CompanyIds and CompanyDepartmentIds are Int32[], the same types as in the base class.
        /// </summary>
        [ApiMember(Name = "CompanyIds", IsRequired = false, Description = "Filter by employee company id. Using this filter will automatically add employee resource type to output.", DataType = "Int[]", ParameterType = "body")]
        public Int32[] CompanyIds { get; set; }

        [ApiMember(Name = "ContactName", IsRequired = false, Description = "Filter by contact name, does not respect the union parameter", DataType = "Int[]", ParameterType = "body")]
        public String ContactName { get; set; }             

        [ApiMember(Name = "CompanyDepartmentIds", IsRequired = false, Description = "Filter by employee company department ids. Using this filter will automatically add employee resource type to output.", DataType = "Int[]", ParameterType = "body")]
        public Int32[] CompanyDepartmentIds { get; set; }

        /// <summary>
        /// Non-nullable, so it binds false when absent.
        /// </summary>
        [ApiMember(Name = "HideInternalCustomers", IsRequired = false, Description = "Hide or show internal customers", DataType = "Int[]", ParameterType = "body")]
        public Boolean HideInternalCustomers { get; set; }

        /// <summary>
        /// A single String, where the base class takes List&lt;string&gt;. One request can match
        /// only one email here.
        /// </summary>
        [ApiMember(Name = "Email", IsRequired = false, Description = "Search for specific email", DataType = "String", ParameterType = "query")]
        public String Email { get; set; }

        /// <summary>
        /// Non-nullable: false when absent, which gives the intersection of the filters.
        /// </summary>
        [ApiMember(Name = "Union", IsRequired = false, Description = "Output the union of all filters instead of the intersection. For example ResourceType = 3 or Active = true. Does not effects Ids parameter.", DataType = "boolean", ParameterType = "query")]
        public Boolean Union { get; set; }

        [ApiMember(Name = "UserAccountType", IsRequired = false, Description = "The id's of usertypes you want", DataType = "array", ParameterType = "query")]
        public List<int> UserAccountType { get; set; }

        /// <summary>
        /// Narrows the result to the listed ids, as in the base class, and is not governed by
        /// Union.
        /// </summary>
        [ApiMember(Name = "ResourceIds", IsRequired = false, Description = "Limit the query to search for these ids. Not affected by Union. Used to test whether the Ids passes the filter tests.", DataType = "boolean", ParameterType = "body")]
        public Int32[] ResourceIds { get; set; }

        [ApiMember(Name = "ResourceGroup", IsRequired = false, Description = "Filter by resource groups", DataType = "array", ParameterType = "query")]
        public List<int> ResourceGroup { get; set; }

        [ApiMember(Name = "ActiveActivities", IsRequired = false, Description = "Filter by active activities on the resource", DataType = "boolean", ParameterType = "query")]
        public Boolean? ActiveActivities { get; set; }

        /// <summary>
        /// Int32[] and null when omitted.
        /// </summary>
        [ApiMember(Name = "TeamIds", IsRequired = false, Description = "The teams that the resources found should belong to.", DataType = "boolean", ParameterType = "query")]
        public Int32[] TeamIds { get; set; }     

        /// <summary>
        /// List&lt;Int32&gt; here, while the base class uses IEnumerable&lt;Int32&gt;. The JSON
        /// array is the same, but the server-side type differs.
        /// </summary>
        [ApiMember(Name = "Skills", IsRequired = false, Description = "The skills that the resource posseses.", DataType = "array", ParameterType = "body")]
        public List<Int32> Skills { get; set; }

        /// <summary>
        /// Names and Initials are lists, so several values can be matched in one request.
        /// </summary>
        [ApiMember(Name = "Names", IsRequired = false, Description = "A collection of names that will be filtered.", DataType = "Enumerable strings", ParameterType = "body")]
        public List<string> Names { get; set; }

        [ApiMember(Name = "Initials", IsRequired = false, Description = "A collectionm of initials that will be filtered upon.", DataType = "Enumerable strings", ParameterType = "body")]
        public List<string> Initials { get; set; }

        /// <summary>
        /// Nullable, so an omitted flag is null rather than false.
        /// </summary>
        [ApiMember(Name = "HideNoAccess", IsRequired = false, Description = "Will hide resources with no access roles if true. Default is false.", DataType = "boolean", ParameterType = "query")]
        public Boolean? HideNoAccess { get; set; }

        /// <summary>
        /// Nullable, so null when the caller omits it.
        /// </summary>
        [ApiMember(Name = "LastLoginDateBefore", IsRequired = false, Description = "Will show the resources which havn't been logged in after the provided date.", DataType = "string", Format = "date-time", ParameterType = "query")]
        public DateTime? LastLoginDateBefore { get; set; }

        /// <summary>
        /// These external-reference fields match the base class one for one, in name and type.
        /// </summary>
        [ApiMember(Name = "ExternalKeys", IsRequired = false, Description = "Filter on external reference keys.", DataType = "array", ParameterType = "body")]
        public List<string> ExternalKeys { get; set; }

        [ApiMember(Name = "SetupNames", IsRequired = false, Description = "Filter on external reference setup names.", DataType = "array", ParameterType = "body")]
        public List<string> SetupNames { get; set; }
    }
}
