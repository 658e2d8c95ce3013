/*
 * Sets up the scheduling data context: how it connects, which tables it exposes, and how database
 * functions and procedures are called. Table properties and the table-valued functions return
 * deferred queries that run only when enumerated and can be combined into one SQL statement; the
 * stored-procedure wrappers run immediately through ExecuteMethodCall. Those wrappers send ref
 * arguments as input-output parameters and afterwards copy each one back by its zero-based
 * position in the signature, so argument order, parameter order and those indexes must change
 * together. All instances share one static mapping source built from the attributes in this
 * class's parts.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using WorkBook.Server.BusinessLogic;
using CapUsed = WorkBook.Server.Services.JobBook.Scheduling.CapUsed;
using CompHoli = WorkBook.Server.Services.JobBook.Scheduling.CompHoli;
using Job = WorkBook.Server.Services.JobBook.Scheduling.Job;
using ResCapProfile = WorkBook.Server.Services.SchedulingBook.TaskSchedule.ResCapProfile;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// The data context of JobSchedulingDomainService (the client's JobSchedulingDomainContext), written from the service:
    /// the plan, phase, task, task resource, tag, journal, Gantt task list and booking tables, the pick-list sources, and
    /// the plan procedures. Tables whose entity this namespace lacks use the part's built entities of the same table
    /// (CapUsed, CompHoli, Job of JobBook.Scheduling; ResCapProfile of SchedulingBook.TaskSchedule; TagRef of
    /// BusinessLogic). Procedures that the part's other scheduling contexts map are
    /// mapped as they map them (PlanTaskAdd and CapBookHrs as in SchedulingBook, the others as in JobBook.Scheduling);
    /// where this service passes more arguments, the further parameters are named after what the service passes.
    /// GetPlanResourceCapacityData and TaskListFillData take the parameters that the REST service's calls of them name
    /// (074 JobService, 024 SchedulingWeekService); the other names' parameters are chosen here (the tree shows none).
    /// </summary>
    [Database(Name = "wbmaster")]
    public partial class JobSchedulingDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Static and shared by every instance, so the mapping that AttributeMappingSource builds
        /// from the attributes of this context type is reused instead of being read again for each
        /// new context.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the entry named ConnectionString from the application configuration; if that entry
        /// is absent, the indexer yields null and reading its ConnectionString throws
        /// NullReferenceException before the context is built.
        /// </summary>
        public JobSchedulingDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// The string may be a full connection string; DataContext also accepts a server name or a
        /// database file path here.
        /// </summary>
        public JobSchedulingDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Uses a connection the caller already has, so several contexts or other data code can
        /// work on the same connection.
        /// </summary>
        public JobSchedulingDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property returns the context's Table for that entity; queries built on it
        /// stay deferred, and all tables share this context's identity cache and change tracking,
        /// so one SubmitChanges writes pending inserts, updates and deletes across them together.
        /// </summary>
        public Table<JobPlan> JobPlans { get { return this.GetTable<JobPlan>(); } }

        public Table<TaskPh> TaskPhs { get { return this.GetTable<TaskPh>(); } }

        public Table<Task> Tasks { get { return this.GetTable<Task>(); } }

        public Table<TaskStatus> TaskStatus { get { return this.GetTable<TaskStatus>(); } }

        public Table<TaskRe> TaskRes { get { return this.GetTable<TaskRe>(); } }

        public Table<Ress> Resses { get { return this.GetTable<Ress>(); } }

        public Table<RessTaskApprover> RessTaskApprovers { get { return this.GetTable<RessTaskApprover>(); } }

        public Table<RessAkt> RessAkts { get { return this.GetTable<RessAkt>(); } }

        public Table<EmpActivity> EmpActivities { get { return this.GetTable<EmpActivity>(); } }

        public Table<Emp> Emps { get { return this.GetTable<Emp>(); } }

        public Table<JobTeam> JobTeams { get { return this.GetTable<JobTeam>(); } }

        public Table<Job> Jobs { get { return this.GetTable<Job>(); } }

        public Table<Tag> Tags { get { return this.GetTable<Tag>(); } }

        public Table<TagRef> TagRefs { get { return this.GetTable<TagRef>(); } }

        public Table<JobNote> JobNotes { get { return this.GetTable<JobNote>(); } }

        public Table<TaskJournalNoteView> TaskJournalNoteViews { get { return this.GetTable<TaskJournalNoteView>(); } }

        public Table<TaskList> TaskLists { get { return this.GetTable<TaskList>(); } }

        public Table<JobPlanResourceBookingView> JobPlanResourceBookingViews { get { return this.GetTable<JobPlanResourceBookingView>(); } }

        public Table<JobPlanBookingStatus> JobPlanBookingStatus { get { return this.GetTable<JobPlanBookingStatus>(); } }

        public Table<JobPlanTimeEntrySeqDataList> JobPlanTimeEntrySeqDataLists { get { return this.GetTable<JobPlanTimeEntrySeqDataList>(); } }

        public Table<TimeReg> TimeRegs { get { return this.GetTable<TimeReg>(); } }

        public Table<CapUsed> CapUseds { get { return this.GetTable<CapUsed>(); } }

        public Table<CompHoli> CompHolis { get { return this.GetTable<CompHoli>(); } }

        public Table<Comp> Comps { get { return this.GetTable<Comp>(); } }

        public Table<SysTeam> SysTeams { get { return this.GetTable<SysTeam>(); } }

        public Table<RessSelAfd> RessSelAfds { get { return this.GetTable<RessSelAfd>(); } }

        public Table<SysTaskColor> SysTaskColors { get { return this.GetTable<SysTaskColor>(); } }

        public Table<ResCapProfile> ResCapProfiles { get { return this.GetTable<ResCapProfile>(); } }

        public Table<ResCapProfileStandard> ResCapProfileStandards { get { return this.GetTable<ResCapProfileStandard>(); } }

        public Table<ResourcesSchedulingEnabled> ResourcesSchedulingEnableds { get { return this.GetTable<ResourcesSchedulingEnabled>(); } }

        /// <summary>
        /// A composable table-valued function: CreateMethodCallQuery only builds an IQueryable, so
        /// nothing runs until enumeration, and filters, projections or joins with the tables above
        /// that are added first become part of one SQL statement. A null EnumHdrId is sent as SQL
        /// NULL.
        /// </summary>
        [Function(Name = "dbo.EnumTable", IsComposable = true)]
        public IQueryable<EnumTableResult> EnumTable([Parameter(Name = "EnumHdrId", DbType = "Int")] System.Nullable<int> enumHdrId)
        {
            return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
        }

        /// <summary>
        /// Same deferred pattern; ShowInactive left null is sent as NULL, not as false.
        /// </summary>
        [Function(Name = "dbo.GetActLangList", IsComposable = true)]
        public IQueryable<GetActLangListResult> GetActLangList([Parameter(Name = "LCID", DbType = "Int")] System.Nullable<int> lCID, [Parameter(Name = "ShowInactive", DbType = "Bit")] System.Nullable<bool> showInactive)
        {
            return this.CreateMethodCallQuery<GetActLangListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), lCID, showInactive);
        }

        /// <summary>
        /// Takes the job and an inactive flag; being composable, it can be joined with Resses or
        /// Emps in one query before it executes.
        /// </summary>
        [Function(Name = "dbo.GetJobTeamList", IsComposable = true)]
        public IQueryable<GetJobTeamListResult> GetJobTeamList([Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [Parameter(Name = "ShowInactive", DbType = "Bit")] System.Nullable<bool> showInactive)
        {
            return this.CreateMethodCallQuery<GetJobTeamListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId, showInactive);
        }

        /// <summary>
        /// Takes only the job id; being composable, a Where on its result filters in SQL, not in
        /// memory.
        /// </summary>
        [Function(Name = "dbo.GetResourceListNotInJobTeam", IsComposable = true)]
        public IQueryable<GetResourceListNotInJobTeamResult> GetResourceListNotInJobTeam([Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId)
        {
            return this.CreateMethodCallQuery<GetResourceListNotInJobTeamResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
        }

        /// <summary>
        /// GetJobListWithActiveTask and GetJobListWithActivePlan below take only the user id;
        /// enumerating the same IQueryable twice runs the function twice.
        /// </summary>
        [Function(Name = "dbo.GetJobListWithActiveTask", IsComposable = true)]
        public IQueryable<GetJobListWithActiveTaskResult> GetJobListWithActiveTask([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID)
        {
            return this.CreateMethodCallQuery<GetJobListWithActiveTaskResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
        }

        [Function(Name = "dbo.GetJobListWithActivePlan", IsComposable = true)]
        public IQueryable<GetJobListWithActivePlanResult> GetJobListWithActivePlan([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID)
        {
            return this.CreateMethodCallQuery<GetJobListWithActivePlanResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
        }

        /// <summary>
        /// Also deferred; the rows are read only when the query is enumerated, so a context
        /// disposed before then makes enumeration fail.
        /// </summary>
        [Function(Name = "dbo.GetTaskResCapacityDetails", IsComposable = true)]
        public IQueryable<GetTaskResCapacityDetailsResult> GetTaskResCapacityDetails([Parameter(Name = "TaskId", DbType = "Int")] System.Nullable<int> taskId)
        {
            return this.CreateMethodCallQuery<GetTaskResCapacityDetailsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), taskId);
        }

        /// <summary>
        /// A stored procedure rather than a function: ExecuteMethodCall runs it at once and returns
        /// an ISingleResult that can be enumerated only once. LINQ operators applied to that result
        /// run in memory over the rows already fetched, not in SQL. A null StartDate or EndDate is
        /// sent as NULL.
        /// </summary>
        [Function(Name = "dbo.GetPlanResourceCapacityData")]
        public ISingleResult<GetPlanResourceCapacityDataResult> GetPlanResourceCapacityData([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId, [Parameter(Name = "ResourceId", DbType = "Int")] System.Nullable<int> resourceId, [Parameter(Name = "StartDate", DbType = "DateTime")] System.Nullable<System.DateTime> startDate, [Parameter(Name = "EndDate", DbType = "DateTime")] System.Nullable<System.DateTime> endDate, [Parameter(Name = "BookingLevel", DbType = "Int")] System.Nullable<int> bookingLevel)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, resourceId, startDate, endDate, bookingLevel);
            return ((ISingleResult<GetPlanResourceCapacityDataResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Runs immediately; the four arguments go through unchanged, and the rows map by column
        /// name onto GetTaskManualHourAllocationListResult and are readable once.
        /// </summary>
        [Function(Name = "dbo.GetTaskManualHourAllocationList")]
        public ISingleResult<GetTaskManualHourAllocationListResult> GetTaskManualHourAllocationList([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "TaskId", DbType = "Int")] System.Nullable<int> taskId, [Parameter(Name = "ViewPoint", DbType = "Int")] System.Nullable<int> viewPoint, [Parameter(Name = "ViewFromDate", DbType = "DateTime")] System.Nullable<System.DateTime> viewFromDate)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, viewPoint, viewFromDate);
            return ((ISingleResult<GetTaskManualHourAllocationListResult>)(result.ReturnValue));
        }

        /// <summary>
        /// NewId is input-output at index 5 (uID 0, taskId 1, noteSubject 2, noteContext 3,
        /// noteResId 4), and two plain inputs follow it, so only a parameter inserted before it
        /// changes the index read below. The new note's id is available only through that ref
        /// argument.
        /// </summary>
        [Function(Name = "dbo.TaskJournalNoteAdd")]
        public int TaskJournalNoteAdd([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "TaskId", DbType = "Int")] System.Nullable<int> taskId, [Parameter(Name = "NoteSubject", DbType = "NVarChar(255)")] string noteSubject, [Parameter(Name = "NoteContext", DbType = "NVarChar(MAX)")] string noteContext, [Parameter(Name = "NoteResId", DbType = "Int")] System.Nullable<int> noteResId, [Parameter(Name = "NewId", DbType = "Int")] ref System.Nullable<int> newId, [Parameter(Name = "NoteDate", DbType = "DateTime")] System.Nullable<System.DateTime> noteDate, [Parameter(Name = "UpdateResId", DbType = "Int")] System.Nullable<int> updateResId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, noteSubject, noteContext, noteResId, newId, noteDate, updateResId);
            newId = ((System.Nullable<int>)(result.GetParameterValue(5)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Only the return status is mapped; the procedure gets a GuidCode string of up to 50
        /// characters, and no result set is read here.
        /// </summary>
        [Function(Name = "dbo.TaskListFillData")]
        public int TaskListFillData([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "GuidCode", DbType = "NVarChar(50)")] string guidCode, [Parameter(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId, [Parameter(Name = "ShowResource", DbType = "Bit")] System.Nullable<bool> showResource, [Parameter(Name = "HideNonPublicTask", DbType = "Bit")] System.Nullable<bool> hideNonPublicTask, [Parameter(Name = "ShowOnlyActiveTask", DbType = "Bit")] System.Nullable<bool> showOnlyActiveTask, [Parameter(Name = "ShowBaseLineFromDate", DbType = "DateTime")] System.Nullable<System.DateTime> showBaseLineFromDate, [Parameter(Name = "ShowOnlyUsersTasks", DbType = "Bit")] System.Nullable<bool> showOnlyUsersTasks)
        {
            // The eight arguments must follow the declared order; HideNonPublicTask,
            // ShowOnlyActiveTask and ShowOnlyUsersTasks sit between other inputs, so swapping two
            // bool arguments would compile yet send the wrong flags.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, guidCode, planId, showResource, hideNonPublicTask, showOnlyActiveTask, showBaseLineFromDate, showOnlyUsersTasks);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// The Name must equal the database procedure name exactly as written. ScopeHrs is typed
        /// Int, so only whole numbers can be passed for it.
        /// </summary>
        [Function(Name = "dbo.JobPlanResoruceBookingViewFillData")]
        public int JobPlanResoruceBookingViewFillData([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [Parameter(Name = "FromDate", DbType = "DateTime")] System.Nullable<System.DateTime> fromDate, [Parameter(Name = "Scope", DbType = "Int")] System.Nullable<int> scope, [Parameter(Name = "ScopeId", DbType = "Int")] System.Nullable<int> scopeId, [Parameter(Name = "ScopeHrs", DbType = "Int")] System.Nullable<int> scopeHrs)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, fromDate, scope, scopeId, scopeHrs);
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.JobTemplateListUpdate")]
        public int JobTemplateListUpdate([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "TemplateType", DbType = "Int")] System.Nullable<int> templateType, [Parameter(Name = "RefId", DbType = "Int")] System.Nullable<int> refId, [Parameter(Name = "TemplateName", DbType = "NVarChar(250)")] string templateName)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, templateType, refId, templateName);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// PlanId is input-output at index 2, after uID and jobid; the new plan's id reaches the
        /// caller only through it, while the int result is the return status.
        /// </summary>
        [Function(Name = "dbo.PlanCreateNew")]
        public int PlanCreateNew([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "Jobid", DbType = "Int")] System.Nullable<int> jobid, [Parameter(Name = "PlanId", DbType = "Int")] ref System.Nullable<int> planId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobid, planId);
            planId = ((System.Nullable<int>)(result.GetParameterValue(2)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// IsDeleted and IsLastPlan come back at indexes 2 and 3; both are nullable, so a procedure
        /// that leaves one unset yields null rather than false, and callers must handle that case.
        /// </summary>
        [Function(Name = "dbo.PlanDelete")]
        public int PlanDelete([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId, [Parameter(Name = "IsDeleted", DbType = "Bit")] ref System.Nullable<bool> isDeleted, [Parameter(Name = "IsLastPlan", DbType = "Bit")] ref System.Nullable<bool> isLastPlan)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, isDeleted, isLastPlan);
            isDeleted = ((System.Nullable<bool>)(result.GetParameterValue(2)));
            isLastPlan = ((System.Nullable<bool>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Two outputs sit among ten inputs: NewPlanId at index 4, after uID, planId, copyTaskRes
        /// and startDate, and CapSchedError at index 9, after copyResHrs, planTitle, activatePlan
        /// and endDate. Adding or moving a parameter before either means changing the matching
        /// GetParameterValue index as well as the argument list below.
        /// </summary>
        [Function(Name = "dbo.PlanDuplicate")]
        public int PlanDuplicate([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId, [Parameter(Name = "CopyTaskRes", DbType = "Bit")] System.Nullable<bool> copyTaskRes, [Parameter(Name = "StartDate", DbType = "DateTime")] System.Nullable<System.DateTime> startDate, [Parameter(Name = "NewPlanId", DbType = "Int")] ref System.Nullable<int> newPlanId, [Parameter(Name = "CopyResHrs", DbType = "Bit")] System.Nullable<bool> copyResHrs, [Parameter(Name = "PlanTitle", DbType = "NVarChar(200)")] string planTitle, [Parameter(Name = "ActivatePlan", DbType = "Bit")] System.Nullable<bool> activatePlan, [Parameter(Name = "EndDate", DbType = "DateTime")] System.Nullable<System.DateTime> endDate, [Parameter(Name = "CapSchedError", DbType = "Bit")] ref System.Nullable<bool> capSchedError, [Parameter(Name = "TemplateCopy", DbType = "Bit")] System.Nullable<bool> templateCopy, [Parameter(Name = "DubType", DbType = "Int")] System.Nullable<int> dubType)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, copyTaskRes, startDate, newPlanId, copyResHrs, planTitle, activatePlan, endDate, capSchedError, templateCopy, dubType);
            newPlanId = ((System.Nullable<int>)(result.GetParameterValue(4)));
            capSchedError = ((System.Nullable<bool>)(result.GetParameterValue(9)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Takes PhsNo before PlanId, the reverse of PlanPhsUpdate's order; the arguments must
        /// follow the declared order, so the two are easy to swap by mistake.
        /// </summary>
        [Function(Name = "dbo.TaskPhsDelete")]
        public int TaskPhsDelete([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "PhsNo", DbType = "Int")] System.Nullable<int> phsNo, [Parameter(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, phsNo, planId);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// PhsNo is input-output at index 3, after uID, planId and action, so the phase number sent
        /// is replaced by the procedure's value; Parm1 and Parm2 follow it as plain inputs.
        /// </summary>
        [Function(Name = "dbo.PlanPhsUpdate")]
        public int PlanPhsUpdate([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId, [Parameter(Name = "Action", DbType = "Int")] System.Nullable<int> action, [Parameter(Name = "PhsNo", DbType = "Int")] ref System.Nullable<int> phsNo, [Parameter(Name = "Parm1", DbType = "Int")] System.Nullable<int> parm1, [Parameter(Name = "Parm2", DbType = "Int")] System.Nullable<int> parm2)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, action, phsNo, parm1, parm2);
            phsNo = ((System.Nullable<int>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Takes just the user and plan, with no outputs; only the return status tells the caller
        /// how the call went.
        /// </summary>
        [Function(Name = "dbo.PlanPhaseAddTasks")]
        public int PlanPhaseAddTasks([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Nineteen parameters, five of them input-output: taskId at index 2, startDate 7, workDays
        /// 8, endDate 9 and taskResId 18, the last. As ref arguments, whatever the caller holds in
        /// them is sent as input too, so values kept from an earlier call travel to the procedure
        /// unless reset. TaskResourceHours goes as Money, which keeps four decimals, unlike the
        /// Decimal(18,2) hours of GetNewTaskUserStartAndEndDate.
        /// </summary>
        [Function(Name = "dbo.PlanTaskAdd")]
        public int PlanTaskAdd([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId, [Parameter(Name = "TaskId", DbType = "Int")] ref System.Nullable<int> taskId, [Parameter(Name = "PhsNo", DbType = "Int")] System.Nullable<int> phsNo, [Parameter(Name = "Tno", DbType = "Int")] System.Nullable<int> tno, [Parameter(Name = "TName", DbType = "NVarChar(500)")] string tName, [Parameter(Name = "AId", DbType = "Int")] System.Nullable<int> aId, [Parameter(Name = "StartDate", DbType = "DateTime")] ref System.Nullable<System.DateTime> startDate, [Parameter(Name = "WorkDays", DbType = "Int")] ref System.Nullable<int> workDays, [Parameter(Name = "EndDate", DbType = "DateTime")] ref System.Nullable<System.DateTime> endDate, [Parameter(Name = "StartTime", DbType = "DateTime")] System.Nullable<System.DateTime> startTime, [Parameter(Name = "EndTime", DbType = "DateTime")] System.Nullable<System.DateTime> endTime, [Parameter(Name = "PriorityID", DbType = "Int")] System.Nullable<int> priorityID, [Parameter(Name = "TColourID", DbType = "Int")] System.Nullable<int> tColourID, [Parameter(Name = "Milestone", DbType = "Bit")] System.Nullable<bool> milestone, [Parameter(Name = "Resorting", DbType = "Bit")] System.Nullable<bool> resorting, [Parameter(Name = "TaskResourceId", DbType = "Int")] System.Nullable<int> taskResourceId, [Parameter(Name = "TaskResourceHours", DbType = "Money")] System.Nullable<decimal> taskResourceHours, [Parameter(Name = "TaskResId", DbType = "Int")] ref System.Nullable<int> taskResId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskId, phsNo, tno, tName, aId, startDate, workDays, endDate, startTime, endTime, priorityID, tColourID, milestone, resorting, taskResourceId, taskResourceHours, taskResId);
            taskId = ((System.Nullable<int>)(result.GetParameterValue(2)));
            startDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(7)));
            workDays = ((System.Nullable<int>)(result.GetParameterValue(8)));
            endDate = ((System.Nullable<System.DateTime>)(result.GetParameterValue(9)));
            taskResId = ((System.Nullable<int>)(result.GetParameterValue(18)));
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.PlanTaskDelete")]
        public int PlanTaskDelete([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "TaskId", DbType = "Int")] System.Nullable<int> taskId, [Parameter(Name = "IsDeleted", DbType = "Bit")] ref System.Nullable<bool> isDeleted)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, isDeleted);
            isDeleted = ((System.Nullable<bool>)(result.GetParameterValue(2)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// NewTaskId comes back from index 2; CopyMethod follows it as a plain input, so it does
        /// not shift that index.
        /// </summary>
        [Function(Name = "dbo.PlanTaskDuplicate")]
        public int PlanTaskDuplicate([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "CopyTaskId", DbType = "Int")] System.Nullable<int> copyTaskId, [Parameter(Name = "NewTaskId", DbType = "Int")] ref System.Nullable<int> newTaskId, [Parameter(Name = "CopyMethod", DbType = "Int")] System.Nullable<int> copyMethod)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, copyTaskId, newTaskId, copyMethod);
            newTaskId = ((System.Nullable<int>)(result.GetParameterValue(2)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// IsUpdated is input-output at index 3, after uID, taskId and moveDirection; it is
        /// nullable, so an unset value reads as null.
        /// </summary>
        [Function(Name = "dbo.PlanTaskMoveNo")]
        public int PlanTaskMoveNo([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "TaskId", DbType = "Int")] System.Nullable<int> taskId, [Parameter(Name = "MoveDirection", DbType = "Int")] System.Nullable<int> moveDirection, [Parameter(Name = "IsUpdated", DbType = "Bit")] ref System.Nullable<bool> isUpdated)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, moveDirection, isUpdated);
            isUpdated = ((System.Nullable<bool>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Hrs goes as Money; TaskResId is the last parameter, index 5, and carries the procedure's
        /// value back to the caller.
        /// </summary>
        [Function(Name = "dbo.PlanTaskResAdd")]
        public int PlanTaskResAdd([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "TaskId", DbType = "Int")] System.Nullable<int> taskId, [Parameter(Name = "ResId", DbType = "Int")] System.Nullable<int> resId, [Parameter(Name = "Aid", DbType = "Int")] System.Nullable<int> aid, [Parameter(Name = "Hrs", DbType = "Money")] System.Nullable<decimal> hrs, [Parameter(Name = "TaskResId", DbType = "Int")] ref System.Nullable<int> taskResId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskId, resId, aid, hrs, taskResId);
            taskResId = ((System.Nullable<int>)(result.GetParameterValue(5)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// CapSchedError, at index 3 after uID, planId and taskId, is both sent and read back; a
        /// caller that reuses a variable sends its old value in.
        /// </summary>
        [Function(Name = "dbo.PlanRecalc")]
        public int PlanRecalc([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId, [Parameter(Name = "TaskId", DbType = "Int")] System.Nullable<int> taskId, [Parameter(Name = "CapSchedError", DbType = "Bit")] ref System.Nullable<bool> capSchedError)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskId, capSchedError);
            capSchedError = ((System.Nullable<bool>)(result.GetParameterValue(3)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// No output parameters: the caller learns nothing but the return status, so any effect on
        /// tasks must be read back through the table properties.
        /// </summary>
        [Function(Name = "dbo.PlanTaskMultiTaskMove")]
        public int PlanTaskMultiTaskMove([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId, [Parameter(Name = "UniqKey", DbType = "Int")] System.Nullable<int> uniqKey, [Parameter(Name = "MoveMethod", DbType = "Int")] System.Nullable<int> moveMethod, [Parameter(Name = "MoveDays", DbType = "Int")] System.Nullable<int> moveDays, [Parameter(Name = "AutoExpand", DbType = "Bit")] System.Nullable<bool> autoExpand)
        {
            // UniqKey, MoveMethod and MoveDays are all ints sent as given; swapping two of them
            // compiles without error but sends values to the wrong parameters.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, uniqKey, moveMethod, moveDays, autoExpand);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// SortType is an int passed straight through; the procedure status is the only result.
        /// </summary>
        [Function(Name = "dbo.PlanSorting")]
        public int PlanSorting([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId, [Parameter(Name = "SortType", DbType = "Int")] System.Nullable<int> sortType)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, sortType);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// UpdateAll is a Bit sent as given; when null it is sent as NULL, not false, and the three
        /// ids may likewise be null.
        /// </summary>
        [Function(Name = "dbo.TaskResPriceUpdate")]
        public int TaskResPriceUpdate([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId, [Parameter(Name = "TaskId", DbType = "Int")] System.Nullable<int> taskId, [Parameter(Name = "TaskResId", DbType = "Int")] System.Nullable<int> taskResId, [Parameter(Name = "UpdateAll", DbType = "Bit")] System.Nullable<bool> updateAll)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, planId, taskId, taskResId, updateAll);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Ten parameters without a user id; the last six, from Hrs at index 4 to HrsCapFree at
        /// index 9, are all input-output, so each one the caller passes is sent and then replaced
        /// by the procedure's value. Money keeps four decimals, so 7.125 hours survives here, which
        /// the Decimal(18,2) booking wrappers would not.
        /// </summary>
        [Function(Name = "dbo.CapBookHrs")]
        public int CapBookHrs([Parameter(Name = "RefType", DbType = "Int")] System.Nullable<int> refType, [Parameter(Name = "RefId", DbType = "Int")] System.Nullable<int> refId, [Parameter(Name = "DayDate", DbType = "DateTime")] System.Nullable<System.DateTime> dayDate, [Parameter(Name = "ResId", DbType = "Int")] System.Nullable<int> resId, [Parameter(Name = "Hrs", DbType = "Money")] ref System.Nullable<decimal> hrs, [Parameter(Name = "HrsMax", DbType = "Money")] ref System.Nullable<decimal> hrsMax, [Parameter(Name = "AutoReduceHrs", DbType = "Bit")] ref System.Nullable<bool> autoReduceHrs, [Parameter(Name = "TaskHrsTotal", DbType = "Money")] ref System.Nullable<decimal> taskHrsTotal, [Parameter(Name = "HrsInDb", DbType = "Money")] ref System.Nullable<decimal> hrsInDb, [Parameter(Name = "HrsCapFree", DbType = "Money")] ref System.Nullable<decimal> hrsCapFree)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), refType, refId, dayDate, resId, hrs, hrsMax, autoReduceHrs, taskHrsTotal, hrsInDb, hrsCapFree);
            // Read back in signature order; each index equals the parameter's position, for
            // example hrs is the fifth parameter, hence index 4.
            hrs = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
            hrsMax = ((System.Nullable<decimal>)(result.GetParameterValue(5)));
            autoReduceHrs = ((System.Nullable<bool>)(result.GetParameterValue(6)));
            taskHrsTotal = ((System.Nullable<decimal>)(result.GetParameterValue(7)));
            hrsInDb = ((System.Nullable<decimal>)(result.GetParameterValue(8)));
            hrsCapFree = ((System.Nullable<decimal>)(result.GetParameterValue(9)));
            return ((int)(result.ReturnValue));
        }
    }
}
