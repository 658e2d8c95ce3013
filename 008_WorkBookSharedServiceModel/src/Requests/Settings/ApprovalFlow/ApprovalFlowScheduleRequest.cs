/*
 * Declares the request types for approval flow schedules: list with filters, get by id, patch,
 * duplicate, delete, execute, a query for active approval types and a cleanup of empty follow-ups.
 * Patch, delete and execute all use the same path, /settings/approvalflowschedule, and are told
 * apart only by their verbs, PATCH, DELETE and POST. Except for the get-by-id route, ids travel in
 * the query or the body instead of the path. Several filters are plain bools, so leaving them out
 * means false, while the company filters are nullable ints whose null means no company was given.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.ApprovalFlow;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    /// <summary>
    /// Answers with a list of schedules; every filter is optional, so a bare GET binds all flags to
    /// false and all ids to null.
    /// </summary>
    [Route("/settings/approvalflowschedules", "GET", Summary = "Get a list of approval flow schedules")]
    public class ApprovalFlowSchedulesRequest : IReturn<List<WorkBook.Shared.ServiceModel.DTO.Settings.ApprovalFlow.ApprovalFlowSchedule>>
    {
        /// <summary>
        /// Nullable, so an absent company stays null; schedules with a null CompanyId are the
        /// global ones that OnlyGlobal and IncludeGlobal refer to.
        /// </summary>
        [ApiMember(Name = nameof(CompanyId), Description = "Id of Company to filter list",
            ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }

        /// <summary>
        /// A non-nullable bool, so leaving it out of the query means false and the other filters
        /// apply as sent.
        /// </summary>
        [ApiMember(Name = nameof(OnlyGlobal), 
            Description = "Filter list to only include global approval flow schedules (where CompanyId is null). Overrides parameter CompanyId",
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool OnlyGlobal { get; set; }

        /// <summary>
        /// Also defaults to false, so global schedules come back alongside company ones only when a
        /// caller sets this explicitly.
        /// </summary>
        [ApiMember(Name = nameof(IncludeGlobal),
            Description = "Filter list to include global approval flow schedules (where CompanyId is null). Doesn't override parameter CompanyId",
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool IncludeGlobal { get; set; }
        
        /// <summary>
        /// A list, so more than one approval type can be asked for in one request; when left out it
        /// binds as null rather than an empty list.
        /// </summary>
        [ApiMember(Name = nameof(ApprovalTypeId), Description = "Ids of approval type to filter list",
            ParameterType = "query", DataType = "array", IsRequired = false)]
        public List<int> ApprovalTypeId { get; set; }

        /// <summary>
        /// Defaults to false when omitted, leaving ApprovalTypeId as the type filter.
        /// </summary>
        [ApiMember(Name = nameof(AllActiveApprovalTypes),
            Description = "Filter list to only include active approval types. Overrides parameter ApprovalTypeId",
            ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool AllActiveApprovalTypes { get; set; }
    }

    /// <summary>
    /// The only request in this set that takes its Id from the path.
    /// </summary>
    [Route("/settings/approvalflowschedule/{Id}", "GET", Summary = "Get a single approval flow schedule by Id")]
    public class ApprovalFlowScheduleRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Settings.ApprovalFlow.ApprovalFlowSchedule>
    {
        [ApiMember(Name = nameof(Id), Description = "Id of a given approval schedule",
            ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The PATCH verb on the shared path routes here, so the route and verb must stay distinct from
    /// the DELETE and POST types on that path.
    /// </summary>
    [Route("/settings/approvalflowschedule", "PATCH", Summary = "Patch an approval flow schedule")]
    public class ApprovalFlowSchedulePatchRequest : IReturn<ApprovalFlowSchedule>
    {
        /// <summary>
        /// Carries the schedule changes as string pairs; no separate Id member exists, so the
        /// target schedule has to be named inside this map.
        /// </summary>
        [ApiMember(Name = nameof(Patch), Description = "Update an approval flow schedule",
            ParameterType = "Query", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Uses PUT on its own /duplicate path and takes the source Id from the query; it answers with
    /// a schedule object.
    /// </summary>
    [Route("/settings/approvalflowschedule/duplicate", "PUT", Summary = "Duplicate an approval flow schedule by Id")]
    public class ApprovalFlowScheduleDuplicateRequest : IReturn<WorkBook.Shared.ServiceModel.DTO.Settings.ApprovalFlow.ApprovalFlowSchedule>
    {
        [ApiMember(Name = nameof(Id), Description = "Id of a the approval schedule to duplicate",
            ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Same path as the patch and execute types, so only the DELETE verb sends a request here; the
    /// Id comes from the query.
    /// </summary>
    [Route("/settings/approvalflowschedule", "DELETE", Summary = "Delete an approval flow schedule by Id")]
    public class ApprovalFlowScheduleDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = nameof(Id), Description = "Id of a the approval schedule to delete",
            ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Answers with a list of ints rather than schedule objects.
    /// </summary>
    [Route("/settings/approvalflowschedule/filter/approvaltypes", "GET", Summary = "Get active approval types")]
    public class ApprovalTypesFilterRequest : IReturn<List<int>>
    {
        [ApiMember(Name = nameof(CompanyId), Description = "Company to filter approval types",
            ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }

        /// <summary>
        /// A plain bool that defaults to false when the query leaves it out.
        /// </summary>
        [ApiMember(Name = nameof(OnlyGlobal), Description = "Filter list to only include global approval flow schedules (where CompanyId is null). Overrides parameter CompanyId",
            ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public bool OnlyGlobal { get; set; }
    }

    /// <summary>
    /// POST on the shared schedule path triggers execution; ApprovalTypeId selects which types run
    /// and is answered only with a bool.
    /// </summary>
    [Route("/settings/approvalflowschedule", "POST", Summary = "Execute specific or all relevant approval flows")]
    public class ApprovalFlowScheduleExecuteRequest : IReturn<bool>
    {
        /// <summary>
        /// A list of plain ints, so more than one approval type can be executed in one call.
        /// </summary>
        [ApiMember(Name = nameof(ApprovalTypeId), Description = "Approval Type Id's to execute",
            ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public List<int> ApprovalTypeId { get; set; }
        
        /// <summary>
        /// Nullable; null leaves the run unscoped to a single company.
        /// </summary>
        [ApiMember(Name = nameof(CompanyId), Description = "Company Id of approval flow schedule to execute",
            ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// The RequiredRole attribute lets only authenticated users holding the Agent role call this
    /// cleanup endpoint.
    /// </summary>
    [Route("/followUp/notifications/approval/cleanup", "POST", Summary = "Clean up all empty approval followup grids")]
    [RequiredRole("Agent")]
    public class ApprovalFlowNotificationRemoveEmptyFollowups : IReturn<bool>
    {
        /// <summary>
        /// Elements are nullable ints, so the list itself may contain null entries besides real
        /// type ids, and the whole list is null when omitted.
        /// </summary>
        [ApiMember(Name = nameof(ApprovalTypeId), Description = "Approval Type Id's to execute",
            ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public List<int?> ApprovalTypeId { get; set; }
    }
}
