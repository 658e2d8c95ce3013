// using WorkBook.Services.Authorisations; (namespace held by no part)
// using WorkBook.Services.Providers; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Browser; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    #region Get

    /// <summary>
    /// TeamId binds from the path, and the reply type is a List&lt;ResourceTeamMember&gt; whatever
    /// ResourceId holds.
    /// </summary>
    [Route("/resource/team/{TeamId}/resources", "GET", Summary = "Gets a distinct team member by id.")]
    public class ResourceTeamMemberRequest : IReturn<List<ResourceTeamMember>>
    {
        [ApiMember(Name = "Team id", ParameterType = "path", Description = "Id of the team you wish to see the info of.", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TeamId { get; set; }

        /// <summary>
        /// ResourceId is not in the route template, so it can only come from the query string or
        /// body, and it stays null when neither sets it.
        /// </summary>
        [ApiMember(Name = "ResourceId ", ParameterType = "path", Description = "Id of the team member you wish to see the info of.", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// A POST rather than a GET, with the id list carried in the request, so one call covers all
    /// the given resources.
    /// </summary>
    [Route("/resource/team/resources", "POST", Summary = "Get all team member references based on resource ids")]
    public class ResourceTeamMembersRequest : IReturn<List<ResourceTeamMember>>
    {
        /// <summary>
        /// Null when the caller sends no list, since nothing initialises it.
        /// </summary>
        [ApiMember(Name = "ResourceIds ", ParameterType = "query", Description = "Ids of resources", DataType = "array", IsRequired = true)]
        public List<int> ResourceIds { get; set; }
    }

    #endregion

    #region delete

    /// <summary>
    /// Both ids bind from the path; for example, DELETE /resource/team/3/resource/7 sets TeamId to
    /// 3 and ResourceId to 7.
    /// </summary>
    [Route("/resource/team/{TeamId}/resource/{ResourceId}", "DELETE", Summary = "Removes a resource from the given team")]
    public class ResourceTeamMemberDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Team id", Description = "The ID of the team", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TeamId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "The ID of the resource", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    #endregion

    #region add

    /// <summary>
    /// Two routes reach this DTO. The bare /resource/team takes both ids from outside the path,
    /// where an omitted id stays 0. The second takes them from the path, as in PUT
    /// /resource/team/3/resource/7.
    /// </summary>
    [Route("/resource/team", "PUT", Summary = "Adds a resource to the given team")]
    [Route("/resource/team/{TeamId}/resource/{ResourceId}", "PUT", Summary = "Add a resource to team")]
    public class ResourceTeamMemberInsertRequest : IReturn<ResourceTeamMember>
    {
        [ApiMember(Name = "Team id", Description = "The ID of the team", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TeamId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "The ID of the resource", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    #endregion
}
