namespace WorkBook.Server.Services.JobBook.JobExpenditureHour {
    #region Context
    /// <summary>
    /// The 'JobExpenditureHourDomainContext' DomainContext class.
    /// </summary>
    public sealed class JobExpenditureHourDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        #region Constructors
        /// <summary>
        /// Initializes a new 'JobExpenditureHourDomainContext' instance.
        /// </summary>
        public JobExpenditureHourDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<JobExpenditureHourDomainContext.IJobExpenditureHourDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobExpenditureHour-JobExpenditureHourDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new 'JobExpenditureHourDomainContext' instance.
        /// </summary>
        /// <param name="serviceUri">A System.Uri which contains the root URI to the DomainService endpoint.</param>
        public JobExpenditureHourDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<JobExpenditureHourDomainContext.IJobExpenditureHourDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new 'JobExpenditureHourDomainContext' instance.
        /// </summary>
        /// <param name="domainClient">An instance of a DomainClient which will be used to communicate with the DomainService when the DomainContext's operations are invoked.</param>
        public JobExpenditureHourDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        #endregion
        
        #region Entity Sets
        /// <summary>
        /// Gets the set of all <see cref="Act"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Act> Acts {
            get {
                // Each property returns the set created in the entity container, so it holds only
                // entities loaded into this context instance. A separate context has its own sets.
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="JobAdjustmentView"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobAdjustmentView> JobAdjustmentViews {
            get {
                return base.EntityContainer.GetEntitySet<JobAdjustmentView>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="CollectedDlgDataView"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CollectedDlgDataView> CollectedDlgDataViews {
            get {
                return base.EntityContainer.GetEntitySet<CollectedDlgDataView>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="Currency"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Currency> Currencies {
            get {
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="Emp"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Emp> Emps {
            get {
                return base.EntityContainer.GetEntitySet<Emp>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="EnumTableResult"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<EnumTableResult> EnumTableResults {
            get {
                return base.EntityContainer.GetEntitySet<EnumTableResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="JobAdjustmentApprover"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobAdjustmentApprover> JobAdjustmentApprovers {
            get {
                return base.EntityContainer.GetEntitySet<JobAdjustmentApprover>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="JobAdjustmentDetail"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobAdjustmentDetail> JobAdjustmentDetails {
            get {
                return base.EntityContainer.GetEntitySet<JobAdjustmentDetail>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="Job"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Job> Jobs {
            get {
                return base.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="Ress"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Ress> Resses {
            get {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="Task"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Task> Tasks {
            get {
                return base.EntityContainer.GetEntitySet<Task>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="TaskListWithPlanPhaseText"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<TaskListWithPlanPhaseText> TaskListWithPlanPhaseTexts {
            get {
                return base.EntityContainer.GetEntitySet<TaskListWithPlanPhaseText>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="TimeRegChangeActivityTemporary"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<TimeRegChangeActivityTemporary> TimeRegChangeActivityTemporaries {
            get {
                return base.EntityContainer.GetEntitySet<TimeRegChangeActivityTemporary>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="TimeRegMoveHoursTmp"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<TimeRegMoveHoursTmp> TimeRegMoveHoursTmps {
            get {
                return base.EntityContainer.GetEntitySet<TimeRegMoveHoursTmp>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="TmpTimeRegUpdateTask"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<TmpTimeRegUpdateTask> TmpTimeRegUpdateTasks {
            get {
                return base.EntityContainer.GetEntitySet<TmpTimeRegUpdateTask>();
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetActs' query.
        /// </summary>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Act> GetActsQuery() {
            // ValidateMethod checks the arguments against the validation metadata for the named
            // method before anything is sent. A failure throws here on the client, so no request
            // is made. The name passed must match the method name exactly.
            this.ValidateMethod("GetActsQuery", null);
            // The third argument false marks the query as free of side effects, and the fourth,
            // true, lets callers add Where, OrderBy, Skip or Take before loading. Those clauses
            // are serialised and applied on the server.
            return base.CreateQuery<Act>("GetActs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetActsByAllowTimeReg' query.
        /// </summary>
        /// <param name="allowTimeReg">
        /// The value for the 'allowTimeReg' parameter of the query.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Act> GetActsByAllowTimeRegQuery(bool allowTimeReg) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Dictionary keys must be spelled exactly as the server method's parameter names. A
            // key that does not match is not bound, and the server receives the default for that
            // parameter.
            parameters.Add("allowTimeReg", allowTimeReg);
            this.ValidateMethod("GetActsByAllowTimeRegQuery", parameters);
            return base.CreateQuery<Act>("GetActsByAllowTimeReg", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetAllJobAdjustmentView' query.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the query.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobAdjustmentView> GetAllJobAdjustmentViewQuery(System.Nullable<int> jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null jobId is passed through as-is. Whether null means "all jobs" or "none" is
            // decided only on the server.
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetAllJobAdjustmentViewQuery", parameters);
            return base.CreateQuery<JobAdjustmentView>("GetAllJobAdjustmentView", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetCollectedDlgDataView' query.
        /// </summary>
        /// <param name="recid">
        /// The value for the 'recid' parameter of the query.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CollectedDlgDataView> GetCollectedDlgDataViewQuery(int recid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recid", recid);
            this.ValidateMethod("GetCollectedDlgDataViewQuery", parameters);
            return base.CreateQuery<CollectedDlgDataView>("GetCollectedDlgDataView", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetCurrencies' query.
        /// </summary>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Currency> GetCurrenciesQuery() {
            this.ValidateMethod("GetCurrenciesQuery", null);
            return base.CreateQuery<Currency>("GetCurrencies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetEmployees' query.
        /// </summary>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Emp> GetEmployeesQuery() {
            this.ValidateMethod("GetEmployeesQuery", null);
            return base.CreateQuery<Emp>("GetEmployees", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetEnumTableResult' query.
        /// </summary>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EnumTableResult> GetEnumTableResultQuery() {
            this.ValidateMethod("GetEnumTableResultQuery", null);
            return base.CreateQuery<EnumTableResult>("GetEnumTableResult", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetJobAdjustmentApprovers' query.
        /// </summary>
        /// <param name="jobAdjustmentId">
        /// The value for the 'jobAdjustmentId' parameter of the query.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobAdjustmentApprover> GetJobAdjustmentApproversQuery(int jobAdjustmentId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobAdjustmentId", jobAdjustmentId);
            this.ValidateMethod("GetJobAdjustmentApproversQuery", parameters);
            return base.CreateQuery<JobAdjustmentApprover>("GetJobAdjustmentApprovers", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetJobAdjustmentDetail' query.
        /// </summary>
        /// <param name="id">
        /// The value for the 'id' parameter of the query.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobAdjustmentDetail> GetJobAdjustmentDetailQuery(System.Nullable<int> id) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetJobAdjustmentDetailQuery", parameters);
            return base.CreateQuery<JobAdjustmentDetail>("GetJobAdjustmentDetail", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetJobAdjustmentForApproval' query.
        /// </summary>
        /// <param name="resourceId">
        /// The value for the 'resourceId' parameter of the query.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobAdjustmentApprover> GetJobAdjustmentForApprovalQuery(System.Nullable<int> resourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetJobAdjustmentForApprovalQuery", parameters);
            return base.CreateQuery<JobAdjustmentApprover>("GetJobAdjustmentForApproval", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GẹtJobByRessId' query.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the query.
        /// </param>
        /// <param name="ressid">
        /// The value for the 'ressid' parameter of the query.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Job> GẹtJobByRessIdQuery(int jobId, int ressid) {
            // Keys are added in the same order as the server signature. Add throws on a duplicate
            // key, so each parameter name can appear only once.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("ressid", ressid);
            // The method and operation names here contain a non-ASCII letter, and they must stay
            // identical to the server contract. Retyping them with a plain "e" produces a name the
            // service does not know.
            this.ValidateMethod("GẹtJobByRessIdQuery", parameters);
            return base.CreateQuery<Job>("GẹtJobByRessId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetRess' query.
        /// </summary>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetRessQuery() {
            this.ValidateMethod("GetRessQuery", null);
            return base.CreateQuery<Ress>("GetRess", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetRessForACB' query.
        /// </summary>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetRessForACBQuery() {
            this.ValidateMethod("GetRessForACBQuery", null);
            return base.CreateQuery<Ress>("GetRessForACB", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetTaskByJobId' query.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the query.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Task> GetTaskByJobIdQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetTaskByJobIdQuery", parameters);
            return base.CreateQuery<Task>("GetTaskByJobId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetTaskListWithPlanPhaseText' query.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the query.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TaskListWithPlanPhaseText> GetTaskListWithPlanPhaseTextQuery(System.Nullable<int> jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetTaskListWithPlanPhaseTextQuery", parameters);
            return base.CreateQuery<TaskListWithPlanPhaseText>("GetTaskListWithPlanPhaseText", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetTimeRegChangeActivityTemporaries' query.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the query.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TimeRegChangeActivityTemporary> GetTimeRegChangeActivityTemporariesQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetTimeRegChangeActivityTemporariesQuery", parameters);
            return base.CreateQuery<TimeRegChangeActivityTemporary>("GetTimeRegChangeActivityTemporaries", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetTimeRegMoveHoursTmp' query.
        /// </summary>
        /// <param name="currentJobId">
        /// The value for the 'currentJobId' parameter of the query.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TimeRegMoveHoursTmp> GetTimeRegMoveHoursTmpQuery(int currentJobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJobId", currentJobId);
            this.ValidateMethod("GetTimeRegMoveHoursTmpQuery", parameters);
            return base.CreateQuery<TimeRegMoveHoursTmp>("GetTimeRegMoveHoursTmp", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'GetTmpTimeRegUpdateTask' query.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the query.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TmpTimeRegUpdateTask> GetTmpTimeRegUpdateTaskQuery(System.Nullable<int> jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetTmpTimeRegUpdateTaskQuery", parameters);
            return base.CreateQuery<TmpTimeRegUpdateTask>("GetTmpTimeRegUpdateTask", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the 'JobManTimeregMoveHoursSelect' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="check">
        /// The value for the 'check' parameter of the operation.
        /// </param>
        /// <returns>A new instance of the EntityQuery, which can be further composed before execution.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<TimeRegMoveHoursTmp> JobManTimeregMoveHoursSelectQuery(int jobId, bool check) {
            // This select is exposed as a query rather than an invoke operation, so its result is
            // loaded into TimeRegMoveHoursTmps and merged with rows already held there by key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("check", check);
            this.ValidateMethod("JobManTimeregMoveHoursSelectQuery", parameters);
            return base.CreateQuery<TimeRegMoveHoursTmp>("JobManTimeregMoveHoursSelect", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'CancelUpdateActivityTypeOnTimeEntries' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CancelUpdateActivityTypeOnTimeEntries(int jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // Invoke operations run immediately and do not add entities to any set. The result, or
            // an error, arrives only through the callback or the returned InvokeOperation once it
            // completes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("CancelUpdateActivityTypeOnTimeEntries", parameters);
            // The fourth argument true marks the operation as having side effects, so the request
            // is sent as a POST, never as a cacheable GET.
            return base.InvokeOperation("CancelUpdateActivityTypeOnTimeEntries", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CancelUpdateActivityTypeOnTimeEntries' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CancelUpdateActivityTypeOnTimeEntries(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("CancelUpdateActivityTypeOnTimeEntries", parameters);
            return base.InvokeOperation("CancelUpdateActivityTypeOnTimeEntries", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The value for the 'data' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The byte array is sent in the message body. A null array is passed on unchanged, and
            // what the server then returns is up to the server.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes the callback to the generic InvokeOperation<T>, so the callback
            // receives a typed InvokeOperation<byte[]> and needs no cast.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The value for the 'data' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-callback overload calls the untyped base method and casts the result. The
            // cast holds only while the returnType argument matches T, so change both together.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The value for the 'data' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The value for the 'data' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'DeleteJobAdjustmentView' operation.
        /// </summary>
        /// <param name="userId">
        /// The value for the 'userId' parameter of the operation.
        /// </param>
        /// <param name="adjustmentId">
        /// The value for the 'adjustmentId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> DeleteJobAdjustmentView(System.Nullable<int> userId, System.Nullable<int> adjustmentId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are nullable and sent as given. The bool result only reports what the
            // server decided; it tells the caller nothing about the local entity sets.
            parameters.Add("userId", userId);
            parameters.Add("adjustmentId", adjustmentId);
            this.ValidateMethod("DeleteJobAdjustmentView", parameters);
            return this.InvokeOperation<bool>("DeleteJobAdjustmentView", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'DeleteJobAdjustmentView' operation.
        /// </summary>
        /// <param name="userId">
        /// The value for the 'userId' parameter of the operation.
        /// </param>
        /// <param name="adjustmentId">
        /// The value for the 'adjustmentId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> DeleteJobAdjustmentView(System.Nullable<int> userId, System.Nullable<int> adjustmentId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("adjustmentId", adjustmentId);
            this.ValidateMethod("DeleteJobAdjustmentView", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(base.InvokeOperation("DeleteJobAdjustmentView", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The value for the 'nameOrNumber' parameter of the operation.
        /// </param>
        /// <param name="throwException">
        /// The value for the 'throwException' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // throwException is forwarded to the server. When true, a failure comes back as a
            // DomainServiceFault and surfaces as InvokeOperation.Error, which the callback must
            // check before reading Value.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The value for the 'nameOrNumber' parameter of the operation.
        /// </param>
        /// <param name="throwException">
        /// The value for the 'throwException' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// The value for the 'compId' parameter of the operation.
        /// </param>
        /// <param name="nameOrNumber">
        /// The value for the 'nameOrNumber' parameter of the operation.
        /// </param>
        /// <param name="throwException">
        /// The value for the 'throwException' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId, nameOrNumber and throwException map by name onto the server method, so
            // reordering the Add calls is harmless but renaming a key is not.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// The value for the 'compId' parameter of the operation.
        /// </param>
        /// <param name="nameOrNumber">
        /// The value for the 'nameOrNumber' parameter of the operation.
        /// </param>
        /// <param name="throwException">
        /// The value for the 'throwException' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the 'messageID' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the 'messageID' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the 'messageID' parameter of the operation.
        /// </param>
        /// <param name="lcid">
        /// The value for the 'lcid' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is sent as a plain int. No check is made on the client that it names a valid
            // culture.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the 'messageID' parameter of the operation.
        /// </param>
        /// <param name="lcid">
        /// The value for the 'lcid' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The value for the 'resourceId' parameter of the operation.
        /// </param>
        /// <param name="settingId">
        /// The value for the 'settingId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The value for the 'resourceId' parameter of the operation.
        /// </param>
        /// <param name="settingId">
        /// The value for the 'settingId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'IsAdjustmentAllowedOnJobMessage' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="adjustmentDate">
        /// The value for the 'adjustmentDate' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> IsAdjustmentAllowedOnJobMessage(System.Nullable<int> jobId, System.Nullable<System.DateTime> adjustmentDate, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The result is a nullable int. A null Value can be a real answer from the server, and
            // it is also what Value holds before completion or after an error.
            parameters.Add("jobId", jobId);
            parameters.Add("adjustmentDate", adjustmentDate);
            this.ValidateMethod("IsAdjustmentAllowedOnJobMessage", parameters);
            return this.InvokeOperation<System.Nullable<int>>("IsAdjustmentAllowedOnJobMessage", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'IsAdjustmentAllowedOnJobMessage' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="adjustmentDate">
        /// The value for the 'adjustmentDate' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> IsAdjustmentAllowedOnJobMessage(System.Nullable<int> jobId, System.Nullable<System.DateTime> adjustmentDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("adjustmentDate", adjustmentDate);
            this.ValidateMethod("IsAdjustmentAllowedOnJobMessage", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>)(base.InvokeOperation("IsAdjustmentAllowedOnJobMessage", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'JobAdjustmentAdd' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="hoursAmount">
        /// The value for the 'hoursAmount' parameter of the operation.
        /// </param>
        /// <param name="materialsAmount">
        /// The value for the 'materialsAmount' parameter of the operation.
        /// </param>
        /// <param name="expenseAmount">
        /// The value for the 'expenseAmount' parameter of the operation.
        /// </param>
        /// <param name="comment">
        /// The value for the 'comment' parameter of the operation.
        /// </param>
        /// <param name="jobAdjustmentType">
        /// The value for the 'jobAdjustmentType' parameter of the operation.
        /// </param>
        /// <param name="adjustmentDate">
        /// The value for the 'adjustmentDate' parameter of the operation.
        /// </param>
        /// <param name="adminApproval">
        /// The value for the 'adminApproval' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobAdjustmentAdd(int jobId, System.Nullable<decimal> hoursAmount, System.Nullable<decimal> materialsAmount, System.Nullable<decimal> expenseAmount, string comment, int jobAdjustmentType, System.Nullable<System.DateTime> adjustmentDate, bool adminApproval, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The three amounts are nullable decimals and travel unchanged. The client does not
            // check their sign, their scale or whether any of them is set.
            parameters.Add("jobId", jobId);
            parameters.Add("hoursAmount", hoursAmount);
            parameters.Add("materialsAmount", materialsAmount);
            parameters.Add("expenseAmount", expenseAmount);
            parameters.Add("comment", comment);
            // jobAdjustmentType is an untyped int. Its allowed values are defined only on the
            // server.
            parameters.Add("jobAdjustmentType", jobAdjustmentType);
            parameters.Add("adjustmentDate", adjustmentDate);
            parameters.Add("adminApproval", adminApproval);
            this.ValidateMethod("JobAdjustmentAdd", parameters);
            return base.InvokeOperation("JobAdjustmentAdd", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobAdjustmentAdd' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="hoursAmount">
        /// The value for the 'hoursAmount' parameter of the operation.
        /// </param>
        /// <param name="materialsAmount">
        /// The value for the 'materialsAmount' parameter of the operation.
        /// </param>
        /// <param name="expenseAmount">
        /// The value for the 'expenseAmount' parameter of the operation.
        /// </param>
        /// <param name="comment">
        /// The value for the 'comment' parameter of the operation.
        /// </param>
        /// <param name="jobAdjustmentType">
        /// The value for the 'jobAdjustmentType' parameter of the operation.
        /// </param>
        /// <param name="adjustmentDate">
        /// The value for the 'adjustmentDate' parameter of the operation.
        /// </param>
        /// <param name="adminApproval">
        /// The value for the 'adminApproval' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobAdjustmentAdd(int jobId, System.Nullable<decimal> hoursAmount, System.Nullable<decimal> materialsAmount, System.Nullable<decimal> expenseAmount, string comment, int jobAdjustmentType, System.Nullable<System.DateTime> adjustmentDate, bool adminApproval) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("hoursAmount", hoursAmount);
            parameters.Add("materialsAmount", materialsAmount);
            parameters.Add("expenseAmount", expenseAmount);
            parameters.Add("comment", comment);
            parameters.Add("jobAdjustmentType", jobAdjustmentType);
            parameters.Add("adjustmentDate", adjustmentDate);
            parameters.Add("adminApproval", adminApproval);
            this.ValidateMethod("JobAdjustmentAdd", parameters);
            return base.InvokeOperation("JobAdjustmentAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'JobAdjustmentApprove' operation.
        /// </summary>
        /// <param name="jobAdjustmentIds">
        /// The value for the 'jobAdjustmentIds' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobAdjustmentApprove(System.Collections.Generic.IEnumerable<int> jobAdjustmentIds, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The id sequence is enumerated when the request is serialised, not at this call. A
            // lazy sequence is therefore read after this method returns, and an empty one is sent
            // as an empty list.
            parameters.Add("jobAdjustmentIds", jobAdjustmentIds);
            this.ValidateMethod("JobAdjustmentApprove", parameters);
            // The int result comes from the server and is returned without interpretation.
            return this.InvokeOperation<int>("JobAdjustmentApprove", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobAdjustmentApprove' operation.
        /// </summary>
        /// <param name="jobAdjustmentIds">
        /// The value for the 'jobAdjustmentIds' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobAdjustmentApprove(System.Collections.Generic.IEnumerable<int> jobAdjustmentIds) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobAdjustmentIds", jobAdjustmentIds);
            this.ValidateMethod("JobAdjustmentApprove", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("JobAdjustmentApprove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'JobAdjustmentApproverAdd' operation.
        /// </summary>
        /// <param name="jobAdjustmentId">
        /// The value for the 'jobAdjustmentId' parameter of the operation.
        /// </param>
        /// <param name="resourceId">
        /// The value for the 'resourceId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobAdjustmentApproverAdd(int jobAdjustmentId, int resourceId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobAdjustmentId", jobAdjustmentId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("JobAdjustmentApproverAdd", parameters);
            return base.InvokeOperation("JobAdjustmentApproverAdd", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobAdjustmentApproverAdd' operation.
        /// </summary>
        /// <param name="jobAdjustmentId">
        /// The value for the 'jobAdjustmentId' parameter of the operation.
        /// </param>
        /// <param name="resourceId">
        /// The value for the 'resourceId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobAdjustmentApproverAdd(int jobAdjustmentId, int resourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobAdjustmentId", jobAdjustmentId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("JobAdjustmentApproverAdd", parameters);
            return base.InvokeOperation("JobAdjustmentApproverAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'JobAdjustmentApproverRemove' operation.
        /// </summary>
        /// <param name="jobAdjustmentId">
        /// The value for the 'jobAdjustmentId' parameter of the operation.
        /// </param>
        /// <param name="resourceId">
        /// The value for the 'resourceId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobAdjustmentApproverRemove(int jobAdjustmentId, int resourceId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobAdjustmentId", jobAdjustmentId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("JobAdjustmentApproverRemove", parameters);
            return base.InvokeOperation("JobAdjustmentApproverRemove", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobAdjustmentApproverRemove' operation.
        /// </summary>
        /// <param name="jobAdjustmentId">
        /// The value for the 'jobAdjustmentId' parameter of the operation.
        /// </param>
        /// <param name="resourceId">
        /// The value for the 'resourceId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobAdjustmentApproverRemove(int jobAdjustmentId, int resourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobAdjustmentId", jobAdjustmentId);
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("JobAdjustmentApproverRemove", parameters);
            return base.InvokeOperation("JobAdjustmentApproverRemove", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'JobAdjustmentReject' operation.
        /// </summary>
        /// <param name="jobAdjustmentIds">
        /// The value for the 'jobAdjustmentIds' parameter of the operation.
        /// </param>
        /// <param name="rejectComment">
        /// The value for the 'rejectComment' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobAdjustmentReject(System.Collections.Generic.IEnumerable<int> jobAdjustmentIds, string rejectComment, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // rejectComment may be null or empty; the client applies no rule to it.
            parameters.Add("jobAdjustmentIds", jobAdjustmentIds);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobAdjustmentReject", parameters);
            return this.InvokeOperation<int>("JobAdjustmentReject", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobAdjustmentReject' operation.
        /// </summary>
        /// <param name="jobAdjustmentIds">
        /// The value for the 'jobAdjustmentIds' parameter of the operation.
        /// </param>
        /// <param name="rejectComment">
        /// The value for the 'rejectComment' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobAdjustmentReject(System.Collections.Generic.IEnumerable<int> jobAdjustmentIds, string rejectComment) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobAdjustmentIds", jobAdjustmentIds);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobAdjustmentReject", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("JobAdjustmentReject", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'JobManTimeregActivityUpdateExecute' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobManTimeregActivityUpdateExecute(System.Nullable<int> jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobManTimeregActivityUpdateExecute", parameters);
            return this.InvokeOperation<int>("JobManTimeregActivityUpdateExecute", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobManTimeregActivityUpdateExecute' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobManTimeregActivityUpdateExecute(System.Nullable<int> jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobManTimeregActivityUpdateExecute", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("JobManTimeregActivityUpdateExecute", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'JobManTimeregActivityUpdateSetData' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobManTimeregActivityUpdateSetData(System.Nullable<int> jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobManTimeregActivityUpdateSetData", parameters);
            return this.InvokeOperation<int>("JobManTimeregActivityUpdateSetData", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobManTimeregActivityUpdateSetData' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobManTimeregActivityUpdateSetData(System.Nullable<int> jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobManTimeregActivityUpdateSetData", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("JobManTimeregActivityUpdateSetData", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'JobManTimeregMoveHoursCleanup' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobManTimeregMoveHoursCleanup(int jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobManTimeregMoveHoursCleanup", parameters);
            return this.InvokeOperation<int>("JobManTimeregMoveHoursCleanup", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobManTimeregMoveHoursCleanup' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobManTimeregMoveHoursCleanup(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobManTimeregMoveHoursCleanup", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("JobManTimeregMoveHoursCleanup", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'JobManTimeregMoveHoursExecute' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="moveDate">
        /// The value for the 'moveDate' parameter of the operation.
        /// </param>
        /// <param name="moveToJobId">
        /// The value for the 'moveToJobId' parameter of the operation.
        /// </param>
        /// <param name="explantion">
        /// The value for the 'explantion' parameter of the operation.
        /// </param>
        /// <param name="updateSalePrice">
        /// The value for the 'updateSalePrice' parameter of the operation.
        /// </param>
        /// <param name="duplicateTask">
        /// The value for the 'duplicateTask' parameter of the operation.
        /// </param>
        /// <param name="targetTaskId">
        /// The value for the 'targetTaskId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobManTimeregMoveHoursExecute(int jobId, System.Nullable<System.DateTime> moveDate, System.Nullable<int> moveToJobId, string explantion, bool updateSalePrice, bool duplicateTask, System.Nullable<int> targetTaskId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // moveDate, moveToJobId and targetTaskId are nullable and sent as given. Any rule
            // tying duplicateTask to targetTaskId is enforced, if at all, on the server.
            parameters.Add("jobId", jobId);
            parameters.Add("moveDate", moveDate);
            parameters.Add("moveToJobId", moveToJobId);
            // The key "explantion" is spelled as in the server signature and must stay that way.
            // Correcting the spelling on only one side leaves the parameter unbound.
            parameters.Add("explantion", explantion);
            parameters.Add("updateSalePrice", updateSalePrice);
            parameters.Add("duplicateTask", duplicateTask);
            parameters.Add("targetTaskId", targetTaskId);
            this.ValidateMethod("JobManTimeregMoveHoursExecute", parameters);
            return base.InvokeOperation("JobManTimeregMoveHoursExecute", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobManTimeregMoveHoursExecute' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="moveDate">
        /// The value for the 'moveDate' parameter of the operation.
        /// </param>
        /// <param name="moveToJobId">
        /// The value for the 'moveToJobId' parameter of the operation.
        /// </param>
        /// <param name="explantion">
        /// The value for the 'explantion' parameter of the operation.
        /// </param>
        /// <param name="updateSalePrice">
        /// The value for the 'updateSalePrice' parameter of the operation.
        /// </param>
        /// <param name="duplicateTask">
        /// The value for the 'duplicateTask' parameter of the operation.
        /// </param>
        /// <param name="targetTaskId">
        /// The value for the 'targetTaskId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobManTimeregMoveHoursExecute(int jobId, System.Nullable<System.DateTime> moveDate, System.Nullable<int> moveToJobId, string explantion, bool updateSalePrice, bool duplicateTask, System.Nullable<int> targetTaskId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("moveDate", moveDate);
            parameters.Add("moveToJobId", moveToJobId);
            parameters.Add("explantion", explantion);
            parameters.Add("updateSalePrice", updateSalePrice);
            parameters.Add("duplicateTask", duplicateTask);
            parameters.Add("targetTaskId", targetTaskId);
            this.ValidateMethod("JobManTimeregMoveHoursExecute", parameters);
            return base.InvokeOperation("JobManTimeregMoveHoursExecute", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'JobManTimeregMoveHoursSetData' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobManTimeregMoveHoursSetData(int jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobManTimeregMoveHoursSetData", parameters);
            return this.InvokeOperation<int>("JobManTimeregMoveHoursSetData", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobManTimeregMoveHoursSetData' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobManTimeregMoveHoursSetData(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobManTimeregMoveHoursSetData", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("JobManTimeregMoveHoursSetData", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'JobManTimeregMoveHrsShowPreviousMovedRecords' operation.
        /// </summary>
        /// <param name="currentJob">
        /// The value for the 'currentJob' parameter of the operation.
        /// </param>
        /// <param name="isCheck">
        /// The value for the 'isCheck' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobManTimeregMoveHrsShowPreviousMovedRecords(int currentJob, System.Nullable<bool> isCheck, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            // isCheck is a nullable bool. Null is sent as a distinct third value, not as false.
            parameters.Add("isCheck", isCheck);
            this.ValidateMethod("JobManTimeregMoveHrsShowPreviousMovedRecords", parameters);
            return this.InvokeOperation<int>("JobManTimeregMoveHrsShowPreviousMovedRecords", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobManTimeregMoveHrsShowPreviousMovedRecords' operation.
        /// </summary>
        /// <param name="currentJob">
        /// The value for the 'currentJob' parameter of the operation.
        /// </param>
        /// <param name="isCheck">
        /// The value for the 'isCheck' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> JobManTimeregMoveHrsShowPreviousMovedRecords(int currentJob, System.Nullable<bool> isCheck) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            parameters.Add("isCheck", isCheck);
            this.ValidateMethod("JobManTimeregMoveHrsShowPreviousMovedRecords", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("JobManTimeregMoveHrsShowPreviousMovedRecords", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ShowApprovalRequiredText' operation.
        /// </summary>
        /// <param name="CompId">
        /// The value for the 'CompId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> ShowApprovalRequiredText(int CompId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key "CompId" uses the server's capitalisation. Parameter binding compares names,
            // so "compId" would not match.
            parameters.Add("CompId", CompId);
            this.ValidateMethod("ShowApprovalRequiredText", parameters);
            return this.InvokeOperation<bool>("ShowApprovalRequiredText", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ShowApprovalRequiredText' operation.
        /// </summary>
        /// <param name="CompId">
        /// The value for the 'CompId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> ShowApprovalRequiredText(int CompId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("CompId", CompId);
            this.ValidateMethod("ShowApprovalRequiredText", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(base.InvokeOperation("ShowApprovalRequiredText", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'TimeRegAllowEditDescription' operation.
        /// </summary>
        /// <param name="RecId">
        /// The value for the 'RecId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegAllowEditDescription(int RecId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "RecId" and the other capitalised keys below follow the server's parameter names
            // exactly.
            parameters.Add("RecId", RecId);
            this.ValidateMethod("TimeRegAllowEditDescription", parameters);
            return this.InvokeOperation<int>("TimeRegAllowEditDescription", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegAllowEditDescription' operation.
        /// </summary>
        /// <param name="RecId">
        /// The value for the 'RecId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegAllowEditDescription(int RecId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("RecId", RecId);
            this.ValidateMethod("TimeRegAllowEditDescription", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("TimeRegAllowEditDescription", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'TimeRegTaskMultiUpdateExecuteSP' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation TimeRegTaskMultiUpdateExecuteSP(System.Nullable<int> jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // This operation returns no value. Completion without an Error is the only sign of
            // success.
            parameters.Add("jobId", jobId);
            this.ValidateMethod("TimeRegTaskMultiUpdateExecuteSP", parameters);
            return base.InvokeOperation("TimeRegTaskMultiUpdateExecuteSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegTaskMultiUpdateExecuteSP' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation TimeRegTaskMultiUpdateExecuteSP(System.Nullable<int> jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("TimeRegTaskMultiUpdateExecuteSP", parameters);
            return base.InvokeOperation("TimeRegTaskMultiUpdateExecuteSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegTaskMultiUpdatePrepareDataSP' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation TimeRegTaskMultiUpdatePrepareDataSP(System.Nullable<int> jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("TimeRegTaskMultiUpdatePrepareDataSP", parameters);
            return base.InvokeOperation("TimeRegTaskMultiUpdatePrepareDataSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegTaskMultiUpdatePrepareDataSP' operation.
        /// </summary>
        /// <param name="jobId">
        /// The value for the 'jobId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution).
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation TimeRegTaskMultiUpdatePrepareDataSP(System.Nullable<int> jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("TimeRegTaskMultiUpdatePrepareDataSP", parameters);
            return base.InvokeOperation("TimeRegTaskMultiUpdatePrepareDataSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegUpdateDescr' operation.
        /// </summary>
        /// <param name="RecId">
        /// The value for the 'RecId' parameter of the operation.
        /// </param>
        /// <param name="RegDescr">
        /// The value for the 'RegDescr' parameter of the operation.
        /// </param>
        /// <param name="InternalDescription">
        /// The value for the 'InternalDescription' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked upon completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state token to be returned to the callback.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegUpdateDescr(int RecId, string RegDescr, string InternalDescription, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("RecId", RecId);
            // RegDescr and InternalDescription are sent as separate strings. Either may be null.
            parameters.Add("RegDescr", RegDescr);
            parameters.Add("InternalDescription", InternalDescription);
            this.ValidateMethod("TimeRegUpdateDescr", parameters);
            return this.InvokeOperation<int>("TimeRegUpdateDescr", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TimeRegUpdateDescr' operation.
        /// </summary>
        /// <param name="RecId">
        /// The value for the 'RecId' parameter of the operation.
        /// </param>
        /// <param name="RegDescr">
        /// The value for the 'RegDescr' parameter of the operation.
        /// </param>
        /// <param name="InternalDescription">
        /// The value for the 'InternalDescription' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> object to 
        /// represent the asynchronous operation (which has already been submitted for execution) and contains
        /// the result of the operation once it has completed.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegUpdateDescr(int RecId, string RegDescr, string InternalDescription) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("RecId", RecId);
            parameters.Add("RegDescr", RegDescr);
            parameters.Add("InternalDescription", InternalDescription);
            this.ValidateMethod("TimeRegUpdateDescr", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("TimeRegUpdateDescr", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The container built here decides which entity types this context can hold and what the
        /// client may do with them. Every type named in the Entity Sets properties or returned by a
        /// query must be registered in it, or loading that type fails at run time.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            return new JobExpenditureHourDomainContextEntityContainer();
        }
        #endregion
        
        /// <summary>
        /// Service contract for the 'JobExpenditureHourDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobExpenditureHourDomainServiceContract {
            #region DomainClient Methods

            /// <summary>
            /// Each Action and ReplyAction must match the server's contract string exactly. The
            /// literals are split across lines only for length, and the joined text is what counts.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/CancelUpdateActivityTypeOnTimeEntr" +
                "ies", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/CancelUpdateActivityTypeOnTimeEntr" +
                "iesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/CancelUpdateActivityTypeOnTimeEntr" +
                "iesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCancelUpdateActivityTypeOnTimeEntries(int jobId, System.AsyncCallback callback, object asyncState);

            void EndCancelUpdateActivityTypeOnTimeEntries(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/ConvertTextBytesToUTF8Respon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/ConvertTextBytesToUTF8DomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/ConvertTextBytesToUTF8StringRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/ConvertTextBytesToUTF8StringDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/DeleteJobAdjustmentView", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/DeleteJobAdjustmentViewRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/DeleteJobAdjustmentViewDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteJobAdjustmentView(System.Nullable<int> userId, System.Nullable<int> adjustmentId, System.AsyncCallback callback, object asyncState);

            bool EndDeleteJobAdjustmentView(System.IAsyncResult result);

            /// <summary>
            /// WebGet sends this query as an HTTP GET with its parameters, and any composed
            /// clauses, in the URL. Long composed queries can therefore hit URL length limits.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetActs", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetActsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetActsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActs(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndGetActs(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetActsByAllowTimeReg", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetActsByAllowTimeRegRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetActsByAllowTimeRegDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActsByAllowTimeReg(bool allowTimeReg, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndGetActsByAllowTimeReg(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetAllJobAdjustmentView", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetAllJobAdjustmentViewRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetAllJobAdjustmentViewDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllJobAdjustmentView(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<JobAdjustmentView> EndGetAllJobAdjustmentView(System.IAsyncResult result);

            /// <summary>
            /// No WebGet here, so this operation is sent as a POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetBasicSettingRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetBasicSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetCollectedDlgDataView", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetCollectedDlgDataVie" +
                "wResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetCollectedDlgDataView" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCollectedDlgDataView(int recid, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<CollectedDlgDataView> EndGetCollectedDlgDataView(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetCompanySettingRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetCompanySettingDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetCompanySetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetCurrencies", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetCurrenciesResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetCurrenciesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Currency> EndGetCurrencies(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetEmployees", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetEmployeesResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetEmployeesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetEmployees(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetEnumTableResult", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetEnumTableResultRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetEnumTableResultDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEnumTableResult(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<EnumTableResult> EndGetEnumTableResult(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobAdjustmentApprovers", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetJobAdjustmentApprovers" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobAdjustmentApprovers" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobAdjustmentApprovers(int jobAdjustmentId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<JobAdjustmentApprover> EndGetJobAdjustmentApprovers(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobAdjustmentDetail", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetJobAdjustmentDetailRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobAdjustmentDetailDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobAdjustmentDetail(System.Nullable<int> id, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<JobAdjustmentDetail> EndGetJobAdjustmentDetail(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobAdjustmentForApproval", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetJobAdjustmentForAppr" +
                "ovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobAdjustmentForAppr" +
                "ovalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobAdjustmentForApproval(System.Nullable<int> resourceId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<JobAdjustmentApprover> EndGetJobAdjustmentForApproval(System.IAsyncResult result);

            /// <summary>
            /// The contract method names carry the same non-ASCII letter as the query method, and
            /// all of them must agree for the call to resolve.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GẹtJobByRessId", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GẹtJobByRessIdRespon" +
                "se")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GẹtJobByRessIdDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGẹtJobByRessId(int jobId, int ressid, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGẹtJobByRessId(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetMessageByIDRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetMessageByIDDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetMessageByIDWithLcidR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetMessageByIDWithLcidDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetResourceSettingRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetResourceSettingDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            string EndGetResourceSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetRess", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetRessResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetRessDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRess(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRess(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetRessForACB", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetRessForACBResp" +
                "onse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetRessForACBDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessForACB(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRessForACB(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetTaskByJobId", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetTaskByJobIdResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetTaskByJobIdDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskByJobId(int jobId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<Task> EndGetTaskByJobId(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetTaskListWithPlanPhaseText", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetTaskListWithPlanPh" +
                "aseTextResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetTaskListWithPlanPh" +
                "aseTextDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskListWithPlanPhaseText(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<TaskListWithPlanPhaseText> EndGetTaskListWithPlanPhaseText(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegChangeActivityTemporaries", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegChangeActivit" +
                "yTemporariesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegChangeActivit" +
                "yTemporariesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeRegChangeActivityTemporaries(int jobId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegChangeActivityTemporary> EndGetTimeRegChangeActivityTemporaries(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegMoveHoursTmp", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegMoveHoursTmpRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegMoveHoursTmpDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegMoveHoursTmp(int currentJobId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegMoveHoursTmp> EndGetTimeRegMoveHoursTmp(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetTmpTimeRegUpdateTask", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetTmpTimeRegUpdateTaskR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetTmpTimeRegUpdateTaskD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTmpTimeRegUpdateTask(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<TmpTimeRegUpdateTask> EndGetTmpTimeRegUpdateTask(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/IsAdjustmentAllowedOnJobMessage" +
                "", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/IsAdjustmentAllowedOnJobMessageR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/IsAdjustmentAllowedOnJobMessag" +
                "eDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsAdjustmentAllowedOnJobMessage(System.Nullable<int> jobId, System.Nullable<System.DateTime> adjustmentDate, System.AsyncCallback callback, object asyncState);

            System.Nullable<int> EndIsAdjustmentAllowedOnJobMessage(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentAdd", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentAddResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentAddDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobAdjustmentAdd(int jobId, System.Nullable<decimal> hoursAmount, System.Nullable<decimal> materialsAmount, System.Nullable<decimal> expenseAmount, string comment, int jobAdjustmentType, System.Nullable<System.DateTime> adjustmentDate, bool adminApproval, System.AsyncCallback callback, object asyncState);

            void EndJobAdjustmentAdd(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentApprove", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentApproveRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentApproveDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobAdjustmentApprove(System.Collections.Generic.IEnumerable<int> jobAdjustmentIds, System.AsyncCallback callback, object asyncState);

            int EndJobAdjustmentApprove(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentApproverAdd", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentApproverAdd" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentApproverAdd" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobAdjustmentApproverAdd(int jobAdjustmentId, int resourceId, System.AsyncCallback callback, object asyncState);

            void EndJobAdjustmentApproverAdd(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentApproverRemove", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentApproverRemo" +
                "veResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentApproverRemo" +
                "veDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobAdjustmentApproverRemove(int jobAdjustmentId, int resourceId, System.AsyncCallback callback, object asyncState);

            void EndJobAdjustmentApproverRemove(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentReject", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentRejectRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/JobAdjustmentRejectDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobAdjustmentReject(System.Collections.Generic.IEnumerable<int> jobAdjustmentIds, string rejectComment, System.AsyncCallback callback, object asyncState);

            int EndJobAdjustmentReject(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregActivityUpdateExecute", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregActivityUpda" +
                "teExecuteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregActivityUpda" +
                "teExecuteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobManTimeregActivityUpdateExecute(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);

            int EndJobManTimeregActivityUpdateExecute(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregActivityUpdateSetDat" +
                "a", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregActivityUpdateSetD" +
                "ataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregActivityUpda" +
                "teSetDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobManTimeregActivityUpdateSetData(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);

            int EndJobManTimeregActivityUpdateSetData(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHoursCleanup", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHoursCl" +
                "eanupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHoursCl" +
                "eanupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobManTimeregMoveHoursCleanup(int jobId, System.AsyncCallback callback, object asyncState);

            int EndJobManTimeregMoveHoursCleanup(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHoursExecute", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHoursEx" +
                "ecuteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHoursEx" +
                "ecuteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobManTimeregMoveHoursExecute(int jobId, System.Nullable<System.DateTime> moveDate, System.Nullable<int> moveToJobId, string explantion, bool updateSalePrice, bool duplicateTask, System.Nullable<int> targetTaskId, System.AsyncCallback callback, object asyncState);

            void EndJobManTimeregMoveHoursExecute(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHoursSelect", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHoursSe" +
                "lectResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHoursSe" +
                "lectDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobManTimeregMoveHoursSelect(int jobId, bool check, System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegMoveHoursTmp> EndJobManTimeregMoveHoursSelect(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHoursSetData", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHoursSetDat" +
                "aResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHoursSetDat" +
                "aDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobManTimeregMoveHoursSetData(int jobId, System.AsyncCallback callback, object asyncState);

            int EndJobManTimeregMoveHoursSetData(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHrsShowPreviousMov" +
                "edRecords", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHrsShow" +
                "PreviousMovedRecordsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/JobManTimeregMoveHrsShow" +
                "PreviousMovedRecordsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobManTimeregMoveHrsShowPreviousMovedRecords(int currentJob, System.Nullable<bool> isCheck, System.AsyncCallback callback, object asyncState);

            int EndJobManTimeregMoveHrsShowPreviousMovedRecords(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/ShowApprovalRequiredText", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/ShowApprovalRequiredTextRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/ShowApprovalRequiredTextDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginShowApprovalRequiredText(int CompId, System.AsyncCallback callback, object asyncState);

            bool EndShowApprovalRequiredText(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/TimeRegAllowEditDescription", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/TimeRegAllowEditDescriptio" +
                "nResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/TimeRegAllowEditDescriptio" +
                "nDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegAllowEditDescription(int RecId, System.AsyncCallback callback, object asyncState);

            int EndTimeRegAllowEditDescription(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/TimeRegTaskMultiUpdateExecuteSP", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/TimeRegTaskMultiUpdateExe" +
                "cuteSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/TimeRegTaskMultiUpdateExe" +
                "cuteSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegTaskMultiUpdateExecuteSP(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);

            void EndTimeRegTaskMultiUpdateExecuteSP(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/TimeRegTaskMultiUpdatePrepareDataS" +
                "P", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/TimeRegTaskMultiUpdatePrepar" +
                "eDataSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/TimeRegTaskMultiUpdatePrepar" +
                "eDataSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegTaskMultiUpdatePrepareDataSP(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);

            void EndTimeRegTaskMultiUpdatePrepareDataSP(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/TimeRegUpdateDescr", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/TimeRegUpdateDescrRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/TimeRegUpdateDescrDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTimeRegUpdateDescr(int RecId, string RegDescr, string InternalDescription, System.AsyncCallback callback, object asyncState);

            int EndTimeRegUpdateDescr(System.IAsyncResult result);

            /// <summary>
            /// SubmitChanges is the single write path for entity edits. Only sets created with Edit
            /// above can contribute entries to the change set.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/SubmitChangesResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/SubmitChangesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The returned entries hold the server's view of each submitted change, including any
            /// conflicts or validation errors.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            #endregion
        }

        #region Entity Container
        /// <summary>
        /// Implementation of the data context's entity container.
        /// </summary>
        internal sealed class JobExpenditureHourDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {
            /// <summary>
            /// Constructs the container and adds entity set information.
            /// </summary>
            public JobExpenditureHourDomainContextEntityContainer() {
                // Sets created with None are read-only on the client. Adding, editing or removing
                // an Act, or any other entity in such a set, throws instead of being queued for
                // SubmitChanges.
                this.CreateEntitySet<Act>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Edit lets loaded CollectedDlgDataView rows be changed and sent back through
                // SubmitChanges. It does not allow adding or removing rows, which would need Add
                // or Remove as well.
                this.CreateEntitySet<CollectedDlgDataView>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // Comp is registered here but has no typed property on the context, so it can only
                // be reached through EntityContainer.GetEntitySet<Comp>(). It must stay registered
                // as long as any loaded entity can carry a Comp.
                this.CreateEntitySet<Comp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Currency>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Emp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<EnumTableResult>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Job>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // JobAdjustment has no typed property either. Server results that include
                // JobAdjustment entities need this set in order to be materialised.
                this.CreateEntitySet<JobAdjustment>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobAdjustmentApprover>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // JobAdjustmentDetail is one of the few editable sets. Changes made to its loaded
                // rows are what BeginSubmitChanges sends.
                this.CreateEntitySet<JobAdjustmentDetail>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<JobAdjustmentView>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Ress>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Task>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<TaskListWithPlanPhaseText>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // The three temporary-row sets (change activity, move hours, update task) are
                // editable. Edits made on the client to rows loaded for a job travel back through
                // SubmitChanges, separately from the invoke operations that use the same job id.
                this.CreateEntitySet<TimeRegChangeActivityTemporary>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<TimeRegMoveHoursTmp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<TmpTimeRegUpdateTask>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
            }
        }
        #endregion
    }
    #endregion
}
