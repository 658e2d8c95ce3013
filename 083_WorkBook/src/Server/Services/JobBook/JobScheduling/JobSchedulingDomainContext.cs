namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The JobSchedulingDomainContext class.
    /// </summary>
    public sealed partial class JobSchedulingDomainContext : DomainContext
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the JobSchedulingDomainContext class.
        /// </summary>
        public JobSchedulingDomainContext() : 
                this(new WebDomainClient<JobSchedulingDomainContext.IJobSchedulingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobScheduling-JobSchedulingDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the JobSchedulingDomainContext class.
        /// </summary>
        /// <param name="serviceUri">
        /// URI of the DomainService endpoint.
        /// </param>
        public JobSchedulingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<JobSchedulingDomainContext.IJobSchedulingDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the JobSchedulingDomainContext class.
        /// </summary>
        /// <param name="domainClient">
        /// The DomainClient instance to use for the context.
        /// </param>
        public JobSchedulingDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            // OnCreated runs only after the base constructor has set up the domain client and the
            // entity container, so a partial implementation can use the entity sets. The other two
            // constructors both chain into this one, so OnCreated runs exactly once for every
            // instance, whichever constructor is used.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities in the context.
        /// </summary>
        public EntitySet<WorkBook.Server.BusinessLogic.PickList> PickLists
        {
            get
            {
                // GetEntitySet only returns the set that the context's entity container holds for
                // this type; it does not create one. Because the container owns the set, every
                // call returns the same EntitySet instance for this context. Many PickList queries
                // load into this one set: AllocationList, CategoryList, GetAct, GetApprovedList,
                // GetBookingList, GetJobList and the others. The set therefore holds every
                // PickList loaded so far, across all of those queries. To show the results of one
                // query on their own, use the entities in that query's LoadOperation rather than
                // this set.
                return this.EntityContainer.GetEntitySet<WorkBook.Server.BusinessLogic.PickList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskList"/> entities in the context.
        /// </summary>
        public EntitySet<TaskList> TaskLists
        {
            get
            {
                // This set holds the TaskList entities loaded by GanttTaskQuery. The records
                // loaded for different plans or identifiers accumulate here until the context
                // drops them.
                return this.EntityContainer.GetEntitySet<TaskList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpActivity"/> entities in the context.
        /// </summary>
        public EntitySet<EmpActivity> EmpActivities
        {
            get
            {
                // GetDefaultActivityQuery loads into this set. Loading it for several employees
                // leaves all of their activities in the set together.
                return this.EntityContainer.GetEntitySet<EmpActivity>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessTaskApprover"/> entities in the context.
        /// </summary>
        public EntitySet<RessTaskApprover> RessTaskApprovers
        {
            get
            {
                // Only GetGeneralTaskApproverQuery returns RessTaskApprover. Loads made for
                // different jobs are kept side by side in this set.
                return this.EntityContainer.GetEntitySet<RessTaskApprover>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompHoli"/> entities in the context.
        /// </summary>
        public EntitySet<CompHoli> CompHolis
        {
            get
            {
                // Only GetHolidayListQuery fills this set. Holidays loaded for one job stay here
                // after a load for another job, until they are removed or replaced by identity.
                return this.EntityContainer.GetEntitySet<CompHoli>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPlanBookingStatus"/> entities in the context.
        /// </summary>
        public EntitySet<JobPlanBookingStatus> JobPlanBookingStatus
        {
            get
            {
                // GetJobPlanBookingStatusByPlanIdQuery fills this set, and planId may be null on
                // that query.
                return this.EntityContainer.GetEntitySet<JobPlanBookingStatus>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPlanTimeEntrySeqDataList"/> entities in the context.
        /// </summary>
        public EntitySet<JobPlanTimeEntrySeqDataList> JobPlanTimeEntrySeqDataLists
        {
            get
            {
                // getJobPlanTimeEntrySeqDataListQuery fills this set, one load per job.
                return this.EntityContainer.GetEntitySet<JobPlanTimeEntrySeqDataList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tasksDDN"/> entities in the context.
        /// </summary>
        public EntitySet<tasksDDN> tasksDDNs
        {
            get
            {
                // The set is named after the tasksDDN type, with an s appended.
                // getJobPlanTimeEntryTasksQuery fills it.
                return this.EntityContainer.GetEntitySet<tasksDDN>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PlanSaleSum"/> entities in the context.
        /// </summary>
        public EntitySet<PlanSaleSum> PlanSaleSums
        {
            get
            {
                // GetJobPlanTotalPriceInfoQuery fills this set. That query cannot be composed, so
                // the client cannot filter or sort it on the server side.
                return this.EntityContainer.GetEntitySet<PlanSaleSum>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobResourceListResult"/> entities in the context.
        /// </summary>
        public EntitySet<GetJobResourceListResult> GetJobResourceListResults
        {
            get
            {
                // GetJobResourcesQuery fills this set. Results loaded with different jobId,
                // scopeId or hideJobTeamMembers values merge here, so the set does not reflect the
                // filter of any single load.
                return this.EntityContainer.GetEntitySet<GetJobResourceListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobTeamListResult"/> entities in the context.
        /// </summary>
        public EntitySet<GetJobTeamListResult> GetJobTeamListResults
        {
            get
            {
                // Both GetJobTeamList2Query and GetJobTeamListExQuery load GetJobTeamListResult.
                // Results from both queries, and for every job, end up in this one set. Entities
                // with the same identity are merged rather than duplicated.
                return this.EntityContainer.GetEntitySet<GetJobTeamListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities in the context.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            get
            {
                // Several queries return Ress: GetRess, GetRessActive,
                // GetRessEmployeesAndContacts, GetJobTeamResources and GetTaskBookedByRess. All of
                // them fill this single set. For example, after GetRessQuery and then
                // GetRessActiveQuery, the set still holds the resources that are not active.
                // Reading "only the active ones" from this set is therefore wrong; use the result
                // of the load instead.
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskPh"/> entities in the context.
        /// </summary>
        public EntitySet<TaskPh> TaskPhs
        {
            get
            {
                // GetPhaseList2Query fills this set. Phases of every plan loaded so far are mixed
                // together here.
                return this.EntityContainer.GetEntitySet<TaskPh>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetPlanBookingForecastResult"/> entities in the context.
        /// </summary>
        public EntitySet<GetPlanBookingForecastResult> GetPlanBookingForecastResults
        {
            get
            {
                // GetPlanBookingForecastQuery fills this set, one load per plan.
                return this.EntityContainer.GetEntitySet<GetPlanBookingForecastResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPlan2"/> entities in the context.
        /// </summary>
        public EntitySet<JobPlan2> JobPlan2s
        {
            get
            {
                // GetPlanListQuery fills this set with JobPlan2 entities. The set is separate from
                // the JobPlans set.
                return this.EntityContainer.GetEntitySet<JobPlan2>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetResourceListNotInJobTeamResult"/> entities in the context.
        /// </summary>
        public EntitySet<GetResourceListNotInJobTeamResult> GetResourceListNotInJobTeamResults
        {
            get
            {
                // GetResourceListNotInJobTeamQuery fills this set. The records stay here after the
                // job team changes, until they are reloaded or removed.
                return this.EntityContainer.GetEntitySet<GetResourceListNotInJobTeamResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourcesSchedulingEnabled"/> entities in the context.
        /// </summary>
        public EntitySet<ResourcesSchedulingEnabled> ResourcesSchedulingEnableds
        {
            get
            {
                // GetResourcesSchedulingEnabledQuery fills this set. That query takes no
                // parameters.
                return this.EntityContainer.GetEntitySet<ResourcesSchedulingEnabled>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Emp"/> entities in the context.
        /// </summary>
        public EntitySet<Emp> Emps
        {
            get
            {
                // GetResponsibleListQuery fills this set, and jobId may be null on that query.
                return this.EntityContainer.GetEntitySet<Emp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysTeam"/> entities in the context.
        /// </summary>
        public EntitySet<SysTeam> SysTeams
        {
            get
            {
                // GetSysTeamListQuery fills this set.
                return this.EntityContainer.GetEntitySet<SysTeam>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Tag"/> entities in the context.
        /// </summary>
        public EntitySet<Tag> Tags
        {
            get
            {
                // GetTagListQuery fills this set. Tag references for tasks are kept apart, in
                // TagRefs.
                return this.EntityContainer.GetEntitySet<Tag>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TagRef"/> entities in the context.
        /// </summary>
        public EntitySet<TagRef> TagRefs
        {
            get
            {
                // GetTagRefListQuery fills this set, one load per task. References of every task
                // loaded so far accumulate here.
                return this.EntityContainer.GetEntitySet<TagRef>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskColor"/> entities in the context.
        /// </summary>
        public EntitySet<TaskColor> TaskColors
        {
            get
            {
                // GetTaskColorQuery fills this set.
                return this.EntityContainer.GetEntitySet<TaskColor>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetTaskManualHourAllocationListResult"/> entities in the context.
        /// </summary>
        public EntitySet<GetTaskManualHourAllocationListResult> GetTaskManualHourAllocationListResults
        {
            get
            {
                // GetTaskManualHourAllocationListQuery fills this set. Loads made for different
                // date ranges and view settings merge here.
                return this.EntityContainer.GetEntitySet<GetTaskManualHourAllocationListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskRe"/> entities in the context.
        /// </summary>
        public EntitySet<TaskRe> TaskRes
        {
            get
            {
                // GetTaskResQuery fills this set. That query takes no parameters.
                return this.EntityContainer.GetEntitySet<TaskRe>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskResourceDayBooking"/> entities in the context.
        /// </summary>
        public EntitySet<TaskResourceDayBooking> TaskResourceDayBookings
        {
            get
            {
                // GetTaskResourceDayBookingQuery fills this set, one load per task.
                return this.EntityContainer.GetEntitySet<TaskResourceDayBooking>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskStatus"/> entities in the context.
        /// </summary>
        public EntitySet<TaskStatus> TaskStatus
        {
            get
            {
                // getTaskStatusQuery fills this set. The property has the same name as its element
                // type.
                return this.EntityContainer.GetEntitySet<TaskStatus>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeReg"/> entities in the context.
        /// </summary>
        public EntitySet<TimeReg> TimeRegs
        {
            get
            {
                // getTimeRegQuery fills this set, one load per job.
                return this.EntityContainer.GetEntitySet<TimeReg>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPlanResourceBookingView"/> entities in the context.
        /// </summary>
        public EntitySet<JobPlanResourceBookingView> JobPlanResourceBookingViews
        {
            get
            {
                // None of the query methods here returns this type. The set is filled only by
                // queries built elsewhere, or by entities attached directly.
                return this.EntityContainer.GetEntitySet<JobPlanResourceBookingView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPlan"/> entities in the context.
        /// </summary>
        public EntitySet<JobPlan> JobPlans
        {
            get
            {
                // None of the query methods here returns JobPlan. The set is separate from
                // JobPlan2s.
                return this.EntityContainer.GetEntitySet<JobPlan>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskResEx"/> entities in the context.
        /// </summary>
        public EntitySet<TaskResEx> TaskResExes
        {
            get
            {
                // None of the query methods here returns TaskResEx.
                return this.EntityContainer.GetEntitySet<TaskResEx>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Task"/> entities in the context.
        /// </summary>
        public EntitySet<Task> Tasks
        {
            get
            {
                // None of the query methods here returns Task. The Gantt data loads as TaskList
                // instead.
                return this.EntityContainer.GetEntitySet<Task>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TableChangeLogTaskResView"/> entities in the context.
        /// </summary>
        public EntitySet<TableChangeLogTaskResView> TableChangeLogTaskResViews
        {
            get
            {
                // None of the query methods here returns this view type.
                return this.EntityContainer.GetEntitySet<TableChangeLogTaskResView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskJournalNoteView"/> entities in the context.
        /// </summary>
        public EntitySet<TaskJournalNoteView> TaskJournalNoteViews
        {
            get
            {
                // None of the query methods here returns this view type.
                return this.EntityContainer.GetEntitySet<TaskJournalNoteView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskResBookingApprovalView"/> entities in the context.
        /// </summary>
        public EntitySet<TaskResBookingApprovalView> TaskResBookingApprovalViews
        {
            get
            {
                // None of the query methods here returns this view type.
                return this.EntityContainer.GetEntitySet<TaskResBookingApprovalView>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the Allocation List method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> AllocationListQuery()
        {
            // ValidateMethod checks the call against the contract method with this name. That
            // method carries the validation attributes, so the name must stay in step with the
            // method name. Passing null means there are no parameters to check.
            this.ValidateMethod("AllocationListQuery", null);
            // The arguments of CreateQuery are the service operation name, the parameters,
            // hasSideEffects and isComposable. Passing false for hasSideEffects lets the query go
            // out as a plain read. Passing true for isComposable lets callers add Where, OrderBy,
            // Skip and Take, which the server then applies.
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("AllocationList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the CategoryList method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> CategoryListQuery()
        {
            this.ValidateMethod("CategoryListQuery", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("CategoryList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TaskList}"/> to query <see cref="TaskList"/> entities using the Gantt Task method.
        /// </summary>
        public EntityQuery<TaskList> GanttTaskQuery(int planId, string identifier)
        {
            // The dictionary keys are sent as the operation's parameter names. They must match the
            // server method's parameter names exactly, including case, or the call fails.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("identifier", identifier);
            // Validation runs on the client before any request is made. A parameter that breaks a
            // validation rule throws here, and nothing is sent.
            this.ValidateMethod("GanttTaskQuery", parameters);
            // The entities returned by this query load into TaskLists.
            return base.CreateQuery<TaskList>("GanttTask", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the GetAct method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetActQuery()
        {
            this.ValidateMethod("GetActQuery", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetAct", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the GetApprovedList method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetApprovedListQuery()
        {
            this.ValidateMethod("GetApprovedListQuery", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetApprovedList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the Get Booking List method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetBookingListQuery()
        {
            this.ValidateMethod("GetBookingListQuery", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetBookingList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EmpActivity}"/> to query <see cref="EmpActivity"/> entities using the GetDefaultActivity method.
        /// </summary>
        public EntityQuery<EmpActivity> GetDefaultActivityQuery(int empId)
        {
            // empId is a non-nullable int, so it is always sent with a value. Zero is passed on as
            // it is.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetDefaultActivityQuery", parameters);
            return base.CreateQuery<EmpActivity>("GetDefaultActivity", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessTaskApprover}"/> to query <see cref="RessTaskApprover"/> entities using the GetGeneralTaskApprover method.
        /// </summary>
        public EntityQuery<RessTaskApprover> GetGeneralTaskApproverQuery(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetGeneralTaskApproverQuery", parameters);
            // The results merge into RessTaskApprovers.
            return base.CreateQuery<RessTaskApprover>("GetGeneralTaskApprover", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CompHoli}"/> to query <see cref="CompHoli"/> entities using the GetHolidayList method.
        /// </summary>
        public EntityQuery<CompHoli> GetHolidayListQuery(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetHolidayListQuery", parameters);
            // Holidays for each job are loaded separately, but they are all held in the one
            // CompHolis set.
            return base.CreateQuery<CompHoli>("GetHolidayList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the GetJobList method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetJobListQuery()
        {
            this.ValidateMethod("GetJobListQuery", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetJobList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the GetJobList2 method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetJobList2Query()
        {
            this.ValidateMethod("GetJobList2Query", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetJobList2", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobPlanBookingStatus}"/> to query <see cref="JobPlanBookingStatus"/> entities using the GetJobPlanBookingStatusByPlanId method.
        /// </summary>
        public EntityQuery<JobPlanBookingStatus> GetJobPlanBookingStatusByPlanIdQuery(Nullable<int> planId)
        {
            // planId is nullable and is added even when null. The server operation receives a null
            // planId rather than a missing parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetJobPlanBookingStatusByPlanIdQuery", parameters);
            return base.CreateQuery<JobPlanBookingStatus>("GetJobPlanBookingStatusByPlanId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobPlanTimeEntrySeqDataList}"/> to query <see cref="JobPlanTimeEntrySeqDataList"/> entities using the getJobPlanTimeEntrySeqDataList method.
        /// </summary>
        public EntityQuery<JobPlanTimeEntrySeqDataList> getJobPlanTimeEntrySeqDataListQuery(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("getJobPlanTimeEntrySeqDataListQuery", parameters);
            // The operation name starts with a lower-case letter, and the name checked by
            // ValidateMethod must keep exactly that spelling.
            return base.CreateQuery<JobPlanTimeEntrySeqDataList>("getJobPlanTimeEntrySeqDataList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{tasksDDN}"/> to query <see cref="tasksDDN"/> entities using the getJobPlanTimeEntryTasks method.
        /// </summary>
        public EntityQuery<tasksDDN> getJobPlanTimeEntryTasksQuery(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("getJobPlanTimeEntryTasksQuery", parameters);
            return base.CreateQuery<tasksDDN>("getJobPlanTimeEntryTasks", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PlanSaleSum}"/> to query <see cref="PlanSaleSum"/> entities using the GetJobPlanTotalPriceInfo method.
        /// </summary>
        public EntityQuery<PlanSaleSum> GetJobPlanTotalPriceInfoQuery(Nullable<int> planId)
        {
            // planId may be null, and null is passed through to the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetJobPlanTotalPriceInfoQuery", parameters);
            // This is the only query here with isComposable set to false. Adding Where, OrderBy,
            // Skip or Take to the returned query fails when it is loaded. To narrow the results,
            // filter them after loading.
            return base.CreateQuery<PlanSaleSum>("GetJobPlanTotalPriceInfo", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobResourceListResult}"/> to query <see cref="GetJobResourceListResult"/> entities using the GetJobResources method.
        /// </summary>
        public EntityQuery<GetJobResourceListResult> GetJobResourcesQuery(Nullable<int> jobId, Nullable<int> scopeId, bool hideJobTeamMembers)
        {
            // jobId and scopeId may be null and are sent as null. hideJobTeamMembers is always
            // sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("scopeId", scopeId);
            parameters.Add("hideJobTeamMembers", hideJobTeamMembers);
            // All three keys must be present, because the server method is matched by its full
            // parameter list.
            this.ValidateMethod("GetJobResourcesQuery", parameters);
            return base.CreateQuery<GetJobResourceListResult>("GetJobResources", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the GetJobTeamList method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetJobTeamListQuery(int jobId)
        {
            // This returns PickList, which differs from GetJobTeamList2Query and
            // GetJobTeamListExQuery. The results merge into the shared PickLists set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobTeamListQuery", parameters);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetJobTeamList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobTeamListResult}"/> to query <see cref="GetJobTeamListResult"/> entities using the GetJobTeamList2 method.
        /// </summary>
        public EntityQuery<GetJobTeamListResult> GetJobTeamList2Query(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobTeamList2Query", parameters);
            // This shares GetJobTeamListResults with GetJobTeamListExQuery.
            return base.CreateQuery<GetJobTeamListResult>("GetJobTeamList2", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobTeamListResult}"/> to query <see cref="GetJobTeamListResult"/> entities using the GetJobTeamListEx method.
        /// </summary>
        public EntityQuery<GetJobTeamListResult> GetJobTeamListExQuery(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobTeamListExQuery", parameters);
            // This shares GetJobTeamListResults with GetJobTeamList2Query.
            return base.CreateQuery<GetJobTeamListResult>("GetJobTeamListEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities using the GetJobTeamResources method.
        /// </summary>
        public EntityQuery<Ress> GetJobTeamResourcesQuery(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobTeamResourcesQuery", parameters);
            // The Ress entities returned for the job team merge into the same Resses set as every
            // other resource query.
            return base.CreateQuery<Ress>("GetJobTeamResources", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the GetPhaseList method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetPhaseListQuery(int planId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetPhaseListQuery", parameters);
            // This returns PickList and merges into PickLists. GetPhaseList2Query returns TaskPh
            // entities for the same plan.
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetPhaseList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TaskPh}"/> to query <see cref="TaskPh"/> entities using the GetPhaseList2 method.
        /// </summary>
        public EntityQuery<TaskPh> GetPhaseList2Query(int planId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetPhaseList2Query", parameters);
            return base.CreateQuery<TaskPh>("GetPhaseList2", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the GetPhaseListForPortal method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetPhaseListForPortalQuery(int planId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetPhaseListForPortalQuery", parameters);
            // The results merge into PickLists together with the other pick lists. Nothing in the
            // set marks them as portal phases.
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetPhaseListForPortal", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetPlanBookingForecastResult}"/> to query <see cref="GetPlanBookingForecastResult"/> entities using the GetPlanBookingForecast method.
        /// </summary>
        public EntityQuery<GetPlanBookingForecastResult> GetPlanBookingForecastQuery(int planId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetPlanBookingForecastQuery", parameters);
            return base.CreateQuery<GetPlanBookingForecastResult>("GetPlanBookingForecast", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobPlan2}"/> to query <see cref="JobPlan2"/> entities using the GetPlanList method.
        /// </summary>
        public EntityQuery<JobPlan2> GetPlanListQuery(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetPlanListQuery", parameters);
            // The results load as JobPlan2, not JobPlan.
            return base.CreateQuery<JobPlan2>("GetPlanList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the GetPriorityList method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetPriorityListQuery()
        {
            this.ValidateMethod("GetPriorityListQuery", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetPriorityList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetResourceListNotInJobTeamResult}"/> to query <see cref="GetResourceListNotInJobTeamResult"/> entities using the GetResourceListNotInJobTeam method.
        /// </summary>
        public EntityQuery<GetResourceListNotInJobTeamResult> GetResourceListNotInJobTeamQuery(Nullable<int> jobId)
        {
            // jobId may be null and is sent as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetResourceListNotInJobTeamQuery", parameters);
            return base.CreateQuery<GetResourceListNotInJobTeamResult>("GetResourceListNotInJobTeam", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ResourcesSchedulingEnabled}"/> to query <see cref="ResourcesSchedulingEnabled"/> entities using the GetResourcesSchedulingEnabled method.
        /// </summary>
        public EntityQuery<ResourcesSchedulingEnabled> GetResourcesSchedulingEnabledQuery()
        {
            this.ValidateMethod("GetResourcesSchedulingEnabledQuery", null);
            return base.CreateQuery<ResourcesSchedulingEnabled>("GetResourcesSchedulingEnabled", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Emp}"/> to query <see cref="Emp"/> entities using the GetResponsibleList method.
        /// </summary>
        public EntityQuery<Emp> GetResponsibleListQuery(Nullable<int> jobId)
        {
            // jobId may be null and is sent as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetResponsibleListQuery", parameters);
            return base.CreateQuery<Emp>("GetResponsibleList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities using the GetRess method.
        /// </summary>
        public EntityQuery<Ress> GetRessQuery()
        {
            this.ValidateMethod("GetRessQuery", null);
            // Loading after GetRessActiveQuery adds to the same Resses set and does not remove
            // anything from it.
            return base.CreateQuery<Ress>("GetRess", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities using the GetRessActive method.
        /// </summary>
        public EntityQuery<Ress> GetRessActiveQuery()
        {
            this.ValidateMethod("GetRessActiveQuery", null);
            // The active filter applies only to what this load returns. Resources already in
            // Resses from other queries stay there.
            return base.CreateQuery<Ress>("GetRessActive", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities using the GetRessEmployeesAndContacts method.
        /// </summary>
        public EntityQuery<Ress> GetRessEmployeesAndContactsQuery()
        {
            this.ValidateMethod("GetRessEmployeesAndContactsQuery", null);
            return base.CreateQuery<Ress>("GetRessEmployeesAndContacts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the GetStatusList method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetStatusListQuery()
        {
            this.ValidateMethod("GetStatusListQuery", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetStatusList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysTeam}"/> to query <see cref="SysTeam"/> entities using the GetSysTeamList method.
        /// </summary>
        public EntityQuery<SysTeam> GetSysTeamListQuery()
        {
            this.ValidateMethod("GetSysTeamListQuery", null);
            return base.CreateQuery<SysTeam>("GetSysTeamList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Tag}"/> to query <see cref="Tag"/> entities using the GetTagList method.
        /// </summary>
        public EntityQuery<Tag> GetTagListQuery()
        {
            this.ValidateMethod("GetTagListQuery", null);
            return base.CreateQuery<Tag>("GetTagList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TagRef}"/> to query <see cref="TagRef"/> entities using the GetTagRefList method.
        /// </summary>
        public EntityQuery<TagRef> GetTagRefListQuery(int taskId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTagRefListQuery", parameters);
            return base.CreateQuery<TagRef>("GetTagRefList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities using the GetTaskBookedByRess method.
        /// </summary>
        public EntityQuery<Ress> GetTaskBookedByRessQuery(int taskId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTaskBookedByRessQuery", parameters);
            // These resources merge into Resses next to the resources loaded for other tasks or
            // jobs.
            return base.CreateQuery<Ress>("GetTaskBookedByRess", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TaskColor}"/> to query <see cref="TaskColor"/> entities using the GetTaskColor method.
        /// </summary>
        public EntityQuery<TaskColor> GetTaskColorQuery()
        {
            this.ValidateMethod("GetTaskColorQuery", null);
            return base.CreateQuery<TaskColor>("GetTaskColor", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetTaskManualHourAllocationListResult}"/> to query <see cref="GetTaskManualHourAllocationListResult"/> entities using the GetTaskManualHourAllocationList method.
        /// </summary>
        public EntityQuery<GetTaskManualHourAllocationListResult> GetTaskManualHourAllocationListQuery(Nullable<int> taskId, Nullable<System.DateTime> from, Nullable<System.DateTime> to, Nullable<int> viewPoint, Nullable<System.DateTime> viewFromDate)
        {
            // Every argument is nullable, and each is added even when null, so the server always
            // receives all five parameters. The keys "from" and "to" must match the server
            // parameter names.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("from", from);
            parameters.Add("to", to);
            parameters.Add("viewPoint", viewPoint);
            parameters.Add("viewFromDate", viewFromDate);
            this.ValidateMethod("GetTaskManualHourAllocationListQuery", parameters);
            // The results merge into GetTaskManualHourAllocationListResults. Loads made for
            // different ranges are not kept apart.
            return base.CreateQuery<GetTaskManualHourAllocationListResult>("GetTaskManualHourAllocationList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TaskRe}"/> to query <see cref="TaskRe"/> entities using the GetTaskRes method.
        /// </summary>
        public EntityQuery<TaskRe> GetTaskResQuery()
        {
            this.ValidateMethod("GetTaskResQuery", null);
            // With no parameters, this can return every TaskRe the server allows. Because the
            // query is composable, a Where or Take added by the caller is applied on the server.
            return base.CreateQuery<TaskRe>("GetTaskRes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TaskResourceDayBooking}"/> to query <see cref="TaskResourceDayBooking"/> entities using the GetTaskResourceDayBooking method.
        /// </summary>
        public EntityQuery<TaskResourceDayBooking> GetTaskResourceDayBookingQuery(int taskId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTaskResourceDayBookingQuery", parameters);
            return base.CreateQuery<TaskResourceDayBooking>("GetTaskResourceDayBooking", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TaskStatus}"/> to query <see cref="TaskStatus"/> entities using the getTaskStatus method.
        /// </summary>
        public EntityQuery<TaskStatus> getTaskStatusQuery(int taskId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("getTaskStatusQuery", parameters);
            // The operation name starts with a lower-case letter, and the name checked by
            // ValidateMethod keeps that spelling.
            return base.CreateQuery<TaskStatus>("getTaskStatus", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TaskUsers}"/> to query <see cref="TaskUsers"/> entities using the GetTaskUsers method.
        /// </summary>
        public EntityQuery<TaskUsers> GetTaskUsersQuery(int taskId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTaskUsersQuery", parameters);
            return base.CreateQuery<TaskUsers>("GetTaskUsers", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeReg}"/> to query <see cref="TimeReg"/> entities using the getTimeReg method.
        /// </summary>
        public EntityQuery<TimeReg> getTimeRegQuery(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("getTimeRegQuery", parameters);
            // The operation name starts with a lower-case letter. The results merge into TimeRegs.
            return base.CreateQuery<TimeReg>("getTimeReg", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WorkBook_Server_BusinessLogic_PickList}"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the GetUsersToAdd method.
        /// </summary>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetUsersToAddQuery(int taskId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetUsersToAddQuery", parameters);
            // The results merge into the shared PickLists set.
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetUsersToAdd", parameters, false, true);
        }
    }
}
