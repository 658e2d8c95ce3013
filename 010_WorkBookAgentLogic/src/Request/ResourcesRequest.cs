/*
 * Query shape for GET /resources. ServiceStack binds each public property from the request by
 * name, and a typed client that sends it gets back a sequence of Resource rows. The class only
 * holds values; any filtering is left to the service that handles it. Nullable properties let that
 * service tell a filter that was not sent (null) from one sent as false or zero, while plain bool
 * properties read false when absent. The ApiMember attributes feed ServiceStack's API metadata
 * only and do not check, convert or default any value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using ServiceStack;
using WorkBook.Agent.Logic.DTO;


namespace WorkBook.Agent.Logic.Request
{
    /// <summary>
    /// Only GET is routed here. ApiMember's ParameterType is documentation, and ServiceStack still
    /// binds query values to any property by name, body-marked ones included.
    /// </summary>
    [Route("/resources", "GET")]
    public class ResourcesRequest : IReturn<IEnumerable<Resource>>
    {
        /// <summary>
        /// Null when the parameter is absent, which a handler can tell apart from a sent but empty
        /// list.
        /// </summary>
        [ApiMember(Name = "ResourceType", IsRequired = false, Description = "List of resource types. Fallback to type 2 and 10 if no values are given (Employee and Contact)", DataType = "List<int>", ParameterType = "query")]
        public List<int> ResourceType { get; set; }

        /// <summary>
        /// Nullable, so three states reach the handler: not sent (null), true and false.
        /// </summary>
        [ApiMember(Name = "Active" , IsRequired = false, Description = "Show deactivated contacts, default false, does not respect the union parameter", DataType = "bool", ParameterType = "query")]
        public bool? Active { get; set; }

        [ApiMember(Name = "ApplicationAccessRoleId", IsRequired = false, Description = "Get all users with given access role id", DataType = "int", ParameterType = "query")]
        public List<int> ApplicationAccessRoleId { get; set; }

        [ApiMember(Name = "LeadSource", IsRequired = false, Description = "Get all users that are lead sources ", DataType = "bool", ParameterType = "query")]
        public bool? LeadSource { get; set; }

        [ApiMember(Name = "Partner", IsRequired = false, Description = "Get all users that are partners", DataType = "bool", ParameterType = "query")]
        public bool? Partner { get; set; }

        /// <summary>
        /// Unlike ApplicationAccessRoleId above, this takes a single nullable id rather than a
        /// list.
        /// </summary>
        [ApiMember(Name = "AccessRoleId", IsRequired = false, Description = "Get all users that that have this accessrole", DataType = "int", ParameterType = "query")]
        public int? AccessRoleId { get; set; }

        [ApiMember(Name = "ResourceBusinessId", IsRequired = false, Description = "Get all resources with these business codes", DataType = "List<int>", ParameterType = "query")]
        public List<int> ResourceBusinessId { get; set; }

        [ApiMember(Name = "CountryId", IsRequired = false, Description = "Get all resources from these countries", DataType = "List<int>", ParameterType = "query")]
        public List<int> CountryId { get; set; }

        [ApiMember(Name = "StateId", IsRequired = false, Description = "Get all resources from these states.", DataType = "List<int>", ParameterType = "query")]
        public List<int> StateId { get; set; }

        [ApiMember(Name = "CountyId", IsRequired = false, Description = "Get all resources from these counties.", DataType = "List<int>", ParameterType = "query")]
        public List<int> CountyId { get; set; }

        [ApiMember(Name = "ResponsibleResourceId", IsRequired = false, Description = "Get all resources with these responsible resource ids", DataType = "List<int>", ParameterType = "query")]
        public List<int> ResponsibleResourceId { get; set; }

        [ApiMember(Name = "CustomerResponsibleResourceId", IsRequired = false, Description = "Get all customers with these responsible resource ids", DataType = "List<int>", ParameterType = "query")]
        public List<int> CustomerResponsibleResourceId { get; set; }

        [ApiMember(Name = "Favorite", IsRequired = false, Description = "Show deactivated contacts, default false", DataType = "bool", ParameterType = "query")]
        public bool? Favorite { get; set; }

        /// <summary>
        /// An int[] rather than a List&lt;int&gt;, so a handler can read and index it but cannot
        /// grow it in place; null when not sent.
        /// </summary>
        [ApiMember(Name = "CompanyIds", IsRequired = false, Description = "Filter by employee company id. Using this filter will automatically add employee resource type to output.", DataType = "Int[]", ParameterType = "body")]
        public int[] CompanyIds { get; set; }

        /// <summary>
        /// Null when absent; an empty string is a separate value that was actually sent.
        /// </summary>
        [ApiMember(Name = "ContactName", IsRequired = false, Description = "Filter by contact name, does not respect the union parameter", DataType = "Int[]", ParameterType = "body")]
        public string ContactName { get; set; }

        [ApiMember(Name = "CompanyDepartmentIds", IsRequired = false, Description = "Filter by employee company department ids. Using this filter will automatically add employee resource type to output.", DataType = "Int[]", ParameterType = "body")]
        public int[] CompanyDepartmentIds { get; set; }

        /// <summary>
        /// Plain bool: leaving it out gives false, the same as sending false, so a caller cannot
        /// express "no preference" here.
        /// </summary>
        [ApiMember(Name = "HideInternalCustomers", IsRequired = false, Description = "Hide or show internal customers", DataType = "Int[]", ParameterType = "body")]
        public bool HideInternalCustomers { get; set; }

        [ApiMember(Name = "Email", IsRequired = false, Description = "Search for specific email", DataType = "String", ParameterType = "query")]
        public string Email { get; set; }

        /// <summary>
        /// Also a plain bool, so an omitted Union and Union=false look the same to the handler.
        /// </summary>
        [ApiMember(Name = "Union", IsRequired = false, Description = "Output the union of all filters instead of the intersection. For example ResourceType = 3 or Active = true. Does not effects Ids parameter.", DataType = "bool", ParameterType = "query")]
        public bool Union { get; set; }

        [ApiMember(Name = "UserAccountType", IsRequired = false, Description = "The id's of usertypes you want", DataType = "List<int>", ParameterType = "query")]
        public List<int> UserAccountType { get; set; }

        /// <summary>
        /// Nullable, unlike UsedAsSupplier below, so a handler can skip this filter when it is
        /// null.
        /// </summary>
        [ApiMember(Name = "Bookable", IsRequired = false, Description = "Wether the resource is suited for booking", DataType = "Boolean", ParameterType = "body")]
        public bool? Bookable { get; set; }

        /// <summary>
        /// Null when absent; an empty array is a distinct, sent value, so a handler may treat null
        /// and [] differently.
        /// </summary>
        [ApiMember(Name = "ResourceIds", IsRequired = false, Description = "Limit the query to search for these ids. Not affected by Union. Used to test whether the Ids passes the filter tests.", DataType = "Boolean", ParameterType = "body")]
        public int[] ResourceIds { get; set; }

        /// <summary>
        /// Plain bool that defaults to false when the caller omits it.
        /// </summary>
        [ApiMember(Name = "UsedAsSupplier", IsRequired = false, Description = "Other resources can be set as a supplier", DataType = "Boolean", ParameterType = "query")]
        public bool UsedAsSupplier { get; set; }

        [ApiMember(Name = "ResourceGroup", IsRequired = false, Description = "Filter by resource groups", DataType = "List<int>", ParameterType = "query")]
        public List<int> ResourceGroup { get; set; }

        [ApiMember(Name = "CustomerGroup", IsRequired = false, Description = "Filter by customer groups.", DataType = "int[]", ParameterType = "query")]
        public int[] CustomerGroup { get; set; }

        [ApiMember(Name = "ActiveActivities", IsRequired = false, Description = "Filter by active activities on the resource", DataType = "bool", ParameterType = "query")]
        public bool? ActiveActivities { get; set; }

        /// <summary>
        /// Declared as int[] even though the neighbouring group filters use List&lt;int&gt;; both
        /// bind from the same kind of values.
        /// </summary>
        [ApiMember(Name = "TeamIds", IsRequired = false, Description = "The teams that the resources found should belong to.", DataType = "bool", ParameterType = "query")]
        public int[] TeamIds { get; set; }

        [ApiMember(Name = "ProfileSubjectIds", IsRequired = false, Description = "Filter by resource profi", DataType = "List<int>", ParameterType = "query")]
        public List<int> ProfileSubjectIds { get; set; }

        [ApiMember(Name = "ProfileText", IsRequired = false, Description = "Text contained in resource's profiles..", DataType = "string", ParameterType = "query")]
        public string ProfileText { get; set; }

        /// <summary>
        /// Typed as IEnumerable&lt;int&gt;, so a consumer can only enumerate it; counting more than
        /// once or indexing needs a copy such as ToList().
        /// </summary>
        [ApiMember(Name = "Skills", IsRequired = false, Description = "The skills that the resource posseses.", DataType = "Enumerable integer", ParameterType = "body")]
        public IEnumerable<int> Skills { get; set; }

        [ApiMember(Name = "InterestCodes", IsRequired = false, Description = "Interest code ids assigned to the resource.", DataType = "Enumerable integer", ParameterType = "body")]
        public IEnumerable<int> InterestCodes { get; set; }

        /// <summary>
        /// Dictionary keys are unique, so only one detail id per dimension number can be sent. For
        /// example, {1: 40, 2: 75} pairs detail 40 with dimension 1 and detail 75 with dimension 2.
        /// </summary>
        [ApiMember(Name = "DefaultJobDimensions", IsRequired = false, Description = "Dimension codes Value must be a DimensionDetailId key must be a DimensionNumber.", DataType = "Enumerable integer", ParameterType = "body")]
        public Dictionary<int, int> DefaultJobDimensions { get; set; }

        /// <summary>
        /// Null when absent. The class neither trims nor changes the case of the strings, and the
        /// list may hold duplicates.
        /// </summary>
        [ApiMember(Name = "Names", IsRequired = false, Description = "A collection of names that will be filtered.", DataType = "Enumerable strings", ParameterType = "body")]
        public List<string> Names { get; set; }

        [ApiMember(Name = "Initials", IsRequired = false, Description = "A collectionm of initials that will be filtered upon.", DataType = "Enumerable strings", ParameterType = "body")]
        public List<string> Initials { get; set; }

        /// <summary>
        /// Nullable, so a handler sees null when the caller gave no preference, rather than an
        /// implied false.
        /// </summary>
        [ApiMember(Name = "HideNoAccess", IsRequired = false, Description = "Will hide resources with no access roles if true. Default is false.", DataType = "bool", ParameterType = "query")]
        public bool? HideNoAccess { get; set; }

        /// <summary>
        /// Null leaves the decision to the handler; only an explicit true or false is a caller's
        /// choice.
        /// </summary>
        [ApiMember(Name = "DefaultAddContacts", IsRequired = false, Description = "When a filter doesn't meet certain criteria resource type 2 and 10 are automatically added, setting this to false causes\r\n        type 10 not to be added.", DataType = "bool", ParameterType = "Body")]
        public bool? DefaultAddContacts { get; set; }

        /// <summary>
        /// Null means no date was sent. Any value is whatever DateTime ServiceStack parsed from the
        /// request text.
        /// </summary>
        [ApiMember(Name = "LastLoginDateBefore", IsRequired = false, Description = "Will show the resources which havn't been logged in after the provided date.", DataType = "DateTime", ParameterType = "query")]
        public DateTime? LastLoginDateBefore { get; set; }

        /// <summary>
        /// This flag and the next one are plain bools, so both read false unless the caller sends
        /// true.
        /// </summary>
        [ApiMember(Name = "OtherContactsOnMyParentResource", IsRequired = false, Description = "Will show the Contacts for at portal users parent resource. based on UserId.", DataType = "bool", ParameterType = "query")]
        public bool OtherContactsOnMyParentResource { get; set; }

        [ApiMember(Name = "EmployeesWithAccessToMyParentClient", IsRequired = false, Description = "Will show the employee's that have access and display set for at portal users parent resource. based on UserId.", DataType = "bool", ParameterType = "query")]
        public bool EmployeesWithAccessToMyParentClient { get; set; }

        /// <summary>
        /// Nullable int, so zero is a sent value distinct from an absent one.
        /// </summary>
        [ApiMember(Name = "ParentResourceId", IsRequired = false, Description = "the users parent resource", DataType = "bool", ParameterType = "query")]
        public int? ParentResourceId { get; set; }

        /// <summary>
        /// Nullable like the other optional flags, giving null, true and false as separate states.
        /// </summary>
        [ApiMember(Name = "MyClients", IsRequired = false, Description = "Filter for clients on your customer list.", DataType = "bool", ParameterType = "query")]
        public bool? MyClients { get; set; }
    }
}
