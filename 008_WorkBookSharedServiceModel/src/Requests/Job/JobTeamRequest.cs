/*
 * Three read-only GET requests for job team members, each answered with a list of JobTeam DTOs
 * through the DTOJob alias. JobTeamRequest reads one job's team by path id and may narrow it by
 * resource type and active state. JobTeamsRequest takes the same two filters but reads several
 * jobs at once. JobTeamAllRequest takes only a job id on the /team/all route and has no filters. A
 * caller chooses among them by route: /job/{Id}/team, /job/teams or /job/{Id}/team/all.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;

using DTOJob = WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Only this request of the three carries OpenApiExport.
    /// </summary>
    [OpenApiExport]
    [Api("Get all resources in the job team")]
    [Route("/job/{Id}/team", "GET")]
    public class JobTeamRequest : IReturn<List<DTOJob.JobTeam>>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "path", Name = "Id", Description = "Job id to get the team for")]
        public int Id { get; set; }

        /// <summary>
        /// Null applies no resource type filter. A value keeps only resources of that type.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32",
            ParameterType = "query", Name = "ResourceType", Description = "Only get resources of this type")]
        public int? ResourceType { get; set; }

        /// <summary>
        /// Getting only active users?
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean", Name = "Active", 
            ParameterType = "query", Description = "Filter on if the resource is active or not.")]
        public bool? Active { get; set; }
    }

    [Api("Get all resources on job teams")]
    [Route("/job/teams", "GET")]
    public class JobTeamsRequest : IReturn<List<DTOJob.JobTeam>>
    {
        /// <summary>
        /// The /job/teams route has no placeholder, so the list cannot come from the path and is
        /// bound from the query or body.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "array",
            Name = "Ids", Description = "Job ids to get the team for")]
        public List<int> Ids { get; set; }

        /// <summary>
        /// Same optional filter as JobTeamRequest.ResourceType, but no ParameterType is declared
        /// here.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32", 
            Name = "ResourceType", Description = "Only get resources of this type")]
        public int? ResourceType { get; set; }

        /// <summary>
        /// Getting only active users?
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean", Name = "Active",
            Description = "Filter on if the resource is active or not.")]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Its Api text matches JobTeamRequest's, so only the /all route segment and the missing
    /// filters tell the two apart.
    /// </summary>
    [Api("Get all resources in the job team")]
    [Route("/job/{Id}/team/all", "GET")]
    public class JobTeamAllRequest : IReturn<List<DTOJob.JobTeam>>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32",
            Name = "Id", Description = "Job id to get the team for")]
        public int Id { get; set; }
    }
}
