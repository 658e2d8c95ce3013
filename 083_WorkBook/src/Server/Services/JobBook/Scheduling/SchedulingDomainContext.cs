/*
 * Gives client code typed access to a scheduling domain service through three kinds of member:
 * query factories, invoke operations and the local entity sets that loaded entities land in. Each
 * query method checks its arguments with ValidateMethod and then builds an EntityQuery. The caller
 * passes that query to the base Load, which fetches entities into the matching EntitySet. Each
 * invoke method sends a named operation with a parameter dictionary and returns an InvokeOperation
 * that completes asynchronously, through a callback or the Completed event. All traffic goes
 * through the DomainClient given at construction, which uses the nested service contract, and the
 * nested container fixes which entity types may be added, edited or removed before SubmitChanges.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The SchedulingDomainContext is used to retrieve and modify entities.
    /// </summary>
    public sealed class SchedulingDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="SchedulingDomainContext"/> class.
        /// </summary>
        public SchedulingDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<SchedulingDomainContext.ISchedulingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-Scheduling-SchedulingDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SchedulingDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The URI of the domain service.</param>
        public SchedulingDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<SchedulingDomainContext.ISchedulingDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SchedulingDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public SchedulingDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Act"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<Act> Acts {
            get {
                // Returns the one Act set held by the container from CreateEntityContainer, so
                // every read of this property yields the same object. Act is registered with
                // EntitySetOperations.All, so its entities can be added, edited and removed and
                // then sent with SubmitChanges. GetActivityQuery and GetActsQuery both load into
                // this set, and entities with the same key are merged rather than duplicated.
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cap"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<Cap> Caps {
            get {
                // Cap is registered with EntitySetOperations.None, so this set is read-only on the
                // client and the library rejects adding, removing or editing its entities. Only
                // GetCapacityQuery fills it, and repeated loads merge into it rather than
                // replacing it.
                return base.EntityContainer.GetEntitySet<Cap>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CapacityAndAvailable"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<CapacityAndAvailable> CapacityAndAvailables {
            get {
                // Read-only like Caps, since CapacityAndAvailable is registered with
                // EntitySetOperations.None. GetCapacityAndAvailableQuery is the only query in this
                // context that returns this type, so loading it is how entities reach this set.
                return base.EntityContainer.GetEntitySet<CapacityAndAvailable>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysTaskColor"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<SysTaskColor> SysTaskColors {
            get {
                // Read-only set. GetColorsQuery and GetTaskColorQuery both return SysTaskColor, so
                // loading either one merges into this same collection by entity key.
                return base.EntityContainer.GetEntitySet<SysTaskColor>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Comp"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<Comp> Comps {
            get {
                // Read-only set of Comp entities, filled by GetCompanyQuery. GetCompanySetting
                // takes a company id as a plain int and does not read this set, so the set need
                // not be loaded before that call.
                return base.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Department"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<Department> Departments {
            get {
                // Read-only Department set filled by GetDepartmentsQuery. That query takes no
                // parameters, so any narrowing must be composed onto the query by the caller
                // before Load.
                return base.EntityContainer.GetEntitySet<Department>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPlanResourceBookingView"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<JobPlanResourceBookingView> JobPlanResourceBookingViews {
            get {
                // Read-only set filled by GetJobPlanResourceBookingViewsQuery for one job id.
                // ExecJobPlanResourceBookingView returns only an int, so after it completes this
                // set still holds the earlier rows until the query is loaded again.
                return base.EntityContainer.GetEntitySet<JobPlanResourceBookingView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPlan"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<JobPlan> JobPlans {
            get {
                // JobPlan is registered with EntitySetOperations.All. GetJobPlansQuery,
                // GetJobPlansByJobIdQuery and GetJobPlansByPlanIdQuery all merge into this one
                // set. CreateNewJobPlan and PlanDuplicate return only an int, so a plan made by
                // either appears here only after a later load.
                return base.EntityContainer.GetEntitySet<JobPlan>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Job"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<Job> Jobs {
            get {
                // Job entities may be added, edited and removed here because the type is
                // registered with EntitySetOperations.All. GetJobsQuery is the only query that
                // fills the set, and it passes no filter.
                return base.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobTask"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<JobTask> JobTasks {
            get {
                // Editable set (EntitySetOperations.All) loaded by GetJobTasksQuery. That query
                // forwards its planId and isIncludeEmptyPhases values to the server unchanged.
                return base.EntityContainer.GetEntitySet<JobTask>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompHoli"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<CompHoli> CompHolis {
            get {
                // Read-only CompHoli set, filled only by GetOffDayListQuery, which asks by job id
                // rather than by company id.
                return base.EntityContainer.GetEntitySet<CompHoli>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                // Ress is registered with EntitySetOperations.All. Five queries return Ress:
                // GetResourcesQuery, GetResourcesByJobIdQuery, GetRessByRessIDQuery,
                // GetRessesQuery and GetResssQuery. Whatever each one returns is merged here by
                // key, so this set can hold the union of several loads and is not tied to any one
                // job.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpListBasic"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<EmpListBasic> EmpListBasics {
            get {
                // Read-only EmpListBasic set, filled by GetResponsiblesQuery, which takes no
                // arguments.
                return base.EntityContainer.GetEntitySet<EmpListBasic>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysTeam"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<SysTeam> SysTeams {
            get {
                // Read-only SysTeam set, filled by GetSysTeamQuery, which takes no arguments.
                return base.EntityContainer.GetEntitySet<SysTeam>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Task"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<Task> Tasks {
            get {
                // Task names the entity type registered in the container below, not a threading
                // type. The set allows add, edit and remove and is filled by GetTaskByPhsNoQuery
                // and GetTasksQuery.
                return base.EntityContainer.GetEntitySet<Task>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskLink"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<TaskLink> TaskLinks {
            get {
                // Editable TaskLink set filled by GetTaskLinksQuery. That query has no plan or
                // task filter, so a caller that wants only one plan's links must compose a Where
                // onto it.
                return base.EntityContainer.GetEntitySet<TaskLink>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskPh"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<TaskPh> TaskPhs {
            get {
                // TaskPh allows add, edit and remove. Four queries fill it:
                // GetTaskPhaseByPlanIdQuery, GetTaskPhaseWithOrderQuery, GetTaskPhsQuery and
                // GetTaskPhsByPlanIDQuery. UpdateTaskColor takes a TaskPh as an argument but
                // returns void, so any change the server makes shows up here only after a reload.
                return base.EntityContainer.GetEntitySet<TaskPh>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskRe"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<TaskRe> TaskRes {
            get {
                // Editable TaskRe set, filled by GetTaskResQuery or, for a single task, by
                // GetTaskResByTaskIDQuery. PlanTaskResAdd returns nothing, so a resource it adds
                // appears here only after a reload.
                return base.EntityContainer.GetEntitySet<TaskRe>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskResourcePlanning"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<TaskResourcePlanning> TaskResourcePlannings {
            get {
                // TaskResourcePlanning is registered with EntitySetOperations.Edit only. Loaded
                // entities can be changed and submitted, but the library rejects Add and Remove.
                // GetTaskResourcePlanningsQuery is the only query that fills this set.
                return base.EntityContainer.GetEntitySet<TaskResourcePlanning>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskScheduling"/> entities that have been loaded into this <see cref="SchedulingDomainContext"/>.
        /// </summary>
        public EntitySet<TaskScheduling> TaskSchedulings {
            get {
                // Also edit-only. GetTasksByPlanIDQuery returns TaskScheduling, so it fills this
                // set and not Tasks, and code that reads a plan's rows after that query must look
                // here.
                return base.EntityContainer.GetEntitySet<TaskScheduling>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Act"/> entities.
        /// </summary>
        public EntityQuery<Act> GetActivityQuery() {
            // ValidateMethod finds this context's method by the given string and checks the
            // supplied values against any validation attributes on its parameters, throwing before
            // a query object is made. Methods without parameters pass null. Because the lookup is
            // by name, the string has to change whenever the method is renamed.
            this.ValidateMethod("GetActivityQuery", null);
            // CreateQuery takes the server operation name, the parameters, hasSideEffects and
            // isComposable. Passing false and true means the request has no side effects, matching
            // the WebGet attribute on BeginGetActivity, and lets the caller add Where, OrderBy,
            // Skip or Take to the returned query. Nothing is sent until the query is passed to
            // Load.
            return base.CreateQuery<Act>("GetActivity", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Act"/> entities.
        /// </summary>
        public EntityQuery<Act> GetActsQuery() {
            this.ValidateMethod("GetActsQuery", null);
            // Uses the same entity type and the same local set as GetActivityQuery but calls the
            // server operation named GetActs, so loading both merges their results in Acts.
            return base.CreateQuery<Act>("GetActs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Cap"/> entities.
        /// </summary>
        public EntityQuery<Cap> GetCapacityQuery(int[] resIdList, System.DateTime startDate, System.DateTime endDate) {
            // A new dictionary on each call keeps every query's arguments separate. The same
            // dictionary object goes to both ValidateMethod and CreateQuery, so the values that
            // are validated are the ones that are sent.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Each key is a parameter name of the server operation and must be spelled exactly as
            // in BeginGetCapacity.
            parameters.Add("resIdList", resIdList);
            parameters.Add("startDate", startDate);
            // Both dates are plain DateTime here, unlike the nullable dates in
            // GetCapacityAndAvailableQuery, so callers must always pass a value. This method does
            // not compare startDate with endDate.
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetCapacityQuery", parameters);
            // Results load into Caps, which is read-only on the client.
            return base.CreateQuery<Cap>("GetCapacity", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="CapacityAndAvailable"/> entities.
        /// </summary>
        public EntityQuery<CapacityAndAvailable> GetCapacityAndAvailableQuery(int[] resId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate) {
            // Follows the same pattern as GetCapacityQuery, but the array key is resId rather than
            // resIdList, matching BeginGetCapacityAndAvailable.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            // startDate and endDate may be null here. A null is stored as null in the dictionary
            // and reaches the server as null, and what it means is decided there.
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetCapacityAndAvailableQuery", parameters);
            return base.CreateQuery<CapacityAndAvailable>("GetCapacityAndAvailable", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="SysTaskColor"/> entities.
        /// </summary>
        public EntityQuery<SysTaskColor> GetColorsQuery() {
            // With no arguments, only the method name is validated. GetColors and GetTaskColor
            // both return SysTaskColor into the same set.
            this.ValidateMethod("GetColorsQuery", null);
            // The query is composable, so the caller can order or filter colours before Load.
            return base.CreateQuery<SysTaskColor>("GetColors", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Comp"/> entities.
        /// </summary>
        public EntityQuery<Comp> GetCompanyQuery() {
            // Returns Comp entities into the read-only Comps set, with no filter.
            this.ValidateMethod("GetCompanyQuery", null);
            return base.CreateQuery<Comp>("GetCompany", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Department"/> entities.
        /// </summary>
        public EntityQuery<Department> GetDepartmentsQuery() {
            // Loads into Departments and passes no filter.
            this.ValidateMethod("GetDepartmentsQuery", null);
            return base.CreateQuery<Department>("GetDepartments", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="JobPlanResourceBookingView"/> entities.
        /// </summary>
        public EntityQuery<JobPlanResourceBookingView> GetJobPlanResourceBookingViewsQuery(int jobId) {
            // The int jobId is boxed into the dictionary and is the only key this query sends.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobPlanResourceBookingViewsQuery", parameters);
            // Rows land in JobPlanResourceBookingViews. This query only reads, while
            // ExecJobPlanResourceBookingView is a separate invoke that also takes a jobId.
            return base.CreateQuery<JobPlanResourceBookingView>("GetJobPlanResourceBookingViews", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="JobPlan"/> entities.
        /// </summary>
        public EntityQuery<JobPlan> GetJobPlansQuery() {
            // Fetches JobPlan entities with no server-side filter. A caller that wants one job's
            // plans can use GetJobPlansByJobIdQuery or compose a Where.
            this.ValidateMethod("GetJobPlansQuery", null);
            return base.CreateQuery<JobPlan>("GetJobPlans", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="JobPlan"/> entities.
        /// </summary>
        public EntityQuery<JobPlan> GetJobPlansByJobIdQuery(int jobId) {
            // jobId is a plain int, so zero or negative ids are passed through without any check
            // here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobPlansByJobIdQuery", parameters);
            // Composable, unlike GetJobPlansByPlanIdQuery.
            return base.CreateQuery<JobPlan>("GetJobPlansByJobId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="JobPlan"/> entities.
        /// </summary>
        public EntityQuery<JobPlan> GetJobPlansByPlanIdQuery(int planId) {
            // The single planId key goes to the GetJobPlansByPlanId operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetJobPlansByPlanIdQuery", parameters);
            // isComposable is false here, so the library rejects Where, OrderBy, Skip or Take
            // added to this query, and the server's result is taken as it is. hasSideEffects stays
            // false, matching the WebGet attribute on BeginGetJobPlansByPlanId.
            return base.CreateQuery<JobPlan>("GetJobPlansByPlanId", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Job"/> entities.
        /// </summary>
        public EntityQuery<Job> GetJobsQuery() {
            // Passes no filter, and the results load into Jobs.
            this.ValidateMethod("GetJobsQuery", null);
            return base.CreateQuery<Job>("GetJobs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="JobTask"/> entities.
        /// </summary>
        public EntityQuery<JobTask> GetJobTasksQuery(int planId, bool isIncludeEmptyPhases) {
            // The keys planId and isIncludeEmptyPhases match the parameter names of
            // BeginGetJobTasks.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            // The bool is forwarded unchanged, and this method does not act on it.
            parameters.Add("isIncludeEmptyPhases", isIncludeEmptyPhases);
            this.ValidateMethod("GetJobTasksQuery", parameters);
            // Results go to JobTasks.
            return base.CreateQuery<JobTask>("GetJobTasks", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="CompHoli"/> entities.
        /// </summary>
        public EntityQuery<CompHoli> GetOffDayListQuery(int jobId) {
            // Asks for CompHoli entities by jobId, not by company.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetOffDayListQuery", parameters);
            // Loads into the read-only CompHolis set.
            return base.CreateQuery<CompHoli>("GetOffDayList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public EntityQuery<Ress> GetResourcesQuery(int jobID) {
            // The key is spelled jobID here, while GetResourcesByJobIdQuery and GetResssQuery use
            // jobId. Each key must match the parameter name of its own server operation, so the
            // spellings are not interchangeable.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            this.ValidateMethod("GetResourcesQuery", parameters);
            // Results merge into Resses.
            return base.CreateQuery<Ress>("GetResources", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public EntityQuery<Ress> GetResourcesByJobIdQuery(int jobId) {
            // Takes the same kind of input as GetResourcesQuery but uses a different operation
            // name and key spelling. Both fill Resses.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetResourcesByJobIdQuery", parameters);
            // Composable, so the caller may narrow the resources further before Load.
            return base.CreateQuery<Ress>("GetResourcesByJobId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="EmpListBasic"/> entities.
        /// </summary>
        public EntityQuery<EmpListBasic> GetResponsiblesQuery() {
            // Takes no arguments and loads EmpListBasic entities into EmpListBasics.
            this.ValidateMethod("GetResponsiblesQuery", null);
            return base.CreateQuery<EmpListBasic>("GetResponsibles", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public EntityQuery<Ress> GetRessByRessIDQuery(int ressID) {
            // Sends a single resource id under the key ressID.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressID", ressID);
            this.ValidateMethod("GetRessByRessIDQuery", parameters);
            // Non-composable, like GetJobPlansByPlanIdQuery, so no query operators may be appended
            // before Load.
            return base.CreateQuery<Ress>("GetRessByRessID", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public EntityQuery<Ress> GetRessesQuery() {
            // Loads every Ress the server returns and merges it into Resses.
            this.ValidateMethod("GetRessesQuery", null);
            return base.CreateQuery<Ress>("GetResses", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public EntityQuery<Ress> GetResssQuery(int jobId) {
            // The third Ress query keyed by a job id, using the spelling jobId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetResssQuery", parameters);
            // Composable, and the results merge into Resses.
            return base.CreateQuery<Ress>("GetResss", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="SysTeam"/> entities.
        /// </summary>
        public EntityQuery<SysTeam> GetSysTeamQuery() {
            // No filter, and the results load into SysTeams.
            this.ValidateMethod("GetSysTeamQuery", null);
            return base.CreateQuery<SysTeam>("GetSysTeam", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Task"/> entities.
        /// </summary>
        public EntityQuery<Task> GetTaskByPhsNoQuery(int planId, bool isHide) {
            // The only inputs are planId and isHide, and the bool is passed as it is.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("isHide", isHide);
            this.ValidateMethod("GetTaskByPhsNoQuery", parameters);
            // Results load into Tasks.
            return base.CreateQuery<Task>("GetTaskByPhsNo", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="SysTaskColor"/> entities.
        /// </summary>
        public EntityQuery<SysTaskColor> GetTaskColorQuery() {
            // The second SysTaskColor query, calling the GetTaskColor operation.
            this.ValidateMethod("GetTaskColorQuery", null);
            return base.CreateQuery<SysTaskColor>("GetTaskColor", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="TaskLink"/> entities.
        /// </summary>
        public EntityQuery<TaskLink> GetTaskLinksQuery() {
            // No filter, so every TaskLink the server returns is loaded into TaskLinks.
            this.ValidateMethod("GetTaskLinksQuery", null);
            return base.CreateQuery<TaskLink>("GetTaskLinks", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="TaskPh"/> entities.
        /// </summary>
        public EntityQuery<TaskPh> GetTaskPhaseByPlanIdQuery(System.Nullable<int> planId) {
            // planId is int? here, so null can be passed and is stored as null. The other TaskPh
            // queries take a plain int.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetTaskPhaseByPlanIdQuery", parameters);
            // Loads into TaskPhs.
            return base.CreateQuery<TaskPh>("GetTaskPhaseByPlanId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="TaskPh"/> entities.
        /// </summary>
        public EntityQuery<TaskPh> GetTaskPhaseWithOrderQuery(int planID) {
            // The key is spelled planID to match BeginGetTaskPhaseWithOrder.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planID", planID);
            this.ValidateMethod("GetTaskPhaseWithOrderQuery", parameters);
            // Composable, so the caller may still append its own OrderBy before Load.
            return base.CreateQuery<TaskPh>("GetTaskPhaseWithOrder", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="TaskPh"/> entities.
        /// </summary>
        public EntityQuery<TaskPh> GetTaskPhsQuery() {
            // No filter, and the results load into TaskPhs.
            this.ValidateMethod("GetTaskPhsQuery", null);
            return base.CreateQuery<TaskPh>("GetTaskPhs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="TaskPh"/> entities.
        /// </summary>
        public EntityQuery<TaskPh> GetTaskPhsByPlanIDQuery(int planID) {
            // Uses the key planID, and the results merge into TaskPhs.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planID", planID);
            this.ValidateMethod("GetTaskPhsByPlanIDQuery", parameters);
            return base.CreateQuery<TaskPh>("GetTaskPhsByPlanID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="TaskRe"/> entities.
        /// </summary>
        public EntityQuery<TaskRe> GetTaskResQuery() {
            // No filter, and the results load into TaskRes.
            this.ValidateMethod("GetTaskResQuery", null);
            return base.CreateQuery<TaskRe>("GetTaskRes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="TaskRe"/> entities.
        /// </summary>
        public EntityQuery<TaskRe> GetTaskResByTaskIDQuery(int taskId) {
            // Sends the single key taskId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetTaskResByTaskIDQuery", parameters);
            // Results merge into TaskRes.
            return base.CreateQuery<TaskRe>("GetTaskResByTaskID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="TaskResourcePlanning"/> entities.
        /// </summary>
        public EntityQuery<TaskResourcePlanning> GetTaskResourcePlanningsQuery() {
            // Loads TaskResourcePlanning entities into the edit-only set.
            this.ValidateMethod("GetTaskResourcePlanningsQuery", null);
            return base.CreateQuery<TaskResourcePlanning>("GetTaskResourcePlannings", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="Task"/> entities.
        /// </summary>
        public EntityQuery<Task> GetTasksQuery() {
            // No filter, and the results fill Tasks.
            this.ValidateMethod("GetTasksQuery", null);
            return base.CreateQuery<Task>("GetTasks", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query <see cref="TaskScheduling"/> entities.
        /// </summary>
        public EntityQuery<TaskScheduling> GetTasksByPlanIDQuery(int planId) {
            // Sends planId to the GetTasksByPlanID operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetTasksByPlanIDQuery", parameters);
            // The result type is TaskScheduling, so the entities go to TaskSchedulings and not to
            // Tasks.
            return base.CreateQuery<TaskScheduling>("GetTasksByPlanID", parameters, false, true);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Uses the same dictionary pattern as the query factories, with the byte array as the
            // only argument.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Invoke operations are validated before any request is sent, just as queries are.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // InvokeOperation takes the operation name, the return type used to read the reply,
            // the parameters, hasSideEffects, the callback and userState. hasSideEffects is true
            // for every invoke in this context, matching the absence of WebGet on the invoke
            // contract methods. The callback runs when the call finishes, and userState is handed
            // back on the operation object.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Overload without a callback. The caller watches the returned operation's Completed
            // event and then reads Value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Passing null for the callback gives no argument from which a type argument could be
            // inferred, so the non-generic base overload is chosen. Its result is cast to
            // InvokeOperation<byte[]> to expose a typed Value.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Works like ConvertTextBytesToUTF8, but the reply is read as a string rather than a
            // byte array.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) tells the library how to read the reply into Value.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Callback-free overload that sends the same request as the one above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Uses the same cast as the byte-array overload, for the same overload-resolution
            // reason.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the CreateNewJobPlan operation.
        /// </summary>
        public InvokeOperation<int> CreateNewJobPlan(System.Nullable<int> jobId, Action<InvokeOperation<int>> callback, object userState) {
            // jobId is int?, so null is accepted and stored as null, and the server decides what a
            // missing job means.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("CreateNewJobPlan", parameters);
            // The int result is the only thing returned. This call does not update the JobPlans
            // set, so the new plan must be loaded before it appears there.
            return base.InvokeOperation<int>("CreateNewJobPlan", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the CreateNewJobPlan operation.
        /// </summary>
        public InvokeOperation<int> CreateNewJobPlan(System.Nullable<int> jobId) {
            // Callback-free form. Read Value only after Completed fires.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("CreateNewJobPlan", parameters);
            // The cast exposes the int result as a typed Value.
            return ((InvokeOperation<int>)(this.InvokeOperation("CreateNewJobPlan", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the ExecJobPlanResourceBookingView operation.
        /// </summary>
        public InvokeOperation<int> ExecJobPlanResourceBookingView(int jobId, System.Nullable<System.DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeId, System.Nullable<int> scopeHrs, Action<InvokeOperation<int>> callback, object userState) {
            // Takes five arguments. jobId is required, while fromDate, scope, scopeId and scopeHrs
            // are nullable and may each be sent as null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("scope", scope);
            parameters.Add("scopeId", scopeId);
            parameters.Add("scopeHrs", scopeHrs);
            this.ValidateMethod("ExecJobPlanResourceBookingView", parameters);
            // Returns only an int. This call does not refresh the rows in
            // JobPlanResourceBookingViews.
            return base.InvokeOperation<int>("ExecJobPlanResourceBookingView", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the ExecJobPlanResourceBookingView operation.
        /// </summary>
        public InvokeOperation<int> ExecJobPlanResourceBookingView(int jobId, System.Nullable<System.DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeId, System.Nullable<int> scopeHrs) {
            // Callback-free overload that sends the same five keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("scope", scope);
            parameters.Add("scopeId", scopeId);
            parameters.Add("scopeHrs", scopeHrs);
            this.ValidateMethod("ExecJobPlanResourceBookingView", parameters);
            // The cast gives the int reply a typed Value.
            return ((InvokeOperation<int>)(this.InvokeOperation("ExecJobPlanResourceBookingView", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetAvailable operation.
        /// </summary>
        public InvokeOperation<decimal> GetAvailable(int resId, int capacity, Action<InvokeOperation<decimal>> callback, object userState) {
            // resId and capacity are plain ints, and the result is read as a decimal.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("capacity", capacity);
            this.ValidateMethod("GetAvailable", parameters);
            // The decimal comes back in Value once the operation has completed.
            return base.InvokeOperation<decimal>("GetAvailable", typeof(decimal), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetAvailable operation.
        /// </summary>
        public InvokeOperation<decimal> GetAvailable(int resId, int capacity) {
            // Callback-free overload that sends the same two keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("capacity", capacity);
            this.ValidateMethod("GetAvailable", parameters);
            // The cast exposes the decimal reply.
            return ((InvokeOperation<decimal>)(this.InvokeOperation("GetAvailable", typeof(decimal), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // nameOrNumber is a string and may be null. throwException is forwarded unchanged, and
            // this client code does not act on it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // A server fault comes back as an error on the returned operation rather than as an
            // exception at this call. If the callback or Completed handler does not mark the error
            // as handled, the library raises it.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Callback-free overload that sends the same two keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The cast exposes the string reply.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Adds compId in front of the same two arguments that GetBasicSetting takes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The reply is read as a string.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Callback-free overload that sends all three keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The cast exposes the string reply.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetCompareDate operation.
        /// </summary>
        public InvokeOperation<System.DateTime> GetCompareDate(System.Collections.Generic.IEnumerable<int> lstTask, bool isMinDate, Action<InvokeOperation<System.DateTime>> callback, object userState) {
            // lstTask can be any IEnumerable<int>. The dictionary holds a reference to it and this
            // method does not enumerate it. isMinDate is forwarded as given.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("lstTask", lstTask);
            parameters.Add("isMinDate", isMinDate);
            this.ValidateMethod("GetCompareDate", parameters);
            // The reply is read as a DateTime.
            return base.InvokeOperation<System.DateTime>("GetCompareDate", typeof(System.DateTime), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetCompareDate operation.
        /// </summary>
        public InvokeOperation<System.DateTime> GetCompareDate(System.Collections.Generic.IEnumerable<int> lstTask, bool isMinDate) {
            // Callback-free overload that sends the same sequence and flag.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("lstTask", lstTask);
            parameters.Add("isMinDate", isMinDate);
            this.ValidateMethod("GetCompareDate", parameters);
            // The cast exposes the DateTime reply.
            return ((InvokeOperation<System.DateTime>)(this.InvokeOperation("GetCompareDate", typeof(System.DateTime), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Sends a single messageID.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The reply is read as a string.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The cast exposes the string reply.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Adds lcid beside messageID, and this method passes both values as given.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The reply is read as a string.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Callback-free overload that sends both keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast exposes the string reply.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetPhsNo operation.
        /// </summary>
        public InvokeOperation<int> GetPhsNo(int planId, Action<InvokeOperation<int>> callback, object userState) {
            // Sends planId to the GetPhsNo operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetPhsNo", parameters);
            // The reply is read as an int.
            return base.InvokeOperation<int>("GetPhsNo", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetPhsNo operation.
        /// </summary>
        public InvokeOperation<int> GetPhsNo(int planId) {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("GetPhsNo", parameters);
            // The cast exposes the int reply.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetPhsNo", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // resourceId and settingId are both plain ints.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The reply is read as a string.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Callback-free overload that sends both ids.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The cast exposes the string reply.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanDelete operation.
        /// </summary>
        public InvokeOperation<bool> PlanDelete(System.Nullable<int> planId, Action<InvokeOperation<bool>> callback, object userState) {
            // planId is int?, and a null is stored and sent as null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("PlanDelete", parameters);
            // The reply is read as a bool. This call does not touch the JobPlans set, and a later
            // Load merges results into that set rather than replacing it, so an entity the server
            // no longer returns is not removed by reloading alone.
            return base.InvokeOperation<bool>("PlanDelete", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanDelete operation.
        /// </summary>
        public InvokeOperation<bool> PlanDelete(System.Nullable<int> planId) {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            this.ValidateMethod("PlanDelete", parameters);
            // The cast exposes the bool reply.
            return ((InvokeOperation<bool>)(this.InvokeOperation("PlanDelete", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanDuplicate operation.
        /// </summary>
        public InvokeOperation<int> PlanDuplicate(System.Nullable<int> planId, System.Nullable<bool> copyTask, System.Nullable<System.DateTime> startDate, string planTitle, System.Nullable<bool> activatePlan, Action<InvokeOperation<int>> callback, object userState) {
            // Takes five inputs. All of them are nullable value types except planTitle, which is a
            // string and may also be null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("copyTask", copyTask);
            parameters.Add("startDate", startDate);
            parameters.Add("planTitle", planTitle);
            parameters.Add("activatePlan", activatePlan);
            this.ValidateMethod("PlanDuplicate", parameters);
            // The reply is read as an int, and the duplicated plan enters JobPlans only through a
            // later load.
            return base.InvokeOperation<int>("PlanDuplicate", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanDuplicate operation.
        /// </summary>
        public InvokeOperation<int> PlanDuplicate(System.Nullable<int> planId, System.Nullable<bool> copyTask, System.Nullable<System.DateTime> startDate, string planTitle, System.Nullable<bool> activatePlan) {
            // Callback-free overload that sends the same five keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("copyTask", copyTask);
            parameters.Add("startDate", startDate);
            parameters.Add("planTitle", planTitle);
            parameters.Add("activatePlan", activatePlan);
            this.ValidateMethod("PlanDuplicate", parameters);
            // The cast exposes the int reply.
            return ((InvokeOperation<int>)(this.InvokeOperation("PlanDuplicate", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanPhsUpdate operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> PlanPhsUpdate(System.Nullable<int> planId, System.Nullable<int> action, System.Nullable<int> phsNo, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // planId, action and phsNo are all int?. action is sent as a number and interpreted by
            // the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("action", action);
            parameters.Add("phsNo", phsNo);
            this.ValidateMethod("PlanPhsUpdate", parameters);
            // The reply type is int?, so Value can be null even when the call succeeds.
            return base.InvokeOperation<System.Nullable<int>>("PlanPhsUpdate", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanPhsUpdate operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> PlanPhsUpdate(System.Nullable<int> planId, System.Nullable<int> action, System.Nullable<int> phsNo) {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("action", action);
            parameters.Add("phsNo", phsNo);
            this.ValidateMethod("PlanPhsUpdate", parameters);
            // The cast exposes the nullable int reply.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("PlanPhsUpdate", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanRecalc operation.
        /// </summary>
        public InvokeOperation PlanRecalc(System.Nullable<int> planId, System.Nullable<int> taskId, Action<InvokeOperation> callback, object userState) {
            // planId and taskId are both nullable and are sent as given.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanRecalc", parameters);
            // typeof(void) selects the non-generic operation. The completed operation carries no
            // value, only whether the call failed and the error.
            return base.InvokeOperation("PlanRecalc", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanRecalc operation.
        /// </summary>
        public InvokeOperation PlanRecalc(System.Nullable<int> planId, System.Nullable<int> taskId) {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanRecalc", parameters);
            // With a void result no cast is needed, and the non-generic operation is returned
            // directly.
            return base.InvokeOperation("PlanRecalc", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanTaskAdd operation.
        /// </summary>
        public InvokeOperation PlanTaskAdd(System.Nullable<int> phsNo, System.Nullable<int> aID, System.Nullable<int> planID, System.Nullable<int> tno, System.Nullable<int> colourId, string taskName, Action<InvokeOperation> callback, object userState) {
            // Takes six inputs. Every int here is nullable and taskName is a string, so any of
            // them may be sent as null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("phsNo", phsNo);
            parameters.Add("aID", aID);
            parameters.Add("planID", planID);
            parameters.Add("tno", tno);
            parameters.Add("colourId", colourId);
            parameters.Add("taskName", taskName);
            this.ValidateMethod("PlanTaskAdd", parameters);
            // Void result. A task the server adds reaches Tasks only after a later load.
            return base.InvokeOperation("PlanTaskAdd", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanTaskAdd operation.
        /// </summary>
        public InvokeOperation PlanTaskAdd(System.Nullable<int> phsNo, System.Nullable<int> aID, System.Nullable<int> planID, System.Nullable<int> tno, System.Nullable<int> colourId, string taskName) {
            // Callback-free overload that sends the same six keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("phsNo", phsNo);
            parameters.Add("aID", aID);
            parameters.Add("planID", planID);
            parameters.Add("tno", tno);
            parameters.Add("colourId", colourId);
            parameters.Add("taskName", taskName);
            this.ValidateMethod("PlanTaskAdd", parameters);
            // Returns the non-generic operation directly.
            return base.InvokeOperation("PlanTaskAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanTaskDelete operation.
        /// </summary>
        public InvokeOperation PlanTaskDelete(int taskId, Action<InvokeOperation> callback, object userState) {
            // taskId is a required int.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanTaskDelete", parameters);
            // Void result. Invoke operations do not change entity sets, so after completion Tasks
            // still holds the entity locally until the caller detaches it or the data is handled
            // otherwise.
            return base.InvokeOperation("PlanTaskDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanTaskDelete operation.
        /// </summary>
        public InvokeOperation PlanTaskDelete(int taskId) {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanTaskDelete", parameters);
            // Returns the non-generic operation directly.
            return base.InvokeOperation("PlanTaskDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanTaskDuplicate operation.
        /// </summary>
        public InvokeOperation PlanTaskDuplicate(int taskId, Action<InvokeOperation> callback, object userState) {
            // Sends taskId for the task to duplicate.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanTaskDuplicate", parameters);
            // Void result, so this call does not add the copy to Tasks.
            return base.InvokeOperation("PlanTaskDuplicate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanTaskDuplicate operation.
        /// </summary>
        public InvokeOperation PlanTaskDuplicate(int taskId) {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("PlanTaskDuplicate", parameters);
            // Returns the non-generic operation directly.
            return base.InvokeOperation("PlanTaskDuplicate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanTaskMove operation.
        /// </summary>
        public InvokeOperation PlanTaskMove(int taskId, int moveDirection, Action<InvokeOperation> callback, object userState) {
            // moveDirection is a plain int and is not range-checked here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("moveDirection", moveDirection);
            this.ValidateMethod("PlanTaskMove", parameters);
            // Void result, so task positions in the local sets change only after a reload.
            return base.InvokeOperation("PlanTaskMove", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanTaskMove operation.
        /// </summary>
        public InvokeOperation PlanTaskMove(int taskId, int moveDirection) {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("moveDirection", moveDirection);
            this.ValidateMethod("PlanTaskMove", parameters);
            // Returns the non-generic operation directly.
            return base.InvokeOperation("PlanTaskMove", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanTaskMultiTaskMove operation.
        /// </summary>
        public InvokeOperation PlanTaskMultiTaskMove(int planId, int moveMethod, int moveDays, Action<InvokeOperation> callback, object userState) {
            // planId, moveMethod and moveDays are all plain ints. None is range-checked here, so a
            // zero or negative moveDays is sent as given.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("moveMethod", moveMethod);
            parameters.Add("moveDays", moveDays);
            this.ValidateMethod("PlanTaskMultiTaskMove", parameters);
            // Void result, and the local Tasks data is not moved by this call.
            return base.InvokeOperation("PlanTaskMultiTaskMove", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanTaskMultiTaskMove operation.
        /// </summary>
        public InvokeOperation PlanTaskMultiTaskMove(int planId, int moveMethod, int moveDays) {
            // Callback-free overload that sends the same three keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("moveMethod", moveMethod);
            parameters.Add("moveDays", moveDays);
            this.ValidateMethod("PlanTaskMultiTaskMove", parameters);
            // Returns the non-generic operation directly.
            return base.InvokeOperation("PlanTaskMultiTaskMove", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanTaskResAdd operation.
        /// </summary>
        public InvokeOperation PlanTaskResAdd(int taskId, System.Nullable<int> ressId, Action<InvokeOperation> callback, object userState) {
            // taskId is required, while ressId may be null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("ressId", ressId);
            this.ValidateMethod("PlanTaskResAdd", parameters);
            // Void result. The new link appears in TaskRes only after a reload.
            return base.InvokeOperation("PlanTaskResAdd", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the PlanTaskResAdd operation.
        /// </summary>
        public InvokeOperation PlanTaskResAdd(int taskId, System.Nullable<int> ressId) {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("ressId", ressId);
            this.ValidateMethod("PlanTaskResAdd", parameters);
            // Returns the non-generic operation directly.
            return base.InvokeOperation("PlanTaskResAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the UpdateMultiTask operation.
        /// </summary>
        public InvokeOperation UpdateMultiTask(int planId, System.Collections.Generic.IEnumerable<int> lstTask, Action<InvokeOperation> callback, object userState) {
            // Sends planId together with a sequence of task ids. The dictionary holds a reference
            // to the sequence, as it does for lstTask in GetCompareDate.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("lstTask", lstTask);
            this.ValidateMethod("UpdateMultiTask", parameters);
            // Void result, and the local sets are not refreshed by this call.
            return base.InvokeOperation("UpdateMultiTask", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the UpdateMultiTask operation.
        /// </summary>
        public InvokeOperation UpdateMultiTask(int planId, System.Collections.Generic.IEnumerable<int> lstTask) {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("planId", planId);
            parameters.Add("lstTask", lstTask);
            this.ValidateMethod("UpdateMultiTask", parameters);
            // Returns the non-generic operation directly.
            return base.InvokeOperation("UpdateMultiTask", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the UpdateTaskColor operation.
        /// </summary>
        public InvokeOperation UpdateTaskColor(TaskPh taskPh, int colorId, Action<InvokeOperation> callback, object userState) {
            // Passes a TaskPh entity as an argument alongside colorId, so the entity's values are
            // serialized into the request.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskPh", taskPh);
            parameters.Add("colorId", colorId);
            this.ValidateMethod("UpdateTaskColor", parameters);
            // Void result. TaskPhs shows the new colour only after a reload.
            return base.InvokeOperation("UpdateTaskColor", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts asynchronous invocation of the UpdateTaskColor operation.
        /// </summary>
        public InvokeOperation UpdateTaskColor(TaskPh taskPh, int colorId) {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskPh", taskPh);
            parameters.Add("colorId", colorId);
            this.ValidateMethod("UpdateTaskColor", parameters);
            // Returns the non-generic operation directly.
            return base.InvokeOperation("UpdateTaskColor", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates the context's <see cref="EntityContainer"/>.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this when it first needs its container. Every entity
            // set property above reads from the instance returned here, and only the types it
            // registers can be used.
            return new SchedulingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the SchedulingDomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISchedulingDomainServiceContract {
            
            /// <summary>
            /// WebDomainClient builds its channel from this interface. Each operation is an
            /// asynchronous Begin/End pair whose Action must match the service's own action name,
            /// so renaming one side alone breaks the call. The fault contract lets server errors
            /// arrive as DomainServiceFault and surface as the error on the client operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SchedulingDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End returns the reply as a byte array, which becomes Value on the client
            /// InvokeOperation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The fault Action is split into two concatenated literals, which the compiler joins
            /// into one constant string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SchedulingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/ConvertTextBytesToUTF8StringDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string reply that becomes Value for ConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// jobId is nullable here, matching the CreateNewJobPlan client methods.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/CreateNewJobPlan", ReplyAction="http://tempuri.org/SchedulingDomainService/CreateNewJobPlanResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/CreateNewJobPlanDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateNewJobPlan(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int reply that becomes Value for CreateNewJobPlan.
            /// </summary>
            int EndCreateNewJobPlan(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter order and types match the five keys that ExecJobPlanResourceBookingView
            /// puts in its dictionary.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/ExecJobPlanResourceBookingView", ReplyAction="http://tempuri.org/SchedulingDomainService/ExecJobPlanResourceBookingViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/ExecJobPlanResourceBookingViewDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginExecJobPlanResourceBookingView(int jobId, System.Nullable<System.DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeId, System.Nullable<int> scopeHrs, System.AsyncCallback callback, object asyncState);
            
            int EndExecJobPlanResourceBookingView(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet marks this query for HTTP GET, which is why its factory passes hasSideEffects
            /// as false. The invoke operations in this interface carry no WebGet, so they go as
            /// POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetActivity", ReplyAction="http://tempuri.org/SchedulingDomainService/GetActivityResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetActivityDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActivity(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Every query ends in a QueryResult, which carries the root entities, any included
            /// entities and a total count. The library merges these into the entity sets.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndGetActivity(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetActs", ReplyAction="http://tempuri.org/SchedulingDomainService/GetActsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetActsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActs(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndGetActs(System.IAsyncResult result);
            
            /// <summary>
            /// GetAvailable is an invoke operation, so it has no WebGet.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetAvailable", ReplyAction="http://tempuri.org/SchedulingDomainService/GetAvailableResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetAvailableDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAvailable(int resId, int capacity, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The decimal reply that GetAvailable exposes as Value.
            /// </summary>
            decimal EndGetAvailable(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SchedulingDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// A GET query whose inputs are an int array and two non-nullable dates.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetCapacity", ReplyAction="http://tempuri.org/SchedulingDomainService/GetCapacityResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetCapacityDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCapacity(int[] resIdList, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns Cap entities, which are merged into the read-only Caps set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Cap> EndGetCapacity(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetCapacityAndAvailable", ReplyAction="http://tempuri.org/SchedulingDomainService/GetCapacityAndAvailableResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetCapacityAndAvailableDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCapacityAndAvailable(int[] resId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<CapacityAndAvailable> EndGetCapacityAndAvailable(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetColors", ReplyAction="http://tempuri.org/SchedulingDomainService/GetColorsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetColorsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetColors(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SysTaskColor> EndGetColors(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetCompany", ReplyAction="http://tempuri.org/SchedulingDomainService/GetCompanyResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompany(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Comp> EndGetCompany(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SchedulingDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Takes an IEnumerable&lt;int&gt; and a bool and has no WebGet, so it is sent as an
            /// invoke.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetCompareDate", ReplyAction="http://tempuri.org/SchedulingDomainService/GetCompareDateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetCompareDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompareDate(System.Collections.Generic.IEnumerable<int> lstTask, bool isMinDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The DateTime reply that GetCompareDate exposes as Value.
            /// </summary>
            System.DateTime EndGetCompareDate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetDepartments", ReplyAction="http://tempuri.org/SchedulingDomainService/GetDepartmentsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetDepartmentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDepartments(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Department> EndGetDepartments(System.IAsyncResult result);
            
            /// <summary>
            /// Another fault Action split across two literals.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetJobPlanResourceBookingViews", ReplyAction="http://tempuri.org/SchedulingDomainService/GetJobPlanResourceBookingViewsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetJobPlanResourceBookingViewsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPlanResourceBookingViews(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobPlanResourceBookingView> EndGetJobPlanResourceBookingViews(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetJobPlans", ReplyAction="http://tempuri.org/SchedulingDomainService/GetJobPlansResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetJobPlansDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPlans(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobPlan> EndGetJobPlans(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetJobPlansByJobId", ReplyAction="http://tempuri.org/SchedulingDomainService/GetJobPlansByJobIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetJobPlansByJobIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPlansByJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobPlan> EndGetJobPlansByJobId(System.IAsyncResult result);
            
            /// <summary>
            /// Still marked WebGet even though its factory marks it non-composable, because HTTP
            /// method and composability are set separately.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetJobPlansByPlanId", ReplyAction="http://tempuri.org/SchedulingDomainService/GetJobPlansByPlanIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetJobPlansByPlanIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPlansByPlanId(int planId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobPlan> EndGetJobPlansByPlanId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetJobs", ReplyAction="http://tempuri.org/SchedulingDomainService/GetJobsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetJobsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobs(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJobs(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetJobTasks", ReplyAction="http://tempuri.org/SchedulingDomainService/GetJobTasksResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetJobTasksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobTasks(int planId, bool isIncludeEmptyPhases, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobTask> EndGetJobTasks(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SchedulingDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SchedulingDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetOffDayList", ReplyAction="http://tempuri.org/SchedulingDomainService/GetOffDayListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetOffDayListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetOffDayList(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<CompHoli> EndGetOffDayList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetPhsNo", ReplyAction="http://tempuri.org/SchedulingDomainService/GetPhsNoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetPhsNoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPhsNo(int planId, System.AsyncCallback callback, object asyncState);
            
            int EndGetPhsNo(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetResources", ReplyAction="http://tempuri.org/SchedulingDomainService/GetResourcesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetResourcesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResources(int jobID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResources(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetResourcesByJobId", ReplyAction="http://tempuri.org/SchedulingDomainService/GetResourcesByJobIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetResourcesByJobIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourcesByJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResourcesByJobId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SchedulingDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetResponsibles", ReplyAction="http://tempuri.org/SchedulingDomainService/GetResponsiblesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetResponsiblesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResponsibles(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<EmpListBasic> EndGetResponsibles(System.IAsyncResult result);
            
            /// <summary>
            /// Also WebGet, and also non-composable on the client side through
            /// GetRessByRessIDQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetRessByRessID", ReplyAction="http://tempuri.org/SchedulingDomainService/GetRessByRessIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetRessByRessIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessByRessID(int ressID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRessByRessID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetResses", ReplyAction="http://tempuri.org/SchedulingDomainService/GetRessesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetRessesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResses(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResses(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetResss", ReplyAction="http://tempuri.org/SchedulingDomainService/GetResssResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetResssDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResss(int jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResss(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetSysTeam", ReplyAction="http://tempuri.org/SchedulingDomainService/GetSysTeamResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetSysTeamDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysTeam(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SysTeam> EndGetSysTeam(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetTaskByPhsNo", ReplyAction="http://tempuri.org/SchedulingDomainService/GetTaskByPhsNoResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetTaskByPhsNoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskByPhsNo(int planId, bool isHide, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Task> EndGetTaskByPhsNo(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetTaskColor", ReplyAction="http://tempuri.org/SchedulingDomainService/GetTaskColorResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetTaskColorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskColor(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SysTaskColor> EndGetTaskColor(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetTaskLinks", ReplyAction="http://tempuri.org/SchedulingDomainService/GetTaskLinksResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetTaskLinksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskLinks(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskLink> EndGetTaskLinks(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetTaskPhaseByPlanId", ReplyAction="http://tempuri.org/SchedulingDomainService/GetTaskPhaseByPlanIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetTaskPhaseByPlanIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskPhaseByPlanId(System.Nullable<int> planId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskPh> EndGetTaskPhaseByPlanId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetTaskPhaseWithOrder", ReplyAction="http://tempuri.org/SchedulingDomainService/GetTaskPhaseWithOrderResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetTaskPhaseWithOrderDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskPhaseWithOrder(int planID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskPh> EndGetTaskPhaseWithOrder(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetTaskPhs", ReplyAction="http://tempuri.org/SchedulingDomainService/GetTaskPhsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetTaskPhsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskPhs(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskPh> EndGetTaskPhs(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetTaskPhsByPlanID", ReplyAction="http://tempuri.org/SchedulingDomainService/GetTaskPhsByPlanIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetTaskPhsByPlanIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskPhsByPlanID(int planID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskPh> EndGetTaskPhsByPlanID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetTaskRes", ReplyAction="http://tempuri.org/SchedulingDomainService/GetTaskResResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetTaskResDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskRes(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskRe> EndGetTaskRes(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetTaskResByTaskID", ReplyAction="http://tempuri.org/SchedulingDomainService/GetTaskResByTaskIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetTaskResByTaskIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskResByTaskID(int taskId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskRe> EndGetTaskResByTaskID(System.IAsyncResult result);
            
            /// <summary>
            /// Another fault Action split across two literals.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetTaskResourcePlannings", ReplyAction="http://tempuri.org/SchedulingDomainService/GetTaskResourcePlanningsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetTaskResourcePlanningsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskResourcePlannings(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskResourcePlanning> EndGetTaskResourcePlannings(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetTasks", ReplyAction="http://tempuri.org/SchedulingDomainService/GetTasksResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetTasksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTasks(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Task> EndGetTasks(System.IAsyncResult result);
            
            /// <summary>
            /// The End method returns QueryResult&lt;TaskScheduling&gt;, which is why
            /// GetTasksByPlanIDQuery fills TaskSchedulings.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/GetTasksByPlanID", ReplyAction="http://tempuri.org/SchedulingDomainService/GetTasksByPlanIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/GetTasksByPlanIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTasksByPlanID(int planId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TaskScheduling> EndGetTasksByPlanID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/PlanDelete", ReplyAction="http://tempuri.org/SchedulingDomainService/PlanDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/PlanDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanDelete(System.Nullable<int> planId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The bool reply that PlanDelete exposes as Value.
            /// </summary>
            bool EndPlanDelete(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/PlanDuplicate", ReplyAction="http://tempuri.org/SchedulingDomainService/PlanDuplicateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/PlanDuplicateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanDuplicate(System.Nullable<int> planId, System.Nullable<bool> copyTask, System.Nullable<System.DateTime> startDate, string planTitle, System.Nullable<bool> activatePlan, System.AsyncCallback callback, object asyncState);
            
            int EndPlanDuplicate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/PlanPhsUpdate", ReplyAction="http://tempuri.org/SchedulingDomainService/PlanPhsUpdateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/PlanPhsUpdateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanPhsUpdate(System.Nullable<int> planId, System.Nullable<int> action, System.Nullable<int> phsNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The nullable reply that lets PlanPhsUpdate complete with a null Value.
            /// </summary>
            System.Nullable<int> EndPlanPhsUpdate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/PlanRecalc", ReplyAction="http://tempuri.org/SchedulingDomainService/PlanRecalcResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/PlanRecalcDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanRecalc(System.Nullable<int> planId, System.Nullable<int> taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End means the client operation carries only success or error.
            /// </summary>
            void EndPlanRecalc(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/PlanTaskAdd", ReplyAction="http://tempuri.org/SchedulingDomainService/PlanTaskAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/PlanTaskAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskAdd(System.Nullable<int> phsNo, System.Nullable<int> aID, System.Nullable<int> planID, System.Nullable<int> tno, System.Nullable<int> colourId, string taskName, System.AsyncCallback callback, object asyncState);
            
            void EndPlanTaskAdd(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/PlanTaskDelete", ReplyAction="http://tempuri.org/SchedulingDomainService/PlanTaskDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/PlanTaskDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskDelete(int taskId, System.AsyncCallback callback, object asyncState);
            
            void EndPlanTaskDelete(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/PlanTaskDuplicate", ReplyAction="http://tempuri.org/SchedulingDomainService/PlanTaskDuplicateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/PlanTaskDuplicateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskDuplicate(int taskId, System.AsyncCallback callback, object asyncState);
            
            void EndPlanTaskDuplicate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/PlanTaskMove", ReplyAction="http://tempuri.org/SchedulingDomainService/PlanTaskMoveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/PlanTaskMoveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskMove(int taskId, int moveDirection, System.AsyncCallback callback, object asyncState);
            
            void EndPlanTaskMove(System.IAsyncResult result);
            
            /// <summary>
            /// Another fault Action split across two literals.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/PlanTaskMultiTaskMove", ReplyAction="http://tempuri.org/SchedulingDomainService/PlanTaskMultiTaskMoveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/PlanTaskMultiTaskMoveDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskMultiTaskMove(int planId, int moveMethod, int moveDays, System.AsyncCallback callback, object asyncState);
            
            void EndPlanTaskMultiTaskMove(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/PlanTaskResAdd", ReplyAction="http://tempuri.org/SchedulingDomainService/PlanTaskResAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/PlanTaskResAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskResAdd(int taskId, System.Nullable<int> ressId, System.AsyncCallback callback, object asyncState);
            
            void EndPlanTaskResAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a plan id and a sequence of task ids.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/UpdateMultiTask", ReplyAction="http://tempuri.org/SchedulingDomainService/UpdateMultiTaskResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/UpdateMultiTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateMultiTask(int planId, System.Collections.Generic.IEnumerable<int> lstTask, System.AsyncCallback callback, object asyncState);
            
            void EndUpdateMultiTask(System.IAsyncResult result);
            
            /// <summary>
            /// Takes an entity as a parameter, so the TaskPh is serialized by value with the
            /// request.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/UpdateTaskColor", ReplyAction="http://tempuri.org/SchedulingDomainService/UpdateTaskColorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/UpdateTaskColorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateTaskColor(TaskPh taskPh, int colorId, System.AsyncCallback callback, object asyncState);
            
            void EndUpdateTaskColor(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges sends ChangeSetEntry items for the entities added, edited or removed
            /// in the sets that allow those operations.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SchedulingDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SchedulingDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's results for each change, which the library
            /// applies back to the local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains the client entity container for the <see cref="SchedulingDomainContext"/>.
        /// </summary>
        internal sealed class SchedulingDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers each entity type once, along with the operations the client may perform on
            /// it. GetEntitySet throws for any type not registered here, and the library checks
            /// these flags before Add, Remove or edits.
            /// </summary>
            public SchedulingDomainContextEntityContainer() {
                // All allows add, edit and remove on Act.
                this.CreateEntitySet<Act>(EntitySetOperations.All);
                // None makes Cap read-only on the client.
                this.CreateEntitySet<Cap>(EntitySetOperations.None);
                // None makes CapacityAndAvailable read-only.
                this.CreateEntitySet<CapacityAndAvailable>(EntitySetOperations.None);
                // None makes Comp read-only.
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                // None makes CompHoli read-only.
                this.CreateEntitySet<CompHoli>(EntitySetOperations.None);
                // None makes Department read-only.
                this.CreateEntitySet<Department>(EntitySetOperations.None);
                // None makes EmpListBasic read-only.
                this.CreateEntitySet<EmpListBasic>(EntitySetOperations.None);
                // All allows add, edit and remove on Job.
                this.CreateEntitySet<Job>(EntitySetOperations.All);
                // All allows add, edit and remove on JobPlan.
                this.CreateEntitySet<JobPlan>(EntitySetOperations.All);
                // None makes JobPlanResourceBookingView read-only.
                this.CreateEntitySet<JobPlanResourceBookingView>(EntitySetOperations.None);
                // All allows add, edit and remove on JobTask.
                this.CreateEntitySet<JobTask>(EntitySetOperations.All);
                // All allows add, edit and remove on Ress.
                this.CreateEntitySet<Ress>(EntitySetOperations.All);
                // None makes SysTaskColor read-only.
                this.CreateEntitySet<SysTaskColor>(EntitySetOperations.None);
                // None makes SysTeam read-only.
                this.CreateEntitySet<SysTeam>(EntitySetOperations.None);
                // All allows add, edit and remove on Task.
                this.CreateEntitySet<Task>(EntitySetOperations.All);
                // All allows add, edit and remove on TaskLink.
                this.CreateEntitySet<TaskLink>(EntitySetOperations.All);
                // All allows add, edit and remove on TaskPh.
                this.CreateEntitySet<TaskPh>(EntitySetOperations.All);
                // All allows add, edit and remove on TaskRe.
                this.CreateEntitySet<TaskRe>(EntitySetOperations.All);
                // Edit only: existing TaskResourcePlanning entities can be changed, but Add and
                // Remove are rejected.
                this.CreateEntitySet<TaskResourcePlanning>(EntitySetOperations.Edit);
                // Edit only, the same rule as TaskResourcePlanning.
                this.CreateEntitySet<TaskScheduling>(EntitySetOperations.Edit);
            }
        }
    }
}
