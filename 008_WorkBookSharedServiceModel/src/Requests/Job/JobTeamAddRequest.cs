using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// PUT with the job id in the path. ResourceId and the access fields come from the body.
    /// </summary>
    [Api("Add resource to job team.")]
    [Route("/job/{JobId}/team/resource", "PUT", Summary = "Add resource to job team.")]
    public class JobTeamAddRequest : IReturn<DTO.Job.JobTeam>
    {
        /// <summary>
        /// The id of the job to add the resource to.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32",
            Name = "JobId", Description = "Job id to insert the team resource")]
        public int JobId { get; set; }

        /// <summary>
        /// The resource id to add to the team. Does not have to be a valid resource id.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32",
            Name = "ResourceId", Description = "Specific resource id to add to the team")]
        public int ResourceId { get; set; }

        /// <summary>
        /// A plain bool, so if it is left out it binds as false.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "boolean", Name = "JobAccess",
            Description = "Does the resource have access to the job")]
        public bool JobAccess { get; set; }

        /// <summary>
        /// Documented as optional, but an absent value binds as 0.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32",
            Name = "PortalAccessType", Description = "Portal access type")]
        public int PortalAccessType { get; set; }

        /// <summary>
        /// Built from JobId and ResourceId only, so two requests for the same job and resource hash
        /// alike whatever their access flags. Example: JobId 1 and ResourceId 2 give 13*(13*27+1)+2
        /// = 4578. Equals is not overridden, so sets still compare by reference.
        /// </summary>
        public override int GetHashCode()
        {
            // A nonzero seed with multiplier 13 spreads the two ids across the hash. Integer
            // overflow wraps silently because the code does not run in checked context.
            var hash = 27;
            hash = 13 * hash + JobId.GetHashCode();
            hash = 13 * hash + ResourceId.GetHashCode();
            return hash;
        }
    }

    /// <summary>
    /// In-process and localhost only. It takes a batch of JobTeamAddRequest and returns the teams
    /// added. Its nullable flags default to null except GuardForDeadlocks.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess, 
        VisibleLocalhostOnly = true)]
    public class JobTeamAddInternalRequest : IReturn<List<JobTeam>>
    {
        /// <summary>
        /// A list of job team resource to add.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "JobTeamAddRequest[]",
            Name = "Requests", Description = "Job team, user combinations to add")]
        public JobTeamAddRequest[] Requests { get; set; }

        /// <summary>
        /// Can the user give access to a specific client or job?
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean",
            Name = "IgnoreUserAccess", Description = "Ignore access to companies and jobs of current user")]
        public bool? IgnoreUserAccess { get; set; }

        /// <summary>
        /// Allows the XBOT to remove all requests tht are invalid.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean",
            Name = "FilterInvalid", Description = "Filter out requests where the employees do not have necessary access or are otherwise invalid.")]
        public bool? FilterInvalid { get; set; }

        /// <summary>
        /// if the process is being used by sevreal different services at the same time then there can be deadlocks.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean",
            Name = "GuardForDeadlocks", Description = "Set to true if running multiple simultaneous processes, or are experiencing a lot of 'System is busy' errors.")]
        public bool? GuardForDeadlocks { get; set; } = false;
    }

    /// <summary>
    /// In-process only. It carries one job and resource pair and returns nothing.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class JobPlanCopyJobTeamAddRequest : IReturnVoid
    {
        /// <summary>
        /// The id of the job to add the resource to.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32",
            Name = "JobId", Description = "Job id to insert the team resource")]
        public int JobId { get; set; }

        /// <summary>
        /// The resource id to add to the team. Does not have to be a valid resource id.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32",
            Name = "ResourceId", Description = "Specific resource id to add to the team")]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// Reachable in-process or from the message queue. It uses plain bools in place of the nullable
    /// flags of JobTeamAddInternalRequest, so absent flags are false, except
    /// RetryOnDuplicateKeyInsert, which defaults to true.
    /// </summary>
    [WorkBook.Shared.ServiceModel.Attributes.AgentRequest]
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess | RequestAttributes.MessageQueue,
        VisibleLocalhostOnly = true)]
    public class JobTeamAddChunkParallelRequest : IReturnVoid
    {
        /// <summary>
        /// A list of job team resource to add.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "JobTeamAddRequest[]",
            Name = "Requests", Description = "Job team, user combinations to add")]
        public JobTeamAddRequest[] Requests { get; set; }

        /// <summary>
        /// Can the user give access to a specific client or job?
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean",
            Name = "IgnoreUserAccess", Description = "Ignore access to companies and jobs of current user")]
        public bool IgnoreUserAccess { get; set; }

        /// <summary>
        /// Allows the XBOT to remove all requests tht are invalid.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean",
            Name = "FilterInvalid", Description = "Filter out requests where the employees do not have necessary access or are otherwise invalid.")]
        public bool FilterInvalid { get; set; }

        /// <summary>
        /// if the process is being used by sevreal different services at the same time then there can be deadlocks.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean",
            Name = "GuardForDeadlocks", Description = "Set to true if running multiple simultaneous processes, or are experiencing a lot of 'System is busy' errors.")]
        public bool GuardForDeadlocks { get; set; } = false;

        /// <summary>
        /// If a duplicate key error is encountered during insert, refilter invalid and retry immediately.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean",
            Name = "RetryOnDuplicateKeyInsert", Description = "Retry (and re-filter out existing entries) if a duplicate key error is encountered during insert. Defaults to true.")]
        public bool RetryOnDuplicateKeyInsert { get; set; } = true;
    }

    /// <summary>
    /// Adds every member of a team. Both ids come from the path, and the result lists the team rows
    /// added.
    /// </summary>
    [Route("/job/{JobId}/team/{TeamId}", "PUT", Summary = "Add a team to the job team.")]
    public class JobTeamAddTeamRequest : IReturn<List<JobTeam>>
    {
        /// <summary>
        /// The job id to add the team to.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32",
            Name = "JobId", Description = "Job id to insert the team into")]
        public int JobId { get; set; }

        /// <summary>
        /// The team id to add to the job.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32",
            Name = "TeamId", Description = "Specific team id to add to the team")]
        public int TeamId { get; set; }
    }
}

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// This request represents the data we need to be able to remove a resource
    /// from a job team.
    /// </summary>
    [Api("Remove resource from a job team.")]
    [Route("/job/{JobId}/team/resource/{ResourceId}", "DELETE", Summary = "Remove resource from a job team.")]
    public class JobTeamRemoveRequest : IReturnVoid
    {
        /// <summary>
        /// The description says "insert", but this route removes. Nullable despite being required,
        /// so a missing value binds as null.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32",
            Name = "JobId", Description = "Job id to insert the team resource")]
        public int? JobId { get; set; }

        /// <summary>
        /// Nullable, so the service has to handle a missing id.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32",
            Name = "ResourceId", Description = "Specific resource id to remove from the team")]
        public int? ResourceId { get; set; }
    }
}
