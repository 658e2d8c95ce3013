/*
 * Declares ServiceStack requests for guides and their parts: a filtered guide list, get and delete
 * of a single guide, and PATCH requests for guides, guide resources, application elements, content
 * and groups. Group requests fetch one group, list groups by access role or guide, list a group's
 * roles, and reorder guides within groups. Every patch request carries a string-to-string Patch
 * dictionary and no id in its route, so any key naming the target must travel inside that
 * dictionary.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    [Route("/guides", Verbs = "GET")]
    public class GuidesRequest : IReturn<List<Guide>>
    {
        /// <summary>
        /// Marked required yet nullable. Per its description, a missing value falls back to the
        /// current user.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true, Description = "Resource for the Guides. Fallback to current user if not set")]
        public int? ResourceId { get; set; }

        public int? DifficultyId { get; set; }

        public int? ApplicationElementId { get; set; }

        public int? MessageId { get; set; }

        public int? SystemVariableId { get; set; }

        public string Title { get; set; }

        public int? GroupId { get; set; }

        public int? RelatedGuideId { get; set; }

        /// <summary>
        /// The only non-nullable filter here, so it binds as 0 when absent and cannot be told apart
        /// from an explicit 0.
        /// </summary>
        public int Id { get; set; }

        public int? ApplicationAccessRoleId { get; set; }

        public int? ApplicationId { get; set; }
    }

    [Route("/guide/{Id}", Verbs = "GET")]
    public class GuideRequest : IReturn<Guide>
    {
        /// <summary>
        /// ParameterType path matches the {Id} segment of the route.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id for for a given guide")]
        public int Id { get; set; }
    }

    [Route("/guide", Verbs = "PATCH")]
    public class GuidePatchRequest : IReturn<Guide>
    {
        [ApiMember(Name = "Patch", ParameterType = "Query", Description = "The patch object for a Guide", DataType = "Dictionary<string,string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/guide/{Id}", Verbs = "DELETE")]
    public class GuideDeleteRequest : IReturn<int>
    {
        /// <summary>
        /// Returns an int, not a bool.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id for for a given guide")]
        public int Id { get; set; }
    }

    [Route("/guide/resource", Verbs = "PATCH")]
    public class GuideResourcePatchRequest : IReturn<GuideResource>
    {
        [ApiMember(Name = "Patch", ParameterType = "Query", Description = "The patch object for a GuideResource", DataType = "Dictionary<string,string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/guide/applicationelement", Verbs = "PATCH")]
    public class GuideApplicationElementPatchRequest : IReturn<GuideApplicationElement>
    {
        [ApiMember(Name = "Patch", ParameterType = "Query", Description = "The patch object for a GuideApplicationElement", DataType = "Dictionary<string,string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/guide/content", Verbs = "PATCH")]
    public class GuideContentPatchRequest : IReturn<GuideContent>
    {
        [ApiMember(Name = "Patch", ParameterType = "Query", Description = "The patch object for a GuideContent", DataType = "Dictionary<string,string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    // Guide groups

    [Route("/guide/group", Verbs = "GET")]
    public class GuideGroupRequest : IReturn<GuideGroup>
    {
        /// <summary>
        /// The route has no {Id} segment, so Id cannot come from the path and is read from the
        /// query string or body.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id for for a given guide group")]
        public int Id { get; set; }
    }

    [Route("/guide/groups", Verbs = "GET")]
    public class GuideGroupsRequest : IReturn<List<GuideGroup>>
    {
        /// <summary>
        /// Both filters here are nullable and optional.
        /// </summary>
        [ApiMember(Name = "ApplicationAccessRoleId", ParameterType = "Query", Description = "Get all groups for this access role", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ApplicationAccessRoleId { get; set; }

        [ApiMember(Name = "GuideId", ParameterType = "Query", Description = "Get all groups for this guide", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? GuideId{ get; set; }
    }

    [Route("/guide/group/roles", Verbs = "GET")]
    public class GuideGroupRolesRequest : IReturn<List<GuideGroupApplicationAccessRole>>
    {
        /// <summary>
        /// Non-nullable, so an omitted value binds as 0.
        /// </summary>
        [ApiMember(Name = "GuideGroupId", ParameterType = "Query", Description = "Get all application access roles for this group id.", DataType = "integer", Format = "int32", IsRequired = false)]
        public int GuideGroupId { get; set; }
    }

    [Route("/guide/group", Verbs = "PATCH")]
    public class GuideGroupPatchRequest : IReturn<GuideGroup>
    {
        [ApiMember(Name = "Patch", ParameterType = "Query", Description = "The patch object for a GuideGroup", DataType = "Dictionary<string,string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/guides/group/order", Verbs = "POST")]
    public class GuidesGroupOrderRequest : IReturn<bool>
    {
        /// <summary>
        /// Per the description, the list sets sort indexes, and the whole set is sent in a single
        /// POST.
        /// </summary>
        [ApiMember(Name = "GuideGroups", ParameterType = "Query", Description = "Update sort indexes.", DataType = "List", IsRequired = true)]
        public List<GuideGroupGuide> GuideGroups { get; set; }
    }

}
