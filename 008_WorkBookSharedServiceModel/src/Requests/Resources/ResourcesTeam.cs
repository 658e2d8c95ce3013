// using WorkBook.Services.Authorisations; (namespace held by no part)
// using WorkBook.Services.Providers; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Browser; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    #region Get

    /// <summary>
    /// Both filters are nullable and bind from the query string, so a plain GET /resource/teams
    /// leaves both null.
    /// </summary>
    [Route("/resource/teams", "GET", Summary = "Gets all of the teams.")]
    public class ResourceTeamsRequest : IReturn<List<ResourceTeam>>
    {
        [ApiMember(Name = "TicketTeam", Description = "Filters teams based on if it can be used as a ticket team.", DataType = "boolean", IsRequired = false, ParameterType = "query")]
        public bool? TicketTeam { get; set; }
        [ApiMember(DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false, Name = "CompanyId", Description = "Which company to get teams for (as configured by dimension setup)")]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// {Id} here is a resource id, not a team id: the route lists the teams that this resource
    /// belongs to.
    /// </summary>
    [Route("/resource/{Id}/teams", "GET", Summary = "Gets all teams that a resource is in")]
    public class ResourceInTeamsRequest : IReturn<List<ResourceTeam>>
    {
        [ApiMember(Name = "Id", Description = "Resource id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// {Id} is the team id. The same path with DELETE maps to ResourceTeamDeleteRequest, so the
    /// verb alone chooses the DTO.
    /// </summary>
    [Route("/resource/team/{Id}", "GET", Summary = "Returns a team by team id.")]
    public class ResourceTeamRequest : IReturn<ResourceTeam>
    {
        [ApiMember(Name = "Id", ParameterType = "path", Description = "Id of the team to return", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
    #endregion

    #region Update

    [Route("/resource/team", "PATCH", Summary = "Updates a team by team id.")]
    public class ResourceTeamPatchRequest : IReturn<ResourceTeam>
    {
        /// <summary>
        /// The route has no {Id} and this DTO holds only Patch, so the team to update has to be
        /// named through the Patch entries, which map field names to string values.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
    #endregion

    #region Delete

    /// <summary>
    /// It replies with a ResourceTeam, not a bool.
    /// </summary>
    [Route("/resource/team/{Id}", "DELETE", Summary = "Deletes a team by team id.")]
    public class ResourceTeamDeleteRequest : IReturn<ResourceTeam>
    {
        [ApiMember(Name = "Id", ParameterType = "path", Description = "Id of the team to delete", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    #endregion

    #region Merge

    /// <summary>
    /// Both values arrive in the POST body: TeamsIds lists the teams to merge together, and TeamId
    /// names the replacement team they merge into.
    /// </summary>
    [Route("/resource/team/merge", "POST", Summary = "Merge teams together")]
    public class MergeResourceTeamRequest : IReturn<bool>
    {
        [ApiMember(Name = "TeamsIds", ParameterType = "Body", Description = "Array of TeamIds you wish to merge together", DataType = "int[]", IsRequired = true)]
        public int[] TeamsIds { get; set; }

        [ApiMember(Name = "TeamId", ParameterType = "Body", Description = "Replacement teamId", DataType = "integer", Format = "int32", IsRequired = true)]
        public int TeamId { get; set; }
    }
    #endregion

    #region Create

    /// <summary>
    /// PUT on /resource/team creates a team; Name, the optional LeaderId and the raw image bytes
    /// come from the body.
    /// </summary>
    [Route("/resource/team", "PUT")]
    public class ResourceTeamInsertRequest : IReturn<ResourceTeam>
    {
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a team can be sent without a leader.
        /// </summary>
        public int? LeaderId { get; set; }
        public byte[] Image64 { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted value binds as false.
        /// </summary>
        public bool TicketTeam { get; set; }
    }

    #endregion

    #region Duplicate

    /// <summary>
    /// POST with the source team's {Id} in the path; the reply is a ResourceTeam.
    /// </summary>
    [Route("/resource/team/{Id}/duplicate", "POST")]
    public class TeamDuplicateRequest : IReturn<ResourceTeam>
    {
        public int Id { get; set; }
    }

    #endregion
}
