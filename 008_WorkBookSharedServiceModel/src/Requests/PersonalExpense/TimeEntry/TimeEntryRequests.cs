/*
 * Declares ServiceStack request contracts for the personal expense time entry API. Each class
 * binds to one or more URL routes through its Route attributes and names its response type through
 * IReturn<T>, which tells typed clients what comes back. ServiceStack fills each property from a
 * path placeholder of the same name, from the query string or from the body, while the Api and
 * ApiMember attributes only describe the endpoints in the generated API metadata. The classes
 * share no state and need no call order: each one stands alone as a message.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Job;


// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    #region Time Entry Visualizations

    /// <summary>
    /// The route lists no verb, so ServiceStack binds it for any HTTP verb. Every filter is
    /// nullable, so the handler can tell an omitted filter, which arrives as null, from an explicit
    /// value such as false or 0.
    /// </summary>
    [Route("/personalexpense/timeentry/visualization/allowed/jobs")]
    public class TimeEntryAllowedJobsVisualizationRequest : IReturn<List<TimeEntryAllowedJobVisualization>>
    {
        /// <summary>
        /// IsRequired in ApiMember is documentation metadata. The property is nullable, so a
        /// request without CustomerId still binds and carries null.
        /// </summary>
        [ApiMember(Name = "CustomerId", Description = "Id of the customer to get job list for. If 0, it will use as null", IsRequired = true, DataType = "integer", Format = "int32")]
        public int? CustomerId { get; set; }
        [ApiMember(Name = "ProjectId", Description = "Id of the project to get job list for. If 0, it will use as null", IsRequired = true, DataType = "integer", Format = "int32")]
        public int? ProjectId { get; set; }
        [ApiMember(Name = "MyClients", Description = "If only jobs from your clients should be shown", IsRequired = true, DataType = "boolean")]
        public bool? MyClients { get; set; }
        [ApiMember(Name = "OnlyActiveProjects", Description = "If only jobs from active projects should be shown", IsRequired = true, DataType = "boolean")]
        public bool? OnlyActiveProjects { get; set; }
        /// <summary>
        /// Nullable, so leaving the date out yields null. In the cache request below, an omitted
        /// Date becomes DateTime.MinValue instead.
        /// </summary>
        [ApiMember(Name = "Date", Description = "Date that time entry is to be added on (filters out jobs in closed finance periods)", IsRequired = true, DataType = "string", Format = "date-time")]
        public DateTime? Date { get; set; }
    }

    /// <summary>
    /// Unlike the request above, the main filters here are value types, so any value left out
    /// arrives as its default: 0 for ids, false for flags and DateTime.MinValue for Date. A handler
    /// cannot tell an omitted id from an explicit 0 in this class.
    /// </summary>
    [Route("/personalexpense/timeentry/allowed/jobs/visualization/cache")]
    public class TimeEntryAllowedJobsVisualizationCacheRequest : IReturn<List<CustomerJobListForTimeEntryCacheVisualization>>
    {
        [ApiMember(Name = "CustomerId", Description = "Id of the customer to get job list for. If 0, it will use as null", IsRequired = true, DataType = "integer", Format = "int32")]
        public int CustomerId { get; set; }
        [ApiMember(Name = "ProjectId", Description = "Id of the project to get job list for. If 0, it will use as null", IsRequired = true, DataType = "integer", Format = "int32")]
        public int ProjectId { get; set; }
        [ApiMember(Name = "MyClients", Description = "If only jobs from your clients should be shown", IsRequired = true, DataType = "boolean")]
        public bool MyClients { get; set; }
        [ApiMember(Name = "OnlyActiveProjects", Description = "If only jobs from active projects should be shown", IsRequired = true, DataType = "boolean")]
        public bool OnlyActiveProjects { get; set; }
        /// <summary>
        /// Of the two allowed-jobs requests, only this one carries an EmployeeId.
        /// </summary>
        [ApiMember(Name = "EmployeeId", Description = "Id of the employee to get job list for. If 0, it will use as null", IsRequired = true, DataType = "integer", Format = "int32")]
        public int EmployeeId { get; set; }
        [ApiMember(Name = "Date", Description = "Date that time entry is to be added on (filters out jobs in closed finance periods)", IsRequired = true, DataType = "string", Format = "date-time")]
        public DateTime Date { get; set; }
        /// <summary>
        /// The three trailing flags stay nullable, so null means the caller made no choice, which
        /// is distinct from an explicit true or false.
        /// </summary>
        [ApiMember(Name = "SimplifiedCache", Description = "If true, return correct customer id and project id instead of 0, if not provided", IsRequired = false, DataType = "boolean")]
        public bool? SimplifiedCache { get; set; }
        /// <summary>
        /// Together with IncludeFutureTasks this bounds tasks by date. Per the two descriptions,
        /// with both set to false only tasks that have started and have not yet ended are selected.
        /// </summary>
        [ApiMember(Name = "IncludeExpiredTasks", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "If false, select only tasks that haven't ended")]
        public bool? IncludeExpiredTasks { get; set; }
        [ApiMember(Name = "IncludeFutureTasks", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "If false, select only tasks that have started")]
        public bool? IncludeFutureTasks { get;set;}
    }
    
    /// <summary>
    /// Only GET is bound. For example, GET /personalexpense/timeentry/allowed/job/42/plans fills Id
    /// with 42 from the {Id} placeholder.
    /// </summary>
    [Route("/personalexpense/timeentry/allowed/job/{Id}/plans", "GET")]
    public class TimeEntryJobPlansActiveRequest : IReturn<List<JobPlan>>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "Job id to get the plans from")]
        public int Id { get; set; }

        /// <summary>
        /// A list, so several statuses can be sent in one call; a comma-separated query value such
        /// as Status=1,2 binds to a two-element list. The property is null when omitted.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "int[]", Name = "Status", Description = "Job plan status, enum 168")]
        public List<int> Status { get; set; }
    }
    
    /// <summary>
    /// Both phase requests return the same PhaseForTimeEntryVisualization list. This one narrows by
    /// plan and the next one by job, so a client picks the route that matches the id it holds.
    /// </summary>
    [Api("Get all phases on the given plan that has at least one task")]
    [Route("/personalexpense/timeentry/allowed/phases/plan/{Id}")]
    public class TimeEntryAllowedPhasesPlanRequest : IReturn<List<PhaseForTimeEntryVisualization>>
    {
        [ApiMember(Name = "Id", Description = "Plan id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Id is taken from the {Id} path segment. For example,
    /// /personalexpense/timeentry/allowed/phases/job/7 asks for the phases on job 7.
    /// </summary>
    [Api("Get all phases on the given job that has at least one task")]
    [Route("/personalexpense/timeentry/allowed/phases/job/{Id}")]
    public class TimeEntryAllowedPhasesJobRequest : IReturn<List<PhaseForTimeEntryVisualization>>
    {
        [ApiMember(Name = "Id", Description = "Job id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        /// <summary>
        /// Both include flags are nullable; sending nothing leaves them null, which is distinct
        /// from an explicit false.
        /// </summary>
        [ApiMember(Name = "IncludePlanName", Description = "If true, the cache will include the name of the plan", IsRequired = false, DataType = "boolean")]
        public bool? IncludePlanName { get; set; }
        [ApiMember(Name = "IncludeInactivePlans", Description = "If true, the cache will also include plans that are not active", IsRequired = false, DataType = "boolean")]
        public bool? IncludeInactivePlans { get; set; }
    }

    /// <summary>
    /// Per their descriptions, 0 turns off the PlanId, PhaseNumber and JobId filters. For example,
    /// PlanId=0 and PhaseNumber=0 with JobId=7 asks for tasks on job 7 across every plan and phase.
    /// </summary>
    [Api("Returning tasks where time registration is allowed.")]
    [Route("/personalexpense/timeentry/allowed/tasks/cache")]
    public class TasksTimeRegistrationRequest : IReturn<List<TasksForTimeEntryVisualization>>
    {
        /// <summary>
        /// A non-nullable bool, so omitting it binds false. Per the description, false means tasks
        /// are not restricted to active plans.
        /// </summary>
        [ApiMember(Name = "Active", DataType = "boolean", IsRequired = true, ParameterType = "query", Description = "If true, only include tasks that on an active plan.")]
        public bool Active { get; set; }

        [ApiMember(Name = "PlanId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "Id for the plan for which to include tasks from. If 0, do not filter by plan.")]
        public int PlanId { get; set; }

        [ApiMember(Name = "PhaseNumber", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "Number of the phase for which to include tasks from. If 0, do not filter by phase.")]
        public int PhaseNumber { get; set; }

        /// <summary>
        /// Zero selects the caller's own resource, and 0 is also what an omitted value binds to
        /// because the property is a plain int.
        /// </summary>
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "Id of the resource for which to make time registration. If 0, use current user")]
        public int ResourceId { get; set; }
        
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "Id for the job for which to include tasks from. If 0, do not filter by job.")]
        public int JobId { get; set; }

        /// <summary>
        /// This flag and the four below are nullable, so each has three states: true, false, or
        /// null when the query leaves it out.
        /// </summary>
        [ApiMember(Name = "SimplifiedCache", Description = "If true, return correct PlanId id and PhaseNumber number instead of 0, if not provided", IsRequired = false, DataType = "boolean")]
        public bool? SimplifiedCache { get; set; }

        [ApiMember(Name = "IncludeExpiredTasks", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "If false, select only tasks that haven't ended")]
        public bool? IncludeExpiredTasks { get;set;}
        
        [ApiMember(Name = "IncludeFutureTasks", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "If false, select only tasks that have started")]
        public bool? IncludeFutureTasks { get; set; }

        /// <summary>
        /// On-hold and closed tasks are opt-in. Their descriptions tie inclusion to true, so
        /// neither false nor null is described as including them.
        /// </summary>
        [ApiMember(Name = "IncludeOnHoldTasks", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "If true, will include tasks set to on hold")]
        public bool? IncludeOnHoldTasks { get; set; }
        
        [ApiMember(Name = "IncludeClosedTasks", DataType = "boolean", IsRequired = false, ParameterType = "query", Description = "If true, will include tasks set to complete")]
        public bool? IncludeClosedTasks { get; set; }
    }

    #endregion

    #region History

    /// <summary>
    /// Bound to GET only and with no placeholder in the route, so ResourceId comes from the query
    /// string, for example ?ResourceId=15.
    /// </summary>
    [Api("Get all entries, a user has access to do time entry upon")]
    [Route("/personalexpense/timeentry/allowed/history", "GET")]
    public class TimeEntryAllowedHistoryRequest : IReturn<List<TimeEntryAllowedEntryDTO>>
    {
        /// <summary>
        /// It has no ApiMember attribute, so it gets no description in the generated metadata. It
        /// is null when omitted.
        /// </summary>
        public int? ResourceId { get; set; }
    }

    #endregion

    #region Calendar/Utilization

    /// <summary>
    /// Returns a bare int, whereas the company variant below wraps its result in
    /// GenericIntResponse. Clients read the two responses differently.
    /// </summary>
    [Api("Get work days in given period")]
    [Route("/personalexpense/timeentry/workdays/{ResourceId}")]
    public class TimeEntryResoureWorkDaysRequest : IReturn<int>
    {
        [ApiMember(Description = "Resource id to look at", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Start and End are value types, so an omitted bound becomes DateTime.MinValue rather than
        /// null.
        /// </summary>
        [ApiMember(Description = "Start date", IsRequired = true, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime Start { get; set; }

        [ApiMember(Description = "End date", IsRequired = true, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime End { get; set; }
    }

    /// <summary>
    /// CompanyId is filled from the {CompanyId} path segment; Start and End are documented as query
    /// values.
    /// </summary>
    [Api("Get work days in given period for a company")]
    [Route("/personalexpense/timeentry/workdays/company/{CompanyId}")]
    public class TimeEntryResoureWorkDaysCompanyRequest : IReturn<GenericIntResponse>
    {
        [ApiMember(Description = "company id to look at", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int CompanyId { get; set; }

        [ApiMember(Description = "Start date", IsRequired = true, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime Start { get; set; }

        [ApiMember(Description = "End date", IsRequired = true, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime End { get; set; }
    }

    #endregion

    #region Raw Time Entries

    /// <summary>
    /// Every filter is nullable or a reference-type list, so a request with no parameters still
    /// binds, with each filter set to null.
    /// </summary>
    [Api("Get a list of raw Time Entry records")]
    [Route("/personalexpense/timeentries/raw")]
    public class RawTimeEntriesRequest : IReturn<List<TimeRegDTO>>
    {
        [ApiMember(Description = "Resource id, fallback to current if nothing is set.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int? ResourceId { get; set; }
        [ApiMember(Description = "Start date", IsRequired = false, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? Start { get; set; }
        [ApiMember(Description = "End date", IsRequired = false, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? End { get; set; }
        [ApiMember(Description = "Company Id from job", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? CompanyId { get; set; }
        [ApiMember(Description = "Task Id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? TaskId { get; set; }
        [ApiMember(Description = "Job Id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? JobId { get; set; }
        [ApiMember(Description = "Approval Status", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ApprovalStatus { get; set; }
        [ApiMember(Description = "Journal Number", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? JournalNumber { get; set; }
        [ApiMember(Description = "Has Time Registration", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? HasTimeRegistration { get; set; }
        /// <summary>
        /// SequenceNumber and Ids are lists, so one request can name several records. A comma list
        /// such as Ids=3,5,9 binds three ids.
        /// </summary>
        [ApiMember(Description = "Sequence Number", IsRequired = false, DataType = "array", ParameterType = "query")]
        public List<int> SequenceNumber { get; set; }
        [ApiMember(Description = "List of time entry ids", IsRequired = false, DataType = "array", ParameterType = "query")]
        public List<int> Ids { get; set; }
    }
    #endregion

    #region Copy Time Entries
    
    /// <summary>
    /// Two POST routes share this class. /copy/12 fills ResourceId with 12, while /copy leaves it
    /// null, so the described fallback to the current user applies. The response is a bool, not the
    /// copied entries.
    /// </summary>
    [Api("Copy a time sheet from another week")]
    [Route("/personalexpense/timeentry/copy/{ResourceId}", "POST")]
    [Route("/personalexpense/timeentry/copy", Verbs = "POST")]
    public class TimeEntryCopyRequest: IReturn<bool>
    {
        [ApiMember(Description = "Resource id, fallback to current if nothing is set.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int? ResourceId { get; set; }
        /// <summary>
        /// Documented as required but declared nullable, so a request without CopyDate or NewDate
        /// still binds, with null in the omitted date.
        /// </summary>
        [ApiMember(Description = "Copy date", IsRequired = true, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? CopyDate { get; set; }
        [ApiMember(Description = "New date", IsRequired = true, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? NewDate { get; set; }

    }
    #endregion

    #region Single Raw Time Entry Record
    /// <summary>
    /// The {Id} placeholder fills Id, so /personalexpense/timeentry/88/raw asks for record 88. The
    /// route lists no verb, so any verb binds here.
    /// </summary>
    [Api("Get a raw Time Entry record")]
    [Route("/personalexpense/timeentry/{Id}/raw")]
    public class RawTimeEntryRequest : IReturn<TimeRegDTO>
    {
        [ApiMember(Description = "Record Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int Id { get; set; } 
    }
    #endregion

    #region Daily Time Registration
    /// <summary>
    /// Two GET routes map here. The one without {EmployeeId} leaves EmployeeId null, which the
    /// description ties to the current user.
    /// </summary>
    [Api("Get all non approved days for a specific employee")]
    [Route("/personalexpense/timeentry/dayilyapproval", Verbs = "GET")]
    [Route("/personalexpense/timeentry/dayilyapproval/{EmployeeId}", Verbs = "GET")]
    public class TimeRegistrationDailyApprovalRequest : IReturn<List<TimeRegistrationDailyApproval>>
    {
        [ApiMember(Description = "Employee id to look at, if not set then defualt to current user", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int? EmployeeId { get; set; }
    }

    /// <summary>
    /// Shares its path with the first GET route above but is bound only to POST, so the verb alone
    /// decides which class ServiceStack binds.
    /// </summary>
    [Api("Update daily time registration")]
    [Route("/personalexpense/timeentry/dayilyapproval", Verbs = "POST")]
    public class TimeRegistrationDailyApprovalUpdateRequest : IReturn<TimeRegistrationDailyApproval>
    {
        [ApiMember(Description = "Id to update", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int Id { get; set; }
        /// <summary>
        /// This flag and the other optional fields below are nullable, so each one is null when not
        /// sent. That lets a caller send only the fields it sets.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? Completed { get; set; }
        [ApiMember(Description = "Comment", IsRequired = false, DataType = "string", ParameterType = "query")]
        public string Comment { get; set; }
        [ApiMember(Description = "Resource Id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ResourceId { get; set; }
        [ApiMember(Description = "Date", IsRequired = false, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? Date { get; set; }
        /// <summary>
        /// Nullable, so omitting it binds null, which is distinct from an explicit false.
        /// </summary>
        [ApiMember(Description = "Confirm policy compliance according to company variable 79", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? ConfirmPolicy { get; set; }
    }
    #endregion

    #region Time Sheet Extra
    /// <summary>
    /// EmployeeId comes from the path, while Date is a non-nullable query value, so omitting the
    /// date binds DateTime.MinValue.
    /// </summary>
    [Api("Get the first day of selected week for a specific employee")]
    [Route("/personalexpense/timeentry/firstdayofweek/{EmployeeId}/visualization")]
    public class TimeSheetFirstDayOfWeekVisualizationRequest : IReturn<FirstDayOfWeekVisualization>
    {
        [ApiMember(Description = "Employee id to get first day of week for", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int EmployeeId { get; set; }

        [ApiMember(Description = "Date in the week to get first day of", IsRequired = true, DataType = "string", Format = "date-time", ParameterType = "query")]
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// Bound to POST only, with the sequence number as its single input, and it answers with an
    /// int.
    /// </summary>
    [Api("Duplicate time entry sequence")]
    [Route("/personalexpense/timeentry/duplicate", Verbs = "POST")]
    public class TimeSheetDuplicateSequenceRequest : IReturn<int>
    {
        [ApiMember(Description = "Sequence number for the sequence that needs to be duplicated", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int SequenceNumber { get; set; }
    }

    /// <summary>
    /// Only {ResourceId} appears in the route, so Id and the remaining values come from the query
    /// string or body.
    /// </summary>
    [Route("/personalexpense/timeentry/copy/task/{ResourceId}", "POST")]
    public class TimeEntryCopyTaskRequest : IReturn<bool>
    {
        [ApiMember(Description = "The id of the timeregistration.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int? Id { get; set; }
        [ApiMember(Description = "Resource id, fallback to current if nothing is set.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int? ResourceId { get; set; }
        /// <summary>
        /// A plain int, so omitting it binds 0.
        /// </summary>
        [ApiMember(Description = "Copy method", IsRequired = true, DataType = "string", Format = "date", ParameterType = "query")]
        public int CopyMethod { get; set; }
        [ApiMember(Description = "The date to start copying from", IsRequired = true, DataType = "string", Format = "date", ParameterType = "query")]
        public DateTime? FirstDate { get; set; }
        /// <summary>
        /// Nullable; when the flag is not sent it binds null, and the description gives false as
        /// the default.
        /// </summary>
        [ApiMember(Description = "Override employee must enter time setting to force copy regardless. Defaults to false.", IsRequired = false, DataType = "boolean", ParameterType = "query")]
        public bool? OverrideEmployeeTimeReg { get; set; }
    }
    #endregion

    #region Predictive Time Entry

    /// <summary>
    /// Preview and generate share ResourceId, Date and PeriodType and return the same
    /// PredictiveTimeEntryBookingsResponse. This GET variant lacks the two description fields that
    /// the POST variant carries.
    /// </summary>
    [Route("/personalexpense/timeentry/predictive/bookings/preview", "GET")]
    public class TimeEntryPredictiveBookingsPreviewRequest : IReturn<PredictiveTimeEntryBookingsResponse>
    {
        [ApiMember(Description = "Resource id, defaults to current user.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ResourceId { get; set; }

        [ApiMember(Description = "A date within the source period that should be used for predictive time entry generation.", IsRequired = true, DataType = "string", Format = "date-time", ParameterType = "query")]
        public DateTime Date { get; set; }

        /// <summary>
        /// ApiAllowableValues documents 1 and 2 as the accepted values. The property is nullable,
        /// so an omitted PeriodType arrives as null.
        /// </summary>
        [ApiMember(Description = "Predictive time entry source period type", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        [ApiAllowableValues("PeriodType", 1, 2)]
        public PredictiveTimeEntryPeriodType? PeriodType { get; set; }
    }

    /// <summary>
    /// POST counterpart of the preview above. Its two extra strings apply to the entries it
    /// generates, and null means a text was not sent.
    /// </summary>
    [Route("/personalexpense/timeentry/predictive/bookings", "POST")]
    public class TimeEntryPredictiveBookingsGenerateRequest : IReturn<PredictiveTimeEntryBookingsResponse>
    {
        [ApiMember(Description = "Resource id, defaults to current user.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ResourceId { get; set; }

        [ApiMember(Description = "A date within the source period that should be used for predictive time entry generation.", IsRequired = true, DataType = "string", Format = "date-time", ParameterType = "query")]
        public DateTime Date { get; set; }

        [ApiMember(Description = "Predictive time entry source period type", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query")]
        [ApiAllowableValues("PeriodType", 1, 2)]
        public PredictiveTimeEntryPeriodType? PeriodType { get; set; }

        /// <summary>
        /// Optional text; like InternalDescription below, it stays null unless the caller supplies
        /// it.
        /// </summary>
        [ApiMember(Description = "External description for generated time entries.", IsRequired = false, DataType = "string", ParameterType = "query")]
        public string Description { get; set; }

        [ApiMember(Description = "Internal description for generated time entries.", IsRequired = false, DataType = "string", ParameterType = "query")]
        public string InternalDescription { get; set; }
    }
    #endregion

    #region Tariff
    /// <summary>
    /// Api request to get a single Tariff
    /// </summary>
    [Route("/personalexpense/timeentry/tariff/{Id}", Verbs = "GET", Summary = "Get a single Tariff by Id")]
    public class TariffRequest : IReturn<Tariff>
    {
        /// <summary>
        /// Bound from the {Id} path segment. For example, GET /personalexpense/timeentry/tariff/3
        /// sets Id to 3.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of a given Tariff", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Api request to get all Tariff
    /// </summary>
    [Route("/personalexpense/timeentry/tariff", Verbs = "GET", Summary = "Get all Tariff")]
    public class TariffsRequest : IReturn<List<Tariff>>
    {
        /// <summary>
        /// Nullable, so three states reach the handler: true, false, or null when the query leaves
        /// Active out.
        /// </summary>
        [ApiMember(Name = "Active", Description = "Active state of tariff", ParameterType = "query", DataType = "boolean", IsRequired = false )]
        public bool? Active { get; set; }
    }

    /// <summary>
    /// Api request to create a new Tariff
    /// </summary>
    [Route("/personalexpense/timeentry/tariff", Verbs = "PUT", Summary = "Create new Tariff")]
    public class TariffsPutRequest: IReturn<Tariff>
    {
        /// <summary>
        /// A PUT on the collection path creates the Tariff. Name is optional and may arrive null.
        /// </summary>
        [ApiMember(Name = "Name", Description = "the name of the new Tariff", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Name { get; set; }
    }

    /// <summary>
    /// Api request to update a Tariff
    /// </summary>
    [Route("/personalexpense/timeentry/tariff", Verbs = "PATCH", Summary = "Update a Tariff")]
    public class TariffsPatchRequest: IReturn<Tariff>
    {
        /// <summary>
        /// A string-to-string map with no ApiMember attribute, sent with PATCH to the collection
        /// path. The route has no placeholder, so no property here is filled from the path.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Api request to delete a Tariff
    /// </summary>

    [Route("/personalexpense/timeentry/tariff/{Id}", Verbs = "DELETE", Summary = "Delete selected Tariff")]
    public class TariffDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {Id} segment of the DELETE route. The response is a bool rather than the
        /// removed Tariff.
        /// </summary>
        [ApiMember(Name = "Id", Description = "the Id of the selected record", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    #endregion
        
    #region Change work registration for job and task combination

    /// <summary>
    /// Move a time entry to another job and or task. The timeentry being changed will be marked as deleted and a new one is returned for the job and task combination.
    /// </summary>
    [Api("Move a time registration to the selected job and or task. The current time registration will be marked as deleted and a new one will be returned.")]
    [Route("/personalexpense/timeentry/{Id}/job/{JobId}/change", "PUT", Summary = "Moves the time entry to the job with the provided job-id.")]
    [Route("/personalexpense/timeentry/{Id}/job/{JobId}/task/{TaskId}/change", "PUT", Summary = "Moves the time entry to the job and task with the respective ids.")]
    public class TimeEntryChangeJobRequest : IReturn<TimeRegDTO>
    {
        /// <summary>
        /// The Id of the time entry to move to the job with the provided job id.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The Id of the time entry to move to the job with the provided job id.", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
        
        /// <summary>
        /// Id of the job to move the time entry to. Only admin can move time entry to jobs with closed finance years.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Id of the job to move the time registration to.", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int JobId { get; set; }
        
        /// <summary>
        /// Id of the task to move the time registration to. When not provided time entry is just made on the provided job.
        /// </summary>
        [ApiMember(Name = "TaskId", Description = "Id of the task to move the registration to. When not provided time entry is just made on the provided job.", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? TaskId { get; set; }
    }
    #endregion
}
