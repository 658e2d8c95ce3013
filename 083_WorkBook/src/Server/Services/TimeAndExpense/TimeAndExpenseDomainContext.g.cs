namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using TimeTariff = WorkBook.Server.Services.JobBook.Status.TimeTariff;


    /// <summary>
    /// Represents the DomainContext corresponding to the 'TimeAndExpenseDomainService' DomainService.
    /// 
    /// </summary>
    public sealed partial class TimeAndExpenseDomainContext : DomainContext {
        
        #region Extensibility Method Definitions
    
        /// <summary>
        /// Called when this instance is initialized.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeAndExpenseDomainContext"/> class.
        /// </summary>
        public TimeAndExpenseDomainContext() : 
                this(new WebDomainClient<ITimeAndExpenseDomainServiceContract>(new System.Uri("WorkBook-Server-Services-TimeAndExpense-TimeAndExpenseDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeAndExpenseDomainContext"/> class with the specified 'serviceUri'.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public TimeAndExpenseDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITimeAndExpenseDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeAndExpenseDomainContext"/> class using the specified
        /// <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to be used by the context.</param>
        public TimeAndExpenseDomainContext(DomainClient domainClient) : 
                base(domainClient) {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeTariff"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeTariff> TimeTariffs {
            get {
                return this.EntityContainer.GetEntitySet<TimeTariff>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Activity"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<Activity> Activities {
            get {
                return this.EntityContainer.GetEntitySet<Activity>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="LanguageActivity"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<LanguageActivity> LanguageActivities {
            get {
                return this.EntityContainer.GetEntitySet<LanguageActivity>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskListAllowTimeEntry2"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TaskListAllowTimeEntry2> TaskListAllowTimeEntry2s {
            get {
                return this.EntityContainer.GetEntitySet<TaskListAllowTimeEntry2>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Comp1"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<Comp1> Comp1s {
            get {
                return this.EntityContainer.GetEntitySet<Comp1>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegCust"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeRegCust> TimeRegCusts {
            get {
                return this.EntityContainer.GetEntitySet<TimeRegCust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetCustJobListForTimeEntryResult"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<GetCustJobListForTimeEntryResult> GetCustJobListForTimeEntryResults {
            get {
                return this.EntityContainer.GetEntitySet<GetCustJobListForTimeEntryResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DashboardTimeEntryStatusLast30Day"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<DashboardTimeEntryStatusLast30Day> DashboardTimeEntryStatusLast30Days {
            get {
                return this.EntityContainer.GetEntitySet<DashboardTimeEntryStatusLast30Day>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Employee"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<Employee> Employees {
            get {
                return this.EntityContainer.GetEntitySet<Employee>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="BookingHrsEst"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<BookingHrsEst> BookingHrsEsts {
            get {
                return this.EntityContainer.GetEntitySet<BookingHrsEst>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobListForTimeEntryResult"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<GetJobListForTimeEntryResult> GetJobListForTimeEntryResults {
            get {
                return this.EntityContainer.GetEntitySet<GetJobListForTimeEntryResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPlan"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<JobPlan> JobPlans {
            get {
                return this.EntityContainer.GetEntitySet<JobPlan>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPlanSimple"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<JobPlanSimple> JobPlanSimples {
            get {
                return this.EntityContainer.GetEntitySet<JobPlanSimple>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobTaskListForTimeEntryResult"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<GetJobTaskListForTimeEntryResult> GetJobTaskListForTimeEntryResults {
            get {
                return this.EntityContainer.GetEntitySet<GetJobTaskListForTimeEntryResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobTreeViewAddJobEntryResult"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<GetJobTreeViewAddJobEntryResult> GetJobTreeViewAddJobEntryResults {
            get {
                return this.EntityContainer.GetEntitySet<GetJobTreeViewAddJobEntryResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PersonalExpenseStatusResult"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<PersonalExpenseStatusResult> PersonalExpenseStatusResults {
            get {
                return this.EntityContainer.GetEntitySet<PersonalExpenseStatusResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskPh"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TaskPh> TaskPhs {
            get {
                return this.EntityContainer.GetEntitySet<TaskPh>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetPlanTaskListForTimeEntryResult"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<GetPlanTaskListForTimeEntryResult> GetPlanTaskListForTimeEntryResults {
            get {
                return this.EntityContainer.GetEntitySet<GetPlanTaskListForTimeEntryResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PlanTask"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<PlanTask> PlanTasks {
            get {
                return this.EntityContainer.GetEntitySet<PlanTask>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="QuickTimeEntryInfo"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<QuickTimeEntryInfo> QuickTimeEntryInfos {
            get {
                return this.EntityContainer.GetEntitySet<QuickTimeEntryInfo>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegRejectedOpenEntry"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeRegRejectedOpenEntry> TimeRegRejectedOpenEntries {
            get {
                return this.EntityContainer.GetEntitySet<TimeRegRejectedOpenEntry>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResAccessJobListWithActiveTask"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<ResAccessJobListWithActiveTask> ResAccessJobListWithActiveTasks {
            get {
                return this.EntityContainer.GetEntitySet<ResAccessJobListWithActiveTask>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResCapProfile"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<ResCapProfile> ResCapProfiles {
            get {
                return this.EntityContainer.GetEntitySet<ResCapProfile>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SystemTaskColor"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<SystemTaskColor> SystemTaskColors {
            get {
                return this.EntityContainer.GetEntitySet<SystemTaskColor>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskListUser"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TaskListUser> TaskListUsers {
            get {
                return this.EntityContainer.GetEntitySet<TaskListUser>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskPhase"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TaskPhase> TaskPhases {
            get {
                return this.EntityContainer.GetEntitySet<TaskPhase>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskRe"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TaskRe> TaskRes {
            get {
                return this.EntityContainer.GetEntitySet<TaskRe>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Task"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<Task> Tasks {
            get {
                return this.EntityContainer.GetEntitySet<Task>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegUltraSimple"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeRegUltraSimple> TimeRegUltraSimples {
            get {
                return this.EntityContainer.GetEntitySet<TimeRegUltraSimple>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeEntryCustomerListWithActiveJob"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeEntryCustomerListWithActiveJob> TimeEntryCustomerListWithActiveJobs {
            get {
                return this.EntityContainer.GetEntitySet<TimeEntryCustomerListWithActiveJob>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetTimeEntryDetailsResult"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<GetTimeEntryDetailsResult> GetTimeEntryDetailsResults {
            get {
                return this.EntityContainer.GetEntitySet<GetTimeEntryDetailsResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeEntrySummaryEmployeeAndTotal"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeEntrySummaryEmployeeAndTotal> TimeEntrySummaryEmployeeAndTotals {
            get {
                return this.EntityContainer.GetEntitySet<TimeEntrySummaryEmployeeAndTotal>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegAddJobList"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeRegAddJobList> TimeRegAddJobLists {
            get {
                return this.EntityContainer.GetEntitySet<TimeRegAddJobList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegDayApprove"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeRegDayApprove> TimeRegDayApproves {
            get {
                return this.EntityContainer.GetEntitySet<TimeRegDayApprove>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegDaySummaryList"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeRegDaySummaryList> TimeRegDaySummaryLists {
            get {
                return this.EntityContainer.GetEntitySet<TimeRegDaySummaryList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegFavourite"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeRegFavourite> TimeRegFavourites {
            get {
                return this.EntityContainer.GetEntitySet<TimeRegFavourite>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeReg"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeReg> TimeRegs {
            get {
                return this.EntityContainer.GetEntitySet<TimeReg>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegHeader"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeRegHeader> TimeRegHeaders {
            get {
                return this.EntityContainer.GetEntitySet<TimeRegHeader>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRoundHour"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeRoundHour> TimeRoundHours {
            get {
                return this.EntityContainer.GetEntitySet<TimeRoundHour>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegWeekEdit"/> entities that can be retrieved using this context.  See the
        /// associated <see cref="EntitySet"/> class for more information.
        /// </summary>
        public EntitySet<TimeRegWeekEdit> TimeRegWeekEdits {
            get {
                return this.EntityContainer.GetEntitySet<TimeRegWeekEdit>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeTariff}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<TimeTariff> GetActiveTimeTariffQuery() {
            this.ValidateMethod("GetActiveTimeTariffQuery", null);
            return this.CreateQuery<TimeTariff>("GetActiveTimeTariff", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{Activity}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<Activity> GetActivitiesQuery() {
            this.ValidateMethod("GetActivitiesQuery", null);
            return this.CreateQuery<Activity>("GetActivities", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{LanguageActivity}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<LanguageActivity> GetActivitiesFilterByAllowExpRegQuery() {
            this.ValidateMethod("GetActivitiesFilterByAllowExpRegQuery", null);
            return this.CreateQuery<LanguageActivity>("GetActivitiesFilterByAllowExpReg", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TaskListAllowTimeEntry2}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="jobid">The value for the 'jobid' parameter of the query.</param>
        public EntityQuery<TaskListAllowTimeEntry2> GetAllowedTasksQuery(int jobid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobid", jobid);
            this.ValidateMethod("GetAllowedTasksQuery", parameters);
            return this.CreateQuery<TaskListAllowTimeEntry2>("GetAllowedTasks", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{Comp1}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<Comp1> GetCompaniesQuery() {
            this.ValidateMethod("GetCompaniesQuery", null);
            return this.CreateQuery<Comp1>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRegCust}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="resid">The value for the 'resid' parameter of the query.</param>
        public EntityQuery<TimeRegCust> GetCustQuery(int resid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resid", resid);
            this.ValidateMethod("GetCustQuery", parameters);
            return this.CreateQuery<TimeRegCust>("GetCust", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{GetCustJobListForTimeEntryResult}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="custId">The value for the 'custId' parameter of the query.</param>
        public EntityQuery<GetCustJobListForTimeEntryResult> GetCustJobListForTimeEntryQuery(int custId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetCustJobListForTimeEntryQuery", parameters);
            return this.CreateQuery<GetCustJobListForTimeEntryResult>("GetCustJobListForTimeEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{DashboardTimeEntryStatusLast30Day}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<DashboardTimeEntryStatusLast30Day> GetDashboardTimeEntryStatusLast30DayQuery() {
            this.ValidateMethod("GetDashboardTimeEntryStatusLast30DayQuery", null);
            return this.CreateQuery<DashboardTimeEntryStatusLast30Day>("GetDashboardTimeEntryStatusLast30Day", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{Employee}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<Employee> GetEmployeesQuery() {
            this.ValidateMethod("GetEmployeesQuery", null);
            return this.CreateQuery<Employee>("GetEmployees", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{BookingHrsEst}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="recid">The value for the 'recid' parameter of the query.</param>
        public EntityQuery<BookingHrsEst> GetEstimateTimeToCompletionQuery(int recid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recid", recid);
            this.ValidateMethod("GetEstimateTimeToCompletionQuery", parameters);
            return this.CreateQuery<BookingHrsEst>("GetEstimateTimeToCompletion", parameters, false, false);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{GetJobListForTimeEntryResult}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<GetJobListForTimeEntryResult> GetJobListForTimeEntryQuery() {
            this.ValidateMethod("GetJobListForTimeEntryQuery", null);
            return this.CreateQuery<GetJobListForTimeEntryResult>("GetJobListForTimeEntry", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{JobPlan}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<JobPlan> GetJobPlansQuery() {
            this.ValidateMethod("GetJobPlansQuery", null);
            return this.CreateQuery<JobPlan>("GetJobPlans", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{JobPlanSimple}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter of the query.</param>
        public EntityQuery<JobPlanSimple> GetJobPlanSimpleListQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobPlanSimpleListQuery", parameters);
            return this.CreateQuery<JobPlanSimple>("GetJobPlanSimpleList", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{GetJobTaskListForTimeEntryResult}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="JobId">The value for the 'JobId' parameter of the query.</param>
        public EntityQuery<GetJobTaskListForTimeEntryResult> GetJobTaskListForTimeEntryQuery(int JobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("JobId", JobId);
            this.ValidateMethod("GetJobTaskListForTimeEntryQuery", parameters);
            return this.CreateQuery<GetJobTaskListForTimeEntryResult>("GetJobTaskListForTimeEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{GetJobTreeViewAddJobEntryResult}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the query.</param>
        /// <param name="entryType">The value for the 'entryType' parameter of the query.</param>
        /// <param name="scope">The value for the 'scope' parameter of the query.</param>
        public EntityQuery<GetJobTreeViewAddJobEntryResult> GetJobTreeViewAddJobEntryQuery(int resourceId, int entryType, int scope) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("entryType", entryType);
            parameters.Add("scope", scope);
            this.ValidateMethod("GetJobTreeViewAddJobEntryQuery", parameters);
            return this.CreateQuery<GetJobTreeViewAddJobEntryResult>("GetJobTreeViewAddJobEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{LanguageActivity}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<LanguageActivity> GetLanguageActivitiesQuery() {
            this.ValidateMethod("GetLanguageActivitiesQuery", null);
            return this.CreateQuery<LanguageActivity>("GetLanguageActivities", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{PersonalExpenseStatusResult}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the query.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter of the query.</param>
        /// <param name="showStatus">The value for the 'showStatus' parameter of the query.</param>
        public EntityQuery<PersonalExpenseStatusResult> GetPersonalExpenseStatusQuery(int resourceId, Nullable<System.DateTime> fromDate, int showStatus) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("showStatus", showStatus);
            this.ValidateMethod("GetPersonalExpenseStatusQuery", parameters);
            return this.CreateQuery<PersonalExpenseStatusResult>("GetPersonalExpenseStatus", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TaskPh}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="planId">The value for the 'planId' parameter of the query.</param>
        public EntityQuery<TaskPh> GetPhsListFromPlanForTimeEntryQuery(int planId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetPhsListFromPlanForTimeEntryQuery", parameters);
            return this.CreateQuery<TaskPh>("GetPhsListFromPlanForTimeEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{GetPlanTaskListForTimeEntryResult}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="planId">The value for the 'planId' parameter of the query.</param>
        public EntityQuery<GetPlanTaskListForTimeEntryResult> GetPlanTaskListForTimeEntryQuery(int planId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetPlanTaskListForTimeEntryQuery", parameters);
            return this.CreateQuery<GetPlanTaskListForTimeEntryResult>("GetPlanTaskListForTimeEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{PlanTask}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<PlanTask> GetPlanTasksQuery() {
            this.ValidateMethod("GetPlanTasksQuery", null);
            return this.CreateQuery<PlanTask>("GetPlanTasks", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{QuickTimeEntryInfo}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="employeeId">The value for the 'employeeId' parameter of the query.</param>
        /// <param name="regDate">The value for the 'regDate' parameter of the query.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the query.</param>
        /// <param name="taskId">The value for the 'taskId' parameter of the query.</param>
        public EntityQuery<QuickTimeEntryInfo> GetQuickTimeEntryInfoQuery(int employeeId, System.DateTime regDate, int jobId, Nullable<int> taskId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("employeeId", employeeId);
            parameters.Add("regDate", regDate);
            parameters.Add("jobId", jobId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetQuickTimeEntryInfoQuery", parameters);
            return this.CreateQuery<QuickTimeEntryInfo>("GetQuickTimeEntryInfo", parameters, false, false);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRegRejectedOpenEntry}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the query.</param>
        public EntityQuery<TimeRegRejectedOpenEntry> GetRejectedOpenEntriesQuery(int resourceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetRejectedOpenEntriesQuery", parameters);
            return this.CreateQuery<TimeRegRejectedOpenEntry>("GetRejectedOpenEntries", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{ResAccessJobListWithActiveTask}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="resid">The value for the 'resid' parameter of the query.</param>
        public EntityQuery<ResAccessJobListWithActiveTask> GetResAccessJobListWithActiveTaskQuery(int resid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resid", resid);
            this.ValidateMethod("GetResAccessJobListWithActiveTaskQuery", parameters);
            return this.CreateQuery<ResAccessJobListWithActiveTask>("GetResAccessJobListWithActiveTask", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{ResCapProfile}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="resId">The value for the 'resId' parameter of the query.</param>
        /// <param name="validFrom">The value for the 'validFrom' parameter of the query.</param>
        public EntityQuery<ResCapProfile> GetResCapProfileQuery(Nullable<int> resId, Nullable<System.DateTime> validFrom) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("validFrom", validFrom);
            this.ValidateMethod("GetResCapProfileQuery", parameters);
            return this.CreateQuery<ResCapProfile>("GetResCapProfile", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{SystemTaskColor}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<SystemTaskColor> GetSystemTaskColorsQuery() {
            this.ValidateMethod("GetSystemTaskColorsQuery", null);
            return this.CreateQuery<SystemTaskColor>("GetSystemTaskColors", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{GetPlanTaskListForTimeEntryResult}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="planId">The value for the 'planId' parameter of the query.</param>
        /// <param name="phsId">The value for the 'phsId' parameter of the query.</param>
        public EntityQuery<GetPlanTaskListForTimeEntryResult> GetTaskListFromPhsAndPlanForTimeEntryQuery(int planId, int phsId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("phsId", phsId);
            this.ValidateMethod("GetTaskListFromPhsAndPlanForTimeEntryQuery", parameters);
            return this.CreateQuery<GetPlanTaskListForTimeEntryResult>("GetTaskListFromPhsAndPlanForTimeEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TaskListUser}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<TaskListUser> GetTaskListUserQuery() {
            this.ValidateMethod("GetTaskListUserQuery", null);
            return this.CreateQuery<TaskListUser>("GetTaskListUser", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TaskPhase}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<TaskPhase> GetTaskPhasesQuery() {
            this.ValidateMethod("GetTaskPhasesQuery", null);
            return this.CreateQuery<TaskPhase>("GetTaskPhases", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TaskRe}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="recId">The value for the 'recId' parameter of the query.</param>
        public EntityQuery<TaskRe> GetTaskResForTimeRegQuery(int recId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            this.ValidateMethod("GetTaskResForTimeRegQuery", parameters);
            return this.CreateQuery<TaskRe>("GetTaskResForTimeReg", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{Task}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of the query.</param>
        /// <param name="source">The value for the 'source' parameter of the query.</param>
        /// <param name="jobNameFilter">The value for the 'jobNameFilter' parameter of the query.</param>
        public EntityQuery<Task> GetTasksInTimeRegAddJobListQuery(Nullable<int> empId, int source, string jobNameFilter) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("source", source);
            parameters.Add("jobNameFilter", jobNameFilter);
            this.ValidateMethod("GetTasksInTimeRegAddJobListQuery", parameters);
            return this.CreateQuery<Task>("GetTasksInTimeRegAddJobList", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRegUltraSimple}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="taskId">The value for the 'taskId' parameter of the query.</param>
        public EntityQuery<TimeRegUltraSimple> GetTaskSummaryTotalQuery(int taskId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTaskSummaryTotalQuery", parameters);
            return this.CreateQuery<TimeRegUltraSimple>("GetTaskSummaryTotal", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeEntryCustomerListWithActiveJob}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<TimeEntryCustomerListWithActiveJob> GetTimeEntryCustomerListWithActiveJobViewQuery() {
            this.ValidateMethod("GetTimeEntryCustomerListWithActiveJobViewQuery", null);
            return this.CreateQuery<TimeEntryCustomerListWithActiveJob>("GetTimeEntryCustomerListWithActiveJobView", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{GetTimeEntryDetailsResult}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="recordId">The value for the 'recordId' parameter of the query.</param>
        public EntityQuery<GetTimeEntryDetailsResult> GetTimeEntryDetailsQuery(int recordId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recordId", recordId);
            this.ValidateMethod("GetTimeEntryDetailsQuery", parameters);
            return this.CreateQuery<GetTimeEntryDetailsResult>("GetTimeEntryDetails", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeEntrySummaryEmployeeAndTotal}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter of the query.</param>
        public EntityQuery<TimeEntrySummaryEmployeeAndTotal> GetTimeEntrySummaryEmployeeAndTotalQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetTimeEntrySummaryEmployeeAndTotalQuery", parameters);
            return this.CreateQuery<TimeEntrySummaryEmployeeAndTotal>("GetTimeEntrySummaryEmployeeAndTotal", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRegAddJobList}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<TimeRegAddJobList> GetTimeRegAddJobListsQuery() {
            this.ValidateMethod("GetTimeRegAddJobListsQuery", null);
            return this.CreateQuery<TimeRegAddJobList>("GetTimeRegAddJobLists", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRegDayApprove}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of the query.</param>
        public EntityQuery<TimeRegDayApprove> GetTimeRegDayApproveQuery(int empId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetTimeRegDayApproveQuery", parameters);
            return this.CreateQuery<TimeRegDayApprove>("GetTimeRegDayApprove", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRegDaySummaryList}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of the query.</param>
        public EntityQuery<TimeRegDaySummaryList> GetTimeRegDaySummaryListQuery(int empId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetTimeRegDaySummaryListQuery", parameters);
            return this.CreateQuery<TimeRegDaySummaryList>("GetTimeRegDaySummaryList", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRegFavourite}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<TimeRegFavourite> GetTimeRegFavouriteQuery() {
            this.ValidateMethod("GetTimeRegFavouriteQuery", null);
            return this.CreateQuery<TimeRegFavourite>("GetTimeRegFavourite", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeReg}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="recid">The value for the 'recid' parameter of the query.</param>
        public EntityQuery<TimeReg> GetTimeRegForMissingTimeEntryQuery(int recid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recid", recid);
            this.ValidateMethod("GetTimeRegForMissingTimeEntryQuery", parameters);
            return this.CreateQuery<TimeReg>("GetTimeRegForMissingTimeEntry", parameters, false, false);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeReg}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="employeeId">The value for the 'employeeId' parameter of the query.</param>
        /// <param name="date">The value for the 'date' parameter of the query.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the query.</param>
        /// <param name="taskId">The value for the 'taskId' parameter of the query.</param>
        public EntityQuery<TimeReg> GetTimeRegForQuickEntryQuery(int employeeId, System.DateTime date, int jobId, Nullable<int> taskId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("employeeId", employeeId);
            parameters.Add("date", date);
            parameters.Add("jobId", jobId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTimeRegForQuickEntryQuery", parameters);
            return this.CreateQuery<TimeReg>("GetTimeRegForQuickEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeReg}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter of the query.</param>
        /// <param name="taskId">The value for the 'taskId' parameter of the query.</param>
        public EntityQuery<TimeReg> GetTimeRegForTaskListQuery(int userId, int taskId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTimeRegForTaskListQuery", parameters);
            return this.CreateQuery<TimeReg>("GetTimeRegForTaskList", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRegHeader}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter of the query.</param>
        /// <param name="firstDate">The value for the 'firstDate' parameter of the query.</param>
        public EntityQuery<TimeRegHeader> GetTimeRegHeaderQuery(int userId, System.DateTime firstDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("firstDate", firstDate);
            this.ValidateMethod("GetTimeRegHeaderQuery", parameters);
            return this.CreateQuery<TimeRegHeader>("GetTimeRegHeader", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeReg}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<TimeReg> GetTimeRegsQuery() {
            this.ValidateMethod("GetTimeRegsQuery", null);
            return this.CreateQuery<TimeReg>("GetTimeRegs", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeTariff}"/> that can be used to query this collection.
        /// </summary>
        public EntityQuery<TimeTariff> GetTimeTariffQuery() {
            this.ValidateMethod("GetTimeTariffQuery", null);
            return this.CreateQuery<TimeTariff>("GetTimeTariff", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeReg}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="taskId">The value for the 'taskId' parameter of the query.</param>
        public EntityQuery<TimeReg> GetTodoSideBarTimeRegInfoQuery(int taskId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTodoSideBarTimeRegInfoQuery", parameters);
            return this.CreateQuery<TimeReg>("GetTodoSideBarTimeRegInfo", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRoundHour}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="id">The value for the 'id' parameter of the query.</param>
        /// <param name="d1">The value for the 'd1' parameter of the query.</param>
        /// <param name="d2">The value for the 'd2' parameter of the query.</param>
        /// <param name="d3">The value for the 'd3' parameter of the query.</param>
        /// <param name="d4">The value for the 'd4' parameter of the query.</param>
        /// <param name="d5">The value for the 'd5' parameter of the query.</param>
        /// <param name="d6">The value for the 'd6' parameter of the query.</param>
        /// <param name="d7">The value for the 'd7' parameter of the query.</param>
        public EntityQuery<TimeRoundHour> RoundHoursQuery(int id, Nullable<decimal> d1, Nullable<decimal> d2, Nullable<decimal> d3, Nullable<decimal> d4, Nullable<decimal> d5, Nullable<decimal> d6, Nullable<decimal> d7) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("d1", d1);
            parameters.Add("d2", d2);
            parameters.Add("d3", d3);
            parameters.Add("d4", d4);
            parameters.Add("d5", d5);
            parameters.Add("d6", d6);
            parameters.Add("d7", d7);
            this.ValidateMethod("RoundHoursQuery", parameters);
            return this.CreateQuery<TimeRoundHour>("RoundHours", parameters, false, false);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRegWeekEdit}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of the query.</param>
        /// <param name="startDate">The value for the 'startDate' parameter of the query.</param>
        public EntityQuery<TimeRegWeekEdit> GetTimeRegWeekEditsQuery(int empId, string startDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("startDate", startDate);
            this.ValidateMethod("GetTimeRegWeekEditsQuery", parameters);
            return this.CreateQuery<TimeRegWeekEdit>("GetTimeRegWeekEdits", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRegWeekEdit}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="seqNo">The value for the 'seqNo' parameter of the query.</param>
        public EntityQuery<TimeRegWeekEdit> TimeRegCopySeqQuery(int seqNo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("seqNo", seqNo);
            this.ValidateMethod("TimeRegCopySeqQuery", parameters);
            return this.CreateQuery<TimeRegWeekEdit>("TimeRegCopySeq", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRegWeekEdit}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of the query.</param>
        /// <param name="copyDate">The value for the 'copyDate' parameter of the query.</param>
        /// <param name="newDate">The value for the 'newDate' parameter of the query.</param>
        public EntityQuery<TimeRegWeekEdit> CopyWeekQuery(int empId, string copyDate, string newDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("copyDate", copyDate);
            parameters.Add("newDate", newDate);
            this.ValidateMethod("CopyWeekQuery", parameters);
            return this.CreateQuery<TimeRegWeekEdit>("CopyWeek", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TimeRegAddJobList}"/> that can be used to query this collection.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of the query.</param>
        /// <param name="source">The value for the 'source' parameter of the query.</param>
        /// <param name="jobNameFilter">The value for the 'jobNameFilter' parameter of the query.</param>
        public EntityQuery<TimeRegAddJobList> TimeRegAddJobListQuery(Nullable<int> empId, int source, string jobNameFilter) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("source", source);
            parameters.Add("jobNameFilter", jobNameFilter);
            this.ValidateMethod("TimeRegAddJobListQuery", parameters);
            return this.CreateQuery<TimeRegAddJobList>("TimeRegAddJobList", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the AddNewTimeReg operation.
        /// </summary>
        /// <param name="header">The value for the 'header' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<TimeRegHeader> AddNewTimeReg(TimeRegHeader header, Action<InvokeOperation<TimeRegHeader>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("header", header);
            this.ValidateMethod("AddNewTimeReg", parameters);
            return this.InvokeOperation<TimeRegHeader>("AddNewTimeReg", typeof(TimeRegHeader), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddNewTimeReg operation.
        /// </summary>
        /// <param name="header">The value for the 'header' parameter of this operation.</param>
        public InvokeOperation<TimeRegHeader> AddNewTimeReg(TimeRegHeader header) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("header", header);
            this.ValidateMethod("AddNewTimeReg", parameters);
            return ((InvokeOperation<TimeRegHeader>)(this.InvokeOperation("AddNewTimeReg", typeof(TimeRegHeader), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ApprovalEnabled operation.
        /// </summary>
        /// <param name="refType">The value for the 'refType' parameter of this operation.</param>
        /// <param name="compId">The value for the 'compId' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<Nullable<bool>> ApprovalEnabled(int refType, int compId, Action<InvokeOperation<Nullable<bool>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("compId", compId);
            this.ValidateMethod("ApprovalEnabled", parameters);
            return this.InvokeOperation<Nullable<bool>>("ApprovalEnabled", typeof(Nullable<bool>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ApprovalEnabled operation.
        /// </summary>
        /// <param name="refType">The value for the 'refType' parameter of this operation.</param>
        /// <param name="compId">The value for the 'compId' parameter of this operation.</param>
        public InvokeOperation<Nullable<bool>> ApprovalEnabled(int refType, int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("compId", compId);
            this.ValidateMethod("ApprovalEnabled", parameters);
            return ((InvokeOperation<Nullable<bool>>)(this.InvokeOperation("ApprovalEnabled", typeof(Nullable<bool>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CheckJobHasTask operation.
        /// </summary>
        /// <param name="jobID">The value for the 'jobID' parameter of this operation.</param>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="source">The value for the 'source' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<bool> CheckJobHasTask(int jobID, Nullable<int> empId, int source, Action<InvokeOperation<bool>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            parameters.Add("empId", empId);
            parameters.Add("source", source);
            this.ValidateMethod("CheckJobHasTask", parameters);
            return this.InvokeOperation<bool>("CheckJobHasTask", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CheckJobHasTask operation.
        /// </summary>
        /// <param name="jobID">The value for the 'jobID' parameter of this operation.</param>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="source">The value for the 'source' parameter of this operation.</param>
        public InvokeOperation<bool> CheckJobHasTask(int jobID, Nullable<int> empId, int source) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            parameters.Add("empId", empId);
            parameters.Add("source", source);
            this.ValidateMethod("CheckJobHasTask", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("CheckJobHasTask", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of this operation.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of this operation.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CopyTimeReg operation.
        /// </summary>
        /// <param name="seqNo">The value for the 'seqNo' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<int> CopyTimeReg(int seqNo, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("seqNo", seqNo);
            this.ValidateMethod("CopyTimeReg", parameters);
            return this.InvokeOperation<int>("CopyTimeReg", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CopyTimeReg operation.
        /// </summary>
        /// <param name="seqNo">The value for the 'seqNo' parameter of this operation.</param>
        public InvokeOperation<int> CopyTimeReg(int seqNo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("seqNo", seqNo);
            this.ValidateMethod("CopyTimeReg", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("CopyTimeReg", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CopyTimeRegWeek operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="copyDate">The value for the 'copyDate' parameter of this operation.</param>
        /// <param name="newDate">The value for the 'newDate' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation CopyTimeRegWeek(Nullable<int> empId, System.DateTime copyDate, System.DateTime newDate, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("copyDate", copyDate);
            parameters.Add("newDate", newDate);
            this.ValidateMethod("CopyTimeRegWeek", parameters);
            return this.InvokeOperation("CopyTimeRegWeek", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CopyTimeRegWeek operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="copyDate">The value for the 'copyDate' parameter of this operation.</param>
        /// <param name="newDate">The value for the 'newDate' parameter of this operation.</param>
        public InvokeOperation CopyTimeRegWeek(Nullable<int> empId, System.DateTime copyDate, System.DateTime newDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("copyDate", copyDate);
            parameters.Add("newDate", newDate);
            this.ValidateMethod("CopyTimeRegWeek", parameters);
            return this.InvokeOperation("CopyTimeRegWeek", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CreateNewTimeRegTask operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of this operation.</param>
        /// <param name="newTask">The value for the 'newTask' parameter of this operation.</param>
        /// <param name="taskEndDate">The value for the 'taskEndDate' parameter of this operation.</param>
        /// <param name="hours">The value for the 'hours' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<int> CreateNewTimeRegTask(Nullable<int> empId, Nullable<int> jobId, string newTask, Nullable<System.DateTime> taskEndDate, decimal hours, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("jobId", jobId);
            parameters.Add("newTask", newTask);
            parameters.Add("taskEndDate", taskEndDate);
            parameters.Add("hours", hours);
            this.ValidateMethod("CreateNewTimeRegTask", parameters);
            return this.InvokeOperation<int>("CreateNewTimeRegTask", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateNewTimeRegTask operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of this operation.</param>
        /// <param name="newTask">The value for the 'newTask' parameter of this operation.</param>
        /// <param name="taskEndDate">The value for the 'taskEndDate' parameter of this operation.</param>
        /// <param name="hours">The value for the 'hours' parameter of this operation.</param>
        public InvokeOperation<int> CreateNewTimeRegTask(Nullable<int> empId, Nullable<int> jobId, string newTask, Nullable<System.DateTime> taskEndDate, decimal hours) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("jobId", jobId);
            parameters.Add("newTask", newTask);
            parameters.Add("taskEndDate", taskEndDate);
            parameters.Add("hours", hours);
            this.ValidateMethod("CreateNewTimeRegTask", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("CreateNewTimeRegTask", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CustomUpdateTimeReg operation.
        /// </summary>
        /// <param name="timeReg">The value for the 'timeReg' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation CustomUpdateTimeReg(TimeReg timeReg, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("timeReg", timeReg);
            this.ValidateMethod("CustomUpdateTimeReg", parameters);
            return this.InvokeOperation("CustomUpdateTimeReg", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CustomUpdateTimeReg operation.
        /// </summary>
        /// <param name="timeReg">The value for the 'timeReg' parameter of this operation.</param>
        public InvokeOperation CustomUpdateTimeReg(TimeReg timeReg) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("timeReg", timeReg);
            this.ValidateMethod("CustomUpdateTimeReg", parameters);
            return this.InvokeOperation("CustomUpdateTimeReg", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DeviationCheckForSelectedDay operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="selectedDayDate">The value for the 'selectedDayDate' parameter of this operation.</param>
        /// <param name="maxDeviationInHours">The value for the 'maxDeviationInHours' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<Nullable<bool>> DeviationCheckForSelectedDay(int empId, System.DateTime selectedDayDate, Nullable<decimal> maxDeviationInHours, Action<InvokeOperation<Nullable<bool>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("selectedDayDate", selectedDayDate);
            parameters.Add("maxDeviationInHours", maxDeviationInHours);
            this.ValidateMethod("DeviationCheckForSelectedDay", parameters);
            return this.InvokeOperation<Nullable<bool>>("DeviationCheckForSelectedDay", typeof(Nullable<bool>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DeviationCheckForSelectedDay operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="selectedDayDate">The value for the 'selectedDayDate' parameter of this operation.</param>
        /// <param name="maxDeviationInHours">The value for the 'maxDeviationInHours' parameter of this operation.</param>
        public InvokeOperation<Nullable<bool>> DeviationCheckForSelectedDay(int empId, System.DateTime selectedDayDate, Nullable<decimal> maxDeviationInHours) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("selectedDayDate", selectedDayDate);
            parameters.Add("maxDeviationInHours", maxDeviationInHours);
            this.ValidateMethod("DeviationCheckForSelectedDay", parameters);
            return ((InvokeOperation<Nullable<bool>>)(this.InvokeOperation("DeviationCheckForSelectedDay", typeof(Nullable<bool>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of this operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of this operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of this operation.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of this operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of this operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of this operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of this operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of this operation.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of this operation.</param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of this operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of this operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of this operation.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of this operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of this operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of this operation.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetTimeRegForTaskListLockText operation.
        /// </summary>
        /// <param name="recId">The value for the 'recId' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<TimeRegLockText> GetTimeRegForTaskListLockText(int recId, Action<InvokeOperation<TimeRegLockText>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            this.ValidateMethod("GetTimeRegForTaskListLockText", parameters);
            return this.InvokeOperation<TimeRegLockText>("GetTimeRegForTaskListLockText", typeof(TimeRegLockText), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetTimeRegForTaskListLockText operation.
        /// </summary>
        /// <param name="recId">The value for the 'recId' parameter of this operation.</param>
        public InvokeOperation<TimeRegLockText> GetTimeRegForTaskListLockText(int recId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            this.ValidateMethod("GetTimeRegForTaskListLockText", parameters);
            return ((InvokeOperation<TimeRegLockText>)(this.InvokeOperation("GetTimeRegForTaskListLockText", typeof(TimeRegLockText), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetTimeRegHoursToday operation.
        /// </summary>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<System.Collections.Generic.IEnumerable<decimal>> GetTimeRegHoursToday(Action<InvokeOperation<System.Collections.Generic.IEnumerable<decimal>>> callback, object userState) {
            this.ValidateMethod("GetTimeRegHoursToday", null);
            return this.InvokeOperation<System.Collections.Generic.IEnumerable<decimal>>("GetTimeRegHoursToday", typeof(System.Collections.Generic.IEnumerable<decimal>), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetTimeRegHoursToday operation.
        /// </summary>
        public InvokeOperation<System.Collections.Generic.IEnumerable<decimal>> GetTimeRegHoursToday() {
            this.ValidateMethod("GetTimeRegHoursToday", null);
            return ((InvokeOperation<System.Collections.Generic.IEnumerable<decimal>>)(this.InvokeOperation("GetTimeRegHoursToday", typeof(System.Collections.Generic.IEnumerable<decimal>), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetUserNormTimeForDay operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of this operation.</param>
        /// <param name="selectedDay">The value for the 'selectedDay' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<decimal> GetUserNormTimeForDay(int ressId, System.DateTime selectedDay, Action<InvokeOperation<decimal>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("selectedDay", selectedDay);
            this.ValidateMethod("GetUserNormTimeForDay", parameters);
            return this.InvokeOperation<decimal>("GetUserNormTimeForDay", typeof(decimal), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetUserNormTimeForDay operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of this operation.</param>
        /// <param name="selectedDay">The value for the 'selectedDay' parameter of this operation.</param>
        public InvokeOperation<decimal> GetUserNormTimeForDay(int ressId, System.DateTime selectedDay) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("selectedDay", selectedDay);
            this.ValidateMethod("GetUserNormTimeForDay", parameters);
            return ((InvokeOperation<decimal>)(this.InvokeOperation("GetUserNormTimeForDay", typeof(decimal), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetUserNormTimeForWeek operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of this operation.</param>
        /// <param name="weekStart">The value for the 'weekStart' parameter of this operation.</param>
        /// <param name="weekEnd">The value for the 'weekEnd' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<decimal> GetUserNormTimeForWeek(int ressId, System.DateTime weekStart, System.DateTime weekEnd, Action<InvokeOperation<decimal>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("weekStart", weekStart);
            parameters.Add("weekEnd", weekEnd);
            this.ValidateMethod("GetUserNormTimeForWeek", parameters);
            return this.InvokeOperation<decimal>("GetUserNormTimeForWeek", typeof(decimal), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetUserNormTimeForWeek operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of this operation.</param>
        /// <param name="weekStart">The value for the 'weekStart' parameter of this operation.</param>
        /// <param name="weekEnd">The value for the 'weekEnd' parameter of this operation.</param>
        public InvokeOperation<decimal> GetUserNormTimeForWeek(int ressId, System.DateTime weekStart, System.DateTime weekEnd) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("weekStart", weekStart);
            parameters.Add("weekEnd", weekEnd);
            this.ValidateMethod("GetUserNormTimeForWeek", parameters);
            return ((InvokeOperation<decimal>)(this.InvokeOperation("GetUserNormTimeForWeek", typeof(decimal), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the isExpenseAllowedOnJob operation.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<bool> isExpenseAllowedOnJob(Nullable<int> jobId, Action<InvokeOperation<bool>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("isExpenseAllowedOnJob", parameters);
            return this.InvokeOperation<bool>("isExpenseAllowedOnJob", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the isExpenseAllowedOnJob operation.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter of this operation.</param>
        public InvokeOperation<bool> isExpenseAllowedOnJob(Nullable<int> jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("isExpenseAllowedOnJob", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("isExpenseAllowedOnJob", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the isMileageAllowedOnJob operation.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<bool> isMileageAllowedOnJob(Nullable<int> jobId, Action<InvokeOperation<bool>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("isMileageAllowedOnJob", parameters);
            return this.InvokeOperation<bool>("isMileageAllowedOnJob", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the isMileageAllowedOnJob operation.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter of this operation.</param>
        public InvokeOperation<bool> isMileageAllowedOnJob(Nullable<int> jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("isMileageAllowedOnJob", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("isMileageAllowedOnJob", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the IsRegHrsLessThenIdealHrs operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter of this operation.</param>
        /// <param name="toDate">The value for the 'toDate' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation IsRegHrsLessThenIdealHrs(int empId, System.DateTime fromDate, System.DateTime toDate, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("IsRegHrsLessThenIdealHrs", parameters);
            return this.InvokeOperation("IsRegHrsLessThenIdealHrs", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the IsRegHrsLessThenIdealHrs operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter of this operation.</param>
        /// <param name="toDate">The value for the 'toDate' parameter of this operation.</param>
        public InvokeOperation IsRegHrsLessThenIdealHrs(int empId, System.DateTime fromDate, System.DateTime toDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("IsRegHrsLessThenIdealHrs", parameters);
            return this.InvokeOperation("IsRegHrsLessThenIdealHrs", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the NewTimeRegTaskWeek operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of this operation.</param>
        /// <param name="taskId">The value for the 'taskId' parameter of this operation.</param>
        /// <param name="regDate">The value for the 'regDate' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation NewTimeRegTaskWeek(int empId, int jobId, int taskId, System.DateTime regDate, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("jobId", jobId);
            parameters.Add("taskId", taskId);
            parameters.Add("regDate", regDate);
            this.ValidateMethod("NewTimeRegTaskWeek", parameters);
            return this.InvokeOperation("NewTimeRegTaskWeek", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the NewTimeRegTaskWeek operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of this operation.</param>
        /// <param name="taskId">The value for the 'taskId' parameter of this operation.</param>
        /// <param name="regDate">The value for the 'regDate' parameter of this operation.</param>
        public InvokeOperation NewTimeRegTaskWeek(int empId, int jobId, int taskId, System.DateTime regDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("jobId", jobId);
            parameters.Add("taskId", taskId);
            parameters.Add("regDate", regDate);
            this.ValidateMethod("NewTimeRegTaskWeek", parameters);
            return this.InvokeOperation("NewTimeRegTaskWeek", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ShowTimeEntryCommentDialogFunction operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of this operation.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter of this operation.</param>
        /// <param name="toDate">The value for the 'toDate' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<bool> ShowTimeEntryCommentDialogFunction(int ressId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Action<InvokeOperation<bool>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("ShowTimeEntryCommentDialogFunction", parameters);
            return this.InvokeOperation<bool>("ShowTimeEntryCommentDialogFunction", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ShowTimeEntryCommentDialogFunction operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of this operation.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter of this operation.</param>
        /// <param name="toDate">The value for the 'toDate' parameter of this operation.</param>
        public InvokeOperation<bool> ShowTimeEntryCommentDialogFunction(int ressId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("ShowTimeEntryCommentDialogFunction", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("ShowTimeEntryCommentDialogFunction", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TimeEntryAutoAddTask operation.
        /// </summary>
        /// <param name="EmpId">The value for the 'EmpId' parameter of this operation.</param>
        /// <param name="Scope">The value for the 'Scope' parameter of this operation.</param>
        /// <param name="regdate">The value for the 'regdate' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<Nullable<int>> TimeEntryAutoAddTask(Nullable<int> EmpId, Nullable<int> Scope, System.DateTime regdate, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("EmpId", EmpId);
            parameters.Add("Scope", Scope);
            parameters.Add("regdate", regdate);
            this.ValidateMethod("TimeEntryAutoAddTask", parameters);
            return this.InvokeOperation<Nullable<int>>("TimeEntryAutoAddTask", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeEntryAutoAddTask operation.
        /// </summary>
        /// <param name="EmpId">The value for the 'EmpId' parameter of this operation.</param>
        /// <param name="Scope">The value for the 'Scope' parameter of this operation.</param>
        /// <param name="regdate">The value for the 'regdate' parameter of this operation.</param>
        public InvokeOperation<Nullable<int>> TimeEntryAutoAddTask(Nullable<int> EmpId, Nullable<int> Scope, System.DateTime regdate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("EmpId", EmpId);
            parameters.Add("Scope", Scope);
            parameters.Add("regdate", regdate);
            this.ValidateMethod("TimeEntryAutoAddTask", parameters);
            return ((InvokeOperation<Nullable<int>>)(this.InvokeOperation("TimeEntryAutoAddTask", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TimeEntryCheckAddJobInput operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="jobInput">The value for the 'jobInput' parameter of this operation.</param>
        /// <param name="insertDate">The value for the 'insertDate' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<int> TimeEntryCheckAddJobInput(int empId, string jobInput, System.DateTime insertDate, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("jobInput", jobInput);
            parameters.Add("insertDate", insertDate);
            this.ValidateMethod("TimeEntryCheckAddJobInput", parameters);
            return this.InvokeOperation<int>("TimeEntryCheckAddJobInput", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeEntryCheckAddJobInput operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="jobInput">The value for the 'jobInput' parameter of this operation.</param>
        /// <param name="insertDate">The value for the 'insertDate' parameter of this operation.</param>
        public InvokeOperation<int> TimeEntryCheckAddJobInput(int empId, string jobInput, System.DateTime insertDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("jobInput", jobInput);
            parameters.Add("insertDate", insertDate);
            this.ValidateMethod("TimeEntryCheckAddJobInput", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("TimeEntryCheckAddJobInput", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TimeEntryCheckAddJobInputWithoutCreatingEntry operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="jobInput">The value for the 'jobInput' parameter of this operation.</param>
        /// <param name="insertDate">The value for the 'insertDate' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<int> TimeEntryCheckAddJobInputWithoutCreatingEntry(int empId, string jobInput, System.DateTime insertDate, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("jobInput", jobInput);
            parameters.Add("insertDate", insertDate);
            this.ValidateMethod("TimeEntryCheckAddJobInputWithoutCreatingEntry", parameters);
            return this.InvokeOperation<int>("TimeEntryCheckAddJobInputWithoutCreatingEntry", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeEntryCheckAddJobInputWithoutCreatingEntry operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="jobInput">The value for the 'jobInput' parameter of this operation.</param>
        /// <param name="insertDate">The value for the 'insertDate' parameter of this operation.</param>
        public InvokeOperation<int> TimeEntryCheckAddJobInputWithoutCreatingEntry(int empId, string jobInput, System.DateTime insertDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("jobInput", jobInput);
            parameters.Add("insertDate", insertDate);
            this.ValidateMethod("TimeEntryCheckAddJobInputWithoutCreatingEntry", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("TimeEntryCheckAddJobInputWithoutCreatingEntry", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TimeRegApprEmp operation.
        /// </summary>
        /// <param name="empID">The value for the 'empID' parameter of this operation.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter of this operation.</param>
        /// <param name="toDate">The value for the 'toDate' parameter of this operation.</param>
        /// <param name="TaskId">The value for the 'TaskId' parameter of this operation.</param>
        /// <param name="comment">The value for the 'comment' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation TimeRegApprEmp(int empID, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> TaskId, string comment, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empID", empID);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("TaskId", TaskId);
            parameters.Add("comment", comment);
            this.ValidateMethod("TimeRegApprEmp", parameters);
            return this.InvokeOperation("TimeRegApprEmp", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegApprEmp operation.
        /// </summary>
        /// <param name="empID">The value for the 'empID' parameter of this operation.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter of this operation.</param>
        /// <param name="toDate">The value for the 'toDate' parameter of this operation.</param>
        /// <param name="TaskId">The value for the 'TaskId' parameter of this operation.</param>
        /// <param name="comment">The value for the 'comment' parameter of this operation.</param>
        public InvokeOperation TimeRegApprEmp(int empID, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> TaskId, string comment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empID", empID);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("TaskId", TaskId);
            parameters.Add("comment", comment);
            this.ValidateMethod("TimeRegApprEmp", parameters);
            return this.InvokeOperation("TimeRegApprEmp", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the TimeRegApproveUserApproval operation.
        /// </summary>
        /// <param name="timeRegId">The value for the 'timeRegId' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation TimeRegApproveUserApproval(int timeRegId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("timeRegId", timeRegId);
            this.ValidateMethod("TimeRegApproveUserApproval", parameters);
            return this.InvokeOperation("TimeRegApproveUserApproval", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegApproveUserApproval operation.
        /// </summary>
        /// <param name="timeRegId">The value for the 'timeRegId' parameter of this operation.</param>
        public InvokeOperation TimeRegApproveUserApproval(int timeRegId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("timeRegId", timeRegId);
            this.ValidateMethod("TimeRegApproveUserApproval", parameters);
            return this.InvokeOperation("TimeRegApproveUserApproval", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the TimeRegChangeJob operation.
        /// </summary>
        /// <param name="recid">The value for the 'recid' parameter of this operation.</param>
        /// <param name="NewJobid">The value for the 'NewJobid' parameter of this operation.</param>
        /// <param name="NewTaskid">The value for the 'NewTaskid' parameter of this operation.</param>
        /// <param name="seqNo">The value for the 'seqNo' parameter of this operation.</param>
        /// <param name="newRecId">The value for the 'newRecId' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation TimeRegChangeJob(Nullable<int> recid, Nullable<int> NewJobid, Nullable<int> NewTaskid, Nullable<int> seqNo, Nullable<int> newRecId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recid", recid);
            parameters.Add("NewJobid", NewJobid);
            parameters.Add("NewTaskid", NewTaskid);
            parameters.Add("seqNo", seqNo);
            parameters.Add("newRecId", newRecId);
            this.ValidateMethod("TimeRegChangeJob", parameters);
            return this.InvokeOperation("TimeRegChangeJob", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegChangeJob operation.
        /// </summary>
        /// <param name="recid">The value for the 'recid' parameter of this operation.</param>
        /// <param name="NewJobid">The value for the 'NewJobid' parameter of this operation.</param>
        /// <param name="NewTaskid">The value for the 'NewTaskid' parameter of this operation.</param>
        /// <param name="seqNo">The value for the 'seqNo' parameter of this operation.</param>
        /// <param name="newRecId">The value for the 'newRecId' parameter of this operation.</param>
        public InvokeOperation TimeRegChangeJob(Nullable<int> recid, Nullable<int> NewJobid, Nullable<int> NewTaskid, Nullable<int> seqNo, Nullable<int> newRecId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recid", recid);
            parameters.Add("NewJobid", NewJobid);
            parameters.Add("NewTaskid", NewTaskid);
            parameters.Add("seqNo", seqNo);
            parameters.Add("newRecId", newRecId);
            this.ValidateMethod("TimeRegChangeJob", parameters);
            return this.InvokeOperation("TimeRegChangeJob", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the TimeRegDayApprovalRequired operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter of this operation.</param>
        /// <param name="toDate">The value for the 'toDate' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<bool> TimeRegDayApprovalRequired(int empId, System.DateTime fromDate, System.DateTime toDate, Action<InvokeOperation<bool>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("TimeRegDayApprovalRequired", parameters);
            return this.InvokeOperation<bool>("TimeRegDayApprovalRequired", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegDayApprovalRequired operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter of this operation.</param>
        /// <param name="toDate">The value for the 'toDate' parameter of this operation.</param>
        public InvokeOperation<bool> TimeRegDayApprovalRequired(int empId, System.DateTime fromDate, System.DateTime toDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("TimeRegDayApprovalRequired", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("TimeRegDayApprovalRequired", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TimeRegDeleteEmpty operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="date">The value for the 'date' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation TimeRegDeleteEmpty(Nullable<int> empId, System.DateTime date, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("date", date);
            this.ValidateMethod("TimeRegDeleteEmpty", parameters);
            return this.InvokeOperation("TimeRegDeleteEmpty", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegDeleteEmpty operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="date">The value for the 'date' parameter of this operation.</param>
        public InvokeOperation TimeRegDeleteEmpty(Nullable<int> empId, System.DateTime date) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("date", date);
            this.ValidateMethod("TimeRegDeleteEmpty", parameters);
            return this.InvokeOperation("TimeRegDeleteEmpty", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the TimeRegDeleteSelected operation.
        /// </summary>
        /// <param name="timeRegs">The value for the 'timeRegs' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation TimeRegDeleteSelected(System.Collections.Generic.IEnumerable<int> timeRegs, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("timeRegs", timeRegs);
            this.ValidateMethod("TimeRegDeleteSelected", parameters);
            return this.InvokeOperation("TimeRegDeleteSelected", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegDeleteSelected operation.
        /// </summary>
        /// <param name="timeRegs">The value for the 'timeRegs' parameter of this operation.</param>
        public InvokeOperation TimeRegDeleteSelected(System.Collections.Generic.IEnumerable<int> timeRegs) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("timeRegs", timeRegs);
            this.ValidateMethod("TimeRegDeleteSelected", parameters);
            return this.InvokeOperation("TimeRegDeleteSelected", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the TimeRegFavouriteFillTimeSheet operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of this operation.</param>
        /// <param name="regDate">The value for the 'regDate' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation TimeRegFavouriteFillTimeSheet(Nullable<int> resourceId, Nullable<System.DateTime> regDate, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("regDate", regDate);
            this.ValidateMethod("TimeRegFavouriteFillTimeSheet", parameters);
            return this.InvokeOperation("TimeRegFavouriteFillTimeSheet", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegFavouriteFillTimeSheet operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of this operation.</param>
        /// <param name="regDate">The value for the 'regDate' parameter of this operation.</param>
        public InvokeOperation TimeRegFavouriteFillTimeSheet(Nullable<int> resourceId, Nullable<System.DateTime> regDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("regDate", regDate);
            this.ValidateMethod("TimeRegFavouriteFillTimeSheet", parameters);
            return this.InvokeOperation("TimeRegFavouriteFillTimeSheet", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the TimeRegRevokeApprEmp operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="scope">The value for the 'scope' parameter of this operation.</param>
        /// <param name="timeRegRecId">The value for the 'timeRegRecId' parameter of this operation.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation TimeRegRevokeApprEmp(int empId, int scope, Nullable<int> timeRegRecId, Nullable<System.DateTime> fromDate, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("scope", scope);
            parameters.Add("timeRegRecId", timeRegRecId);
            parameters.Add("fromDate", fromDate);
            this.ValidateMethod("TimeRegRevokeApprEmp", parameters);
            return this.InvokeOperation("TimeRegRevokeApprEmp", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegRevokeApprEmp operation.
        /// </summary>
        /// <param name="empId">The value for the 'empId' parameter of this operation.</param>
        /// <param name="scope">The value for the 'scope' parameter of this operation.</param>
        /// <param name="timeRegRecId">The value for the 'timeRegRecId' parameter of this operation.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter of this operation.</param>
        public InvokeOperation TimeRegRevokeApprEmp(int empId, int scope, Nullable<int> timeRegRecId, Nullable<System.DateTime> fromDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("scope", scope);
            parameters.Add("timeRegRecId", timeRegRecId);
            parameters.Add("fromDate", fromDate);
            this.ValidateMethod("TimeRegRevokeApprEmp", parameters);
            return this.InvokeOperation("TimeRegRevokeApprEmp", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the TimeRegRoundHours operation.
        /// </summary>
        /// <param name="dX">The value for the 'dX' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<Nullable<decimal>> TimeRegRoundHours(Nullable<decimal> dX, Action<InvokeOperation<Nullable<decimal>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dX", dX);
            this.ValidateMethod("TimeRegRoundHours", parameters);
            return this.InvokeOperation<Nullable<decimal>>("TimeRegRoundHours", typeof(Nullable<decimal>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegRoundHours operation.
        /// </summary>
        /// <param name="dX">The value for the 'dX' parameter of this operation.</param>
        public InvokeOperation<Nullable<decimal>> TimeRegRoundHours(Nullable<decimal> dX) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dX", dX);
            this.ValidateMethod("TimeRegRoundHours", parameters);
            return ((InvokeOperation<Nullable<decimal>>)(this.InvokeOperation("TimeRegRoundHours", typeof(Nullable<decimal>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the UseTaskEtc operation.
        /// </summary>
        /// <param name="taskId">The value for the 'taskId' parameter of this operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes</param>
        /// <param name="userState">the object to use for the <see cref="InvokeOperation.UserState" /> property.</param>
        public InvokeOperation<Nullable<bool>> UseTaskEtc(Nullable<int> taskId, Action<InvokeOperation<Nullable<bool>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("UseTaskEtc", parameters);
            return this.InvokeOperation<Nullable<bool>>("UseTaskEtc", typeof(Nullable<bool>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the UseTaskEtc operation.
        /// </summary>
        /// <param name="taskId">The value for the 'taskId' parameter of this operation.</param>
        public InvokeOperation<Nullable<bool>> UseTaskEtc(Nullable<int> taskId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("UseTaskEtc", parameters);
            return ((InvokeOperation<Nullable<bool>>)(this.InvokeOperation("UseTaskEtc", typeof(Nullable<bool>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new TimeAndExpenseDomainContextEntityContainer();
        }
        
        #region ITimeAndExpenseDomainServiceContract
        /// <summary>
        /// Contract for the service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITimeAndExpenseDomainServiceContract {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetActiveTimeTariff", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetActiveTimeTariffResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetActiveTimeTariffDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActiveTimeTariff(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeTariff> EndGetActiveTimeTariff(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetActivities", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetActivitiesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetActivitiesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivities(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Activity> EndGetActivities(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetActivitiesFilterByAllowExpReg", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetActivitiesFilterByAllowExpRegResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetActivitiesFilterByAllowExpRegDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivitiesFilterByAllowExpReg(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LanguageActivity> EndGetActivitiesFilterByAllowExpReg(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetAllowedTasks", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetAllowedTasksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetAllowedTasksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllowedTasks(int jobid, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskListAllowTimeEntry2> EndGetAllowedTasks(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetCompanies", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetCompaniesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetCompaniesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Comp1> EndGetCompanies(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetCust", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetCustResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetCustDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCust(int resid, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegCust> EndGetCust(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetCustJobListForTimeEntry", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetCustJobListForTimeEntryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetCustJobListForTimeEntryDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustJobListForTimeEntry(int custId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetCustJobListForTimeEntryResult> EndGetCustJobListForTimeEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetDashboardTimeEntryStatusLast30Day", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetDashboardTimeEntryStatusLast30DayRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetDashboardTimeEntryStatusLast30DayDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDashboardTimeEntryStatusLast30Day(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<DashboardTimeEntryStatusLast30Day> EndGetDashboardTimeEntryStatusLast30Day(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetEmployees", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetEmployeesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Employee> EndGetEmployees(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetEstimateTimeToCompletion", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetEstimateTimeToCompletionResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetEstimateTimeToCompletionDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEstimateTimeToCompletion(int recid, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<BookingHrsEst> EndGetEstimateTimeToCompletion(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetJobListForTimeEntry", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetJobListForTimeEntryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetJobListForTimeEntryDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobListForTimeEntry(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobListForTimeEntryResult> EndGetJobListForTimeEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetJobPlans", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetJobPlansResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetJobPlansDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobPlans(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobPlan> EndGetJobPlans(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetJobPlanSimpleList", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetJobPlanSimpleListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetJobPlanSimpleListDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobPlanSimpleList(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobPlanSimple> EndGetJobPlanSimpleList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetJobTaskListForTimeEntry", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetJobTaskListForTimeEntryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetJobTaskListForTimeEntryDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobTaskListForTimeEntry(int JobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobTaskListForTimeEntryResult> EndGetJobTaskListForTimeEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetJobTreeViewAddJobEntry", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetJobTreeViewAddJobEntryResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetJobTreeViewAddJobEntryDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobTreeViewAddJobEntry(int resourceId, int entryType, int scope, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobTreeViewAddJobEntryResult> EndGetJobTreeViewAddJobEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetLanguageActivities", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetLanguageActivitiesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetLanguageActivitiesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetLanguageActivities(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LanguageActivity> EndGetLanguageActivities(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetMessageByIDWithLcidDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetPersonalExpenseStatus", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetPersonalExpenseStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetPersonalExpenseStatusDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPersonalExpenseStatus(int resourceId, System.Nullable<System.DateTime> fromDate, int showStatus, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<PersonalExpenseStatusResult> EndGetPersonalExpenseStatus(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetPhsListFromPlanForTimeEntry", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetPhsListFromPlanForTimeEntryResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetPhsListFromPlanForTimeEntryDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPhsListFromPlanForTimeEntry(int planId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskPh> EndGetPhsListFromPlanForTimeEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetPlanTaskListForTimeEntry", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetPlanTaskListForTimeEntryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetPlanTaskListForTimeEntryDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPlanTaskListForTimeEntry(int planId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetPlanTaskListForTimeEntryResult> EndGetPlanTaskListForTimeEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetPlanTasks", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetPlanTasksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetPlanTasksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPlanTasks(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<PlanTask> EndGetPlanTasks(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetQuickTimeEntryInfo", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetQuickTimeEntryInfoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetQuickTimeEntryInfoDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuickTimeEntryInfo(int employeeId, System.DateTime regDate, int jobId, System.Nullable<int> taskId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<QuickTimeEntryInfo> EndGetQuickTimeEntryInfo(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetRejectedOpenEntries", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetRejectedOpenEntriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetRejectedOpenEntriesDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRejectedOpenEntries(int resourceId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegRejectedOpenEntry> EndGetRejectedOpenEntries(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetResAccessJobListWithActiveTask", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetResAccessJobListWithActiveTaskRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetResAccessJobListWithActiveTaskDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResAccessJobListWithActiveTask(int resid, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ResAccessJobListWithActiveTask> EndGetResAccessJobListWithActiveTask(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetResCapProfile", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetResCapProfileResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetResCapProfileDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResCapProfile(System.Nullable<int> resId, System.Nullable<System.DateTime> validFrom, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ResCapProfile> EndGetResCapProfile(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetSystemTaskColors", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetSystemTaskColorsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetSystemTaskColorsDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSystemTaskColors(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SystemTaskColor> EndGetSystemTaskColors(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTaskListFromPhsAndPlanForTimeEntry", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTaskListFromPhsAndPlanForTimeEntryRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTaskListFromPhsAndPlanForTimeEntry" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskListFromPhsAndPlanForTimeEntry(int planId, int phsId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetPlanTaskListForTimeEntryResult> EndGetTaskListFromPhsAndPlanForTimeEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTaskListUser", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTaskListUserResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTaskListUserDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskListUser(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskListUser> EndGetTaskListUser(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTaskPhases", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTaskPhasesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTaskPhasesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskPhases(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskPhase> EndGetTaskPhases(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTaskResForTimeReg", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTaskResForTimeRegResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTaskResForTimeRegDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskResForTimeReg(int recId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskRe> EndGetTaskResForTimeReg(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTasksInTimeRegAddJobList", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTasksInTimeRegAddJobListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTasksInTimeRegAddJobListDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTasksInTimeRegAddJobList(System.Nullable<int> empId, int source, string jobNameFilter, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Task> EndGetTasksInTimeRegAddJobList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTaskSummaryTotal", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTaskSummaryTotalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTaskSummaryTotalDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskSummaryTotal(int taskId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegUltraSimple> EndGetTaskSummaryTotal(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeEntryCustomerListWithActiveJobView", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeEntryCustomerListWithActiveJobVi" +
                "ewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeEntryCustomerListWithActiv" +
                "eJobViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeEntryCustomerListWithActiveJobView(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeEntryCustomerListWithActiveJob> EndGetTimeEntryCustomerListWithActiveJobView(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeEntryDetails", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeEntryDetailsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeEntryDetailsDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeEntryDetails(int recordId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetTimeEntryDetailsResult> EndGetTimeEntryDetails(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeEntrySummaryEmployeeAndTotal", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeEntrySummaryEmployeeAndTotalResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeEntrySummaryEmployeeAndTo" +
                "talDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeEntrySummaryEmployeeAndTotal(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeEntrySummaryEmployeeAndTotal> EndGetTimeEntrySummaryEmployeeAndTotal(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegAddJobLists", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegAddJobListsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegAddJobListsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegAddJobLists(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegAddJobList> EndGetTimeRegAddJobLists(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegDayApprove", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegDayApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegDayApproveDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegDayApprove(int empId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegDayApprove> EndGetTimeRegDayApprove(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegDaySummaryList", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegDaySummaryListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegDaySummaryListDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegDaySummaryList(int empId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegDaySummaryList> EndGetTimeRegDaySummaryList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegFavourite", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegFavouriteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegFavouriteDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegFavourite(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegFavourite> EndGetTimeRegFavourite(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegForMissingTimeEntry", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegForMissingTimeEntryRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegForMissingTimeEntry" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegForMissingTimeEntry(int recid, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeReg> EndGetTimeRegForMissingTimeEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegForQuickEntry", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegForQuickEntryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegForQuickEntryDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegForQuickEntry(int employeeId, System.DateTime date, int jobId, System.Nullable<int> taskId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeReg> EndGetTimeRegForQuickEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegForTaskList", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegForTaskListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegForTaskListDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegForTaskList(int userId, int taskId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeReg> EndGetTimeRegForTaskList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegForTaskListLockText", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegForTaskListLockTextResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegForTaskListLockTextD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeRegForTaskListLockText(int recId, System.AsyncCallback callback, object asyncState);
            
            WorkBook.Server.Services.TimeAndExpense.TimeRegLockText EndGetTimeRegForTaskListLockText(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegHeader", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegHeaderResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegHeaderDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegHeader(int userId, System.DateTime firstDate, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegHeader> EndGetTimeRegHeader(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegHoursToday", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegHoursTodayResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegHoursTodayDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeRegHoursToday(System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<decimal> EndGetTimeRegHoursToday(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegs", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegsDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegs(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeReg> EndGetTimeRegs(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeTariff", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeTariffResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeTariffDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeTariff(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeTariff> EndGetTimeTariff(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTodoSideBarTimeRegInfo", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTodoSideBarTimeRegInfoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTodoSideBarTimeRegInfoDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTodoSideBarTimeRegInfo(int taskId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeReg> EndGetTodoSideBarTimeRegInfo(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetUserNormTimeForDay", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetUserNormTimeForDayResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetUserNormTimeForDayDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUserNormTimeForDay(int ressId, System.DateTime selectedDay, System.AsyncCallback callback, object asyncState);
            
            decimal EndGetUserNormTimeForDay(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetUserNormTimeForWeek", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetUserNormTimeForWeekResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetUserNormTimeForWeekDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUserNormTimeForWeek(int ressId, System.DateTime weekStart, System.DateTime weekEnd, System.AsyncCallback callback, object asyncState);
            
            decimal EndGetUserNormTimeForWeek(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/isExpenseAllowedOnJob", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/isExpenseAllowedOnJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/isExpenseAllowedOnJobDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginisExpenseAllowedOnJob(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            bool EndisExpenseAllowedOnJob(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/isMileageAllowedOnJob", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/isMileageAllowedOnJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/isMileageAllowedOnJobDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginisMileageAllowedOnJob(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            bool EndisMileageAllowedOnJob(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/IsRegHrsLessThenIdealHrs", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/IsRegHrsLessThenIdealHrsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/IsRegHrsLessThenIdealHrsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsRegHrsLessThenIdealHrs(int empId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
            
            void EndIsRegHrsLessThenIdealHrs(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/NewTimeRegTaskWeek", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/NewTimeRegTaskWeekResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/NewTimeRegTaskWeekDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginNewTimeRegTaskWeek(int empId, int jobId, int taskId, System.DateTime regDate, System.AsyncCallback callback, object asyncState);
            
            void EndNewTimeRegTaskWeek(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/RoundHours", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/RoundHoursResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/RoundHoursDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginRoundHours(int id, System.Nullable<decimal> d1, System.Nullable<decimal> d2, System.Nullable<decimal> d3, System.Nullable<decimal> d4, System.Nullable<decimal> d5, System.Nullable<decimal> d6, System.Nullable<decimal> d7, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRoundHour> EndRoundHours(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegWeekEdits", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegWeekEditsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/GetTimeRegWeekEditsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegWeekEdits(int empId, string startDate, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegWeekEdit> EndGetTimeRegWeekEdits(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegCopySeq", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeRegCopySeqResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegCopySeqDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginTimeRegCopySeq(int seqNo, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegWeekEdit> EndTimeRegCopySeq(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/CopyWeek", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/CopyWeekResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/CopyWeekDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginCopyWeek(int empId, string copyDate, string newDate, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegWeekEdit> EndCopyWeek(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/ShowTimeEntryCommentDialogFunction", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/ShowTimeEntryCommentDialogFunctio" +
                "nResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/ShowTimeEntryCommentDialogFunc" +
                "tionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginShowTimeEntryCommentDialogFunction(int ressId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            bool EndShowTimeEntryCommentDialogFunction(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeEntryAutoAddTask", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeEntryAutoAddTaskResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeEntryAutoAddTaskDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeEntryAutoAddTask(System.Nullable<int> EmpId, System.Nullable<int> Scope, System.DateTime regdate, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<int> EndTimeEntryAutoAddTask(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeEntryCheckAddJobInput", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeEntryCheckAddJobInputResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeEntryCheckAddJobInputD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeEntryCheckAddJobInput(int empId, string jobInput, System.DateTime insertDate, System.AsyncCallback callback, object asyncState);
            
            int EndTimeEntryCheckAddJobInput(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeEntryCheckAddJobInputWithoutCreatin" +
                "gEntry", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeEntryCheckAddJobInputWithoutCreating" +
                "EntryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeEntryCheckAddJobInputWit" +
                "houtCreatingEntryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeEntryCheckAddJobInputWithoutCreatingEntry(int empId, string jobInput, System.DateTime insertDate, System.AsyncCallback callback, object asyncState);
            
            int EndTimeEntryCheckAddJobInputWithoutCreatingEntry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegAddJobList", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeRegAddJobListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegAddJobListDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginTimeRegAddJobList(System.Nullable<int> empId, int source, string jobNameFilter, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegAddJobList> EndTimeRegAddJobList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/AddNewTimeReg", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/AddNewTimeRegResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/AddNewTimeRegDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddNewTimeReg(TimeRegHeader header, System.AsyncCallback callback, object asyncState);
            
            TimeRegHeader EndAddNewTimeReg(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/ApprovalEnabled", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/ApprovalEnabledResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/ApprovalEnabledDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApprovalEnabled(int refType, int compId, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<bool> EndApprovalEnabled(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/CheckJobHasTask", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/CheckJobHasTaskResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/CheckJobHasTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckJobHasTask(int jobID, System.Nullable<int> empId, int source, System.AsyncCallback callback, object asyncState);
            
            bool EndCheckJobHasTask(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/CopyTimeReg", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/CopyTimeRegResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/CopyTimeRegDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyTimeReg(int seqNo, System.AsyncCallback callback, object asyncState);
            
            int EndCopyTimeReg(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/CopyTimeRegWeek", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/CopyTimeRegWeekResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/CopyTimeRegWeekDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCopyTimeRegWeek(System.Nullable<int> empId, System.DateTime copyDate, System.DateTime newDate, System.AsyncCallback callback, object asyncState);
            
            void EndCopyTimeRegWeek(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/CreateNewTimeRegTask", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/CreateNewTimeRegTaskResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/CreateNewTimeRegTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateNewTimeRegTask(System.Nullable<int> empId, System.Nullable<int> jobId, string newTask, System.Nullable<System.DateTime> taskEndDate, decimal hours, System.AsyncCallback callback, object asyncState);
            
            int EndCreateNewTimeRegTask(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/CustomUpdateTimeReg", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/CustomUpdateTimeRegResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/CustomUpdateTimeRegDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCustomUpdateTimeReg(TimeReg timeReg, System.AsyncCallback callback, object asyncState);
            
            void EndCustomUpdateTimeReg(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/DeviationCheckForSelectedDay", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/DeviationCheckForSelectedDayResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/DeviationCheckForSelectedDayDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeviationCheckForSelectedDay(int empId, System.DateTime selectedDayDate, System.Nullable<decimal> maxDeviationInHours, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<bool> EndDeviationCheckForSelectedDay(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegApprEmp", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeRegApprEmpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegApprEmpDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegApprEmp(int empID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<int> TaskId, string comment, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegApprEmp(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegApproveUserApproval", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeRegApproveUserApprovalRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegApproveUserApproval" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegApproveUserApproval(int timeRegId, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegApproveUserApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegChangeJob", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeRegChangeJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegChangeJobDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegChangeJob(System.Nullable<int> recid, System.Nullable<int> NewJobid, System.Nullable<int> NewTaskid, System.Nullable<int> seqNo, System.Nullable<int> newRecId, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegChangeJob(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegDayApprovalRequired", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeRegDayApprovalRequiredResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegDayApprovalRequiredD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegDayApprovalRequired(int empId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);
            
            bool EndTimeRegDayApprovalRequired(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegDeleteEmpty", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeRegDeleteEmptyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegDeleteEmptyDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegDeleteEmpty(System.Nullable<int> empId, System.DateTime date, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegDeleteEmpty(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegDeleteSelected", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeRegDeleteSelectedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegDeleteSelectedD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegDeleteSelected(System.Collections.Generic.IEnumerable<int> timeRegs, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegDeleteSelected(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegFavouriteFillTimeSheet", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeRegFavouriteFillTimeSheetRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegFavouriteFillTimeSh" +
                "eetDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegFavouriteFillTimeSheet(System.Nullable<int> resourceId, System.Nullable<System.DateTime> regDate, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegFavouriteFillTimeSheet(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegRevokeApprEmp", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeRegRevokeApprEmpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegRevokeApprEmpDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegRevokeApprEmp(int empId, int scope, System.Nullable<int> timeRegRecId, System.Nullable<System.DateTime> fromDate, System.AsyncCallback callback, object asyncState);
            
            void EndTimeRegRevokeApprEmp(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegRoundHours", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/TimeRegRoundHoursResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/TimeRegRoundHoursDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegRoundHours(System.Nullable<decimal> dX, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<decimal> EndTimeRegRoundHours(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/UseTaskEtc", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/UseTaskEtcResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/UseTaskEtcDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUseTaskEtc(System.Nullable<int> taskId, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<bool> EndUseTaskEtc(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeAndExpenseDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TimeAndExpenseDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeAndExpenseDomainService/SubmitChangesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
        
        /// <summary>
        /// Implementation of the container that provides access to the entity sets loaded into a client context.
        /// </summary>
        internal sealed class TimeAndExpenseDomainContextEntityContainer : EntityContainer {
            
            public TimeAndExpenseDomainContextEntityContainer() {
                this.CreateEntitySet<Activity>(EntitySetOperations.None);
                this.CreateEntitySet<LanguageActivity>(EntitySetOperations.None);
                this.CreateEntitySet<TaskListAllowTimeEntry2>(EntitySetOperations.None);
                this.CreateEntitySet<Comp1>(EntitySetOperations.None);
                this.CreateEntitySet<TimeRegCust>(EntitySetOperations.None);
                this.CreateEntitySet<GetCustJobListForTimeEntryResult>(EntitySetOperations.None);
                this.CreateEntitySet<DashboardTimeEntryStatusLast30Day>(EntitySetOperations.None);
                this.CreateEntitySet<Employee>(EntitySetOperations.None);
                this.CreateEntitySet<BookingHrsEst>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobListForTimeEntryResult>(EntitySetOperations.None);
                this.CreateEntitySet<JobPlan>(EntitySetOperations.None);
                this.CreateEntitySet<JobPlanSimple>(EntitySetOperations.None);
                this.CreateEntitySet<JobTime>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobTaskListForTimeEntryResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobTreeViewAddJobEntryResult>(EntitySetOperations.None);
                this.CreateEntitySet<PersonalExpenseStatusResult>(EntitySetOperations.None);
                this.CreateEntitySet<TaskPh>(EntitySetOperations.None);
                this.CreateEntitySet<GetPlanTaskListForTimeEntryResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetTimeEntryDetailsResult>(EntitySetOperations.None);
                this.CreateEntitySet<PlanTask>(EntitySetOperations.None);
                this.CreateEntitySet<QuickTimeEntryInfo>(EntitySetOperations.None);
                this.CreateEntitySet<ResAccessJobListWithActiveTask>(EntitySetOperations.None);
                this.CreateEntitySet<ResCapProfile>(EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.None);
                this.CreateEntitySet<SystemTaskColor>(EntitySetOperations.None);
                this.CreateEntitySet<Task>(EntitySetOperations.None);
                this.CreateEntitySet<TaskListUser>(EntitySetOperations.None);
                this.CreateEntitySet<TaskPhase>(EntitySetOperations.None);
                this.CreateEntitySet<TaskRe>(EntitySetOperations.None);
                this.CreateEntitySet<TimeEntryCustomerListWithActiveJob>(EntitySetOperations.None);
                this.CreateEntitySet<TimeEntrySummaryEmployeeAndTotal>(EntitySetOperations.None);
                this.CreateEntitySet<TimeReg>(EntitySetOperations.Add | EntitySetOperations.Edit);
                this.CreateEntitySet<TimeRegAddJobList>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<TimeRegDayApprove>(EntitySetOperations.Edit);
                this.CreateEntitySet<TimeRegDaySummaryList>(EntitySetOperations.None);
                this.CreateEntitySet<TimeRegDayType>(EntitySetOperations.Edit);
                this.CreateEntitySet<TimeRegFavourite>(EntitySetOperations.None);
                this.CreateEntitySet<TimeRegHeader>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<TimeRegLockText>(EntitySetOperations.Edit);
                this.CreateEntitySet<TimeRegRejectedOpenEntry>(EntitySetOperations.None);
                this.CreateEntitySet<TimeRegUltraSimple>(EntitySetOperations.None);
                this.CreateEntitySet<TimeRegWeekEdit>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<TimeReqSeqSummary>(EntitySetOperations.None);
                this.CreateEntitySet<TimeRoundHour>(EntitySetOperations.None);
                this.CreateEntitySet<TimeTariff>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
    }
}
