/*
 * Request DTOs for reading and maintaining job teams: fetching active, all or single members of a
 * job's team, patching a team entry, cleaning up one or all teams, refreshing teams to match team
 * setup, and adding an employee to many teams at once. JobTeamBackgroundRequest wraps a
 * JobTeamRefreshRequest in its Data property, so the same refresh can run as background work and
 * answer with a BackgroundWorkResponse instead of a bool.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Interfaces;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Returns raw JobTeam entries and takes no filters, unlike JobTeamResourcesRequest, which
    /// returns list visualizations and accepts filters.
    /// </summary>
    [ApiAttribute("Get active resources in the job team")]
    [Route("/job/{Id}/team/active", "GET")]
    public class JobTeamActiveRequest : IReturn<List<JobTeam>>
    {
        /// <summary>
        /// Fills the {Id} route segment and is a job id, not a team id.
        /// </summary>
        [ApiMemberAttribute(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "Job id to get the team for")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Neither the route nor the DTO has an id property, so anything identifying the entry to
    /// change can only travel inside Patch.
    /// </summary>
    [ApiAttribute("Patch update a Job Team")]
    [Route("/job/team", "Patch")]
    public class JobTeamPatchRequest : IReturn<JobTeam>
    {
        /// <summary>
        /// Both keys and values are strings, whatever type the patched data has.
        /// </summary>
        [ApiMemberAttribute(IsRequired = true, DataType = "object", Name = "Patch", Description = "Patch dictionary")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Carries no input, so the cleanup is not limited to one job, unlike JobTeamCleanupRequest,
    /// which takes a JobId.
    /// </summary>
    [ApiAttribute("procedure to clean up jobteams. Either do total clean up except for direct job references or clean up where there is no job references and resource don't have job access (Cross-company access)")]
    [Route("/job/team/cleanup", Verbs = "POST")]
    public class JobTeamsCleanupRequest : IReturn<bool>
    {
    }

    /// <summary>
    /// Each filter below is nullable, so a caller may omit any of them and send only the job id.
    /// </summary>
    [ApiAttribute("Get all resources in the job team")]
    [Route("/job/{Id}/team/resources", "GET")]
    public class JobTeamResourcesRequest : IReturn<List<JobTeamListVisualization>>
    {
        [ApiMemberAttribute(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "Job id to get the team for")]
        public int Id { get; set; }
        /// <summary>
        /// When true, asks for active team members only.
        /// </summary>
        [ApiMemberAttribute(IsRequired = false, DataType = "boolean", Name = "OnlyActive", Description = "Only return active resources")]
        public bool? OnlyActive { get; set; }
        /// <summary>
        /// When true, asks only for resources booked on a task.
        /// </summary>
        [ApiMemberAttribute(IsRequired = false, DataType = "boolean", Name = "OnlyBooked", Description = "Only return resources booked on a task")]
        public bool? OnlyBooked { get; set; }
        /// <summary>
        /// Limits results to a single resource type id.
        /// </summary>
        [ApiMemberAttribute(IsRequired = false, DataType = "integer", Format = "int32", Name = "ResourceType", Description = "Only get resources of this type")]
        public int? ResourceType { get; set; }
    }

    /// <summary>
    /// Same filters as JobTeamResourcesRequest, but returns one visualization for a single
    /// resource.
    /// </summary>
    [ApiAttribute("Get specific resource in the job team")]
    [Route("/job/{JobId}/team/resource/{ResourceId}", "GET")]
    public class JobTeamSpecificRequest : IReturn<JobTeamListVisualization>
    {
        /// <summary>
        /// Nullable even though the route template includes {JobId}.
        /// </summary>
        [ApiMemberAttribute(IsRequired = false, DataType = "integer", Format = "int32", Name = "JobId", Description = "Job id to get the team for")]
        public int? JobId { get; set; }
        [ApiMemberAttribute(IsRequired = true, DataType = "integer", Format = "int32", Name = "ResourceId", Description = "Specific resource id to get from the team")]
        public int ResourceId { get; set; }
        [ApiMemberAttribute(IsRequired = false, DataType = "boolean", Name = "OnlyActive", Description = "Only return active resource")]
        public bool? OnlyActive { get; set; }
        [ApiMemberAttribute(IsRequired = false, DataType = "boolean", Name = "OnlyBooked", Description = "Only return resources booked on a task")]
        public bool? OnlyBooked { get; set; }
        [ApiMemberAttribute(IsRequired = false, DataType = "integer", Format = "int32", Name = "ResourceType", Description = "Only get resource of this type")]
        public int? ResourceType { get; set; }
    }

    /// <summary>
    /// Same path as JobTeamSpecificRequest plus /raw, returning the JobTeam entry instead of the
    /// visualization; both ids are required and there are no filters.
    /// </summary>
    [ApiAttribute("Get specific resource in the job team (raw JobTeam data)")]
    [Route("/job/{JobId}/team/resource/{ResourceId}/raw", "GET")]
    public class JobTeamSpecificRawRequest : IReturn<JobTeam>
    {
        [ApiMemberAttribute(IsRequired = true, DataType = "integer", Format = "int32", Name = "JobId", Description = "Job id to get the team for")]
        public int JobId { get; set; }
        [ApiMemberAttribute(IsRequired = true, DataType = "integer", Format = "int32", Name = "ResourceId", Description = "Specific resource id to get from the team")]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Scoped to one job through {JobId}; returns a bool.
    /// </summary>
    [ApiAttribute("Clean up resources not in job team")]
    [Route("/job/{JobId}/team/cleanup", "POST")]
    public class JobTeamCleanupRequest : IReturn<bool>
    {
        /// <summary>
        /// Identifies the job whose team is cleaned up.
        /// </summary>
        [ApiMemberAttribute(IsRequired = true, DataType = "integer", Format = "int32", Name = "JobId", Description = "Job id to get the team for")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Queued form of JobTeamRefreshRequest: it implements the background-work interfaces and
    /// returns a BackgroundWorkResponse rather than the bool of a direct refresh.
    /// </summary>
    [ApiAttribute("Refresh one or all job teams to match team setup in a background process.")]
    [Route("/job/teams/setup/refresh/async", Verbs = "POST")]
    public class JobTeamBackgroundRequest : IReturn<BackgroundWorkResponse>, ISupportBackgroundWork, ISupportIntroFailMessageBackgroundWork
    {
        /// <summary>
        /// Always null, so no title message id is supplied for the background work.
        /// </summary>
        public MessageEnum? TitleMessageId => null;
        /// <summary>
        /// The refresh to run in the background; its TeamId sets the scope.
        /// </summary>
        public JobTeamRefreshRequest Data { get; set; }
        /// <summary>
        /// Always null, so no intro failure message is supplied.
        /// </summary>
        public IntroFailMessage IntroFailMessage => null;
    }

    /// <summary>
    /// Runs the refresh directly and returns a bool.
    /// </summary>
    [Route("/job/teams/setup/refresh", Verbs = "POST",
        Summary = "Refresh one or all job teams to match team setup.")]
    public class JobTeamRefreshRequest : IReturn<bool>
    {
        /// <summary>
        /// Null refreshes all job teams; a value limits the refresh to job teams of that team.
        /// </summary>
        [ApiMemberAttribute(IsRequired = false, DataType = "integer", Format = "int32",
            Description = "The ID of the team for which to update all job teams. If null, update all.")]
        public int? TeamId { get;set; }
    }

    /// <summary>
    /// RequiredRole("Agent") makes ServiceStack reject callers lacking the Agent role before the
    /// handler runs.
    /// </summary>
    [Route("/job/teams/employee/add/all", Verbs = "POST",
        Summary = "Adds an employee to all job teams that employee has access to, and not already part of.")]
    [RequiredRole("Agent")]
    public class AddEmployeeToAllJobTeamsRequest : IReturn<bool>
    {
        /// <summary>
        /// Required id of the employee to add.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(EmployeeId), IsRequired = true, DataType = "integer", Format = "int32", Description = "The employee to add to job teams")]
        public int EmployeeId { get; set; }

        /// <summary>
        /// Per its description, an empty list means every client type.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(ClientTypes), IsRequired = false, DataType = "array",
            Description = "The list of clients to add to the job team. If empty, add to all client types")]
        public List<int> ClientTypes { get; set; }

        /// <summary>
        /// Billable and NonBillable are separate nullable flags, so billable jobs, non-billable
        /// jobs or both can be chosen.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(Billable), IsRequired = false, DataType = "boolean",
            Description = "If true, it will add the employee to all jobs that are billable")]
        public bool? Billable { get; set; }

        /// <summary>
        /// When true, non-billable jobs are included in the selection.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(NonBillable), IsRequired = false, DataType = "boolean",
            Description = "If true, it will add the employee to all jobs that are non-billable")]
        public bool? NonBillable { get; set; }

        /// <summary>
        /// When true, limits the selection to clients on the employee's client list.
        /// </summary>
        [ApiMemberAttribute(Name = nameof(Display), IsRequired = false, DataType = "boolean",
            Description = "If true, it will only add the employee to clients that are on the employee's client list")]
        public bool? Display { get; set; }
    }
}
