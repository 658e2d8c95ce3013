namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'JobExpenditureHourDomainContext' class.
    /// </summary>
    /// <remarks>
    /// Generated based on the <see cref="JobExpenditureHourDomainService"/> type.
    /// </remarks>
    public sealed class JobExpenditureHourDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureHourDomainContext"/> class.
        /// </summary>
        public JobExpenditureHourDomainContext() : 
                this(new WebDomainClient<IJobExpenditureHourDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobExpenditure-JobExpenditureHourDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureHourDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public JobExpenditureHourDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobExpenditureHourDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureHourDomainContext"/> class with the
        /// specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient"><see cref="DomainClient"/> used to communicate with the domain service.</param>
        public JobExpenditureHourDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ActLang"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<ActLang> ActLangs {
            get {
                // This throws if the container does not register ActLang. The getter returns the
                // same shared set on every call, not a copy.
                return base.EntityContainer.GetEntitySet<ActLang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Act"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<Act> Acts {
            get {
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobExpendiureHour"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<JobExpendiureHour> JobExpendiureHours {
            get {
                // All JobExpendiureHour query results collect here. Clear the set or use a fresh
                // context to avoid mixing groupings.
                return base.EntityContainer.GetEntitySet<JobExpendiureHour>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Emp"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<Emp> Emps {
            get {
                return base.EntityContainer.GetEntitySet<Emp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EnumTableResult"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<EnumTableResult> EnumTableResults {
            get {
                return base.EntityContainer.GetEntitySet<EnumTableResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobExpenditureHourSum"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<JobExpenditureHourSum> JobExpenditureHourSums {
            get {
                return base.EntityContainer.GetEntitySet<JobExpenditureHourSum>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessMedarb"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<RessMedarb> RessMedarbs {
            get {
                return base.EntityContainer.GetEntitySet<RessMedarb>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessSel"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<RessSel> RessSels {
            get {
                return base.EntityContainer.GetEntitySet<RessSel>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegApproveStatus"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<TimeRegApproveStatus> TimeRegApproveStatus {
            get {
                return base.EntityContainer.GetEntitySet<TimeRegApproveStatus>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeregGroupByJobEmpMonth"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<TimeregGroupByJobEmpMonth> TimeregGroupByJobEmpMonths {
            get {
                return base.EntityContainer.GetEntitySet<TimeregGroupByJobEmpMonth>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeregGroupByJobMonth"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<TimeregGroupByJobMonth> TimeregGroupByJobMonths {
            get {
                return base.EntityContainer.GetEntitySet<TimeregGroupByJobMonth>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeregGroupByTask"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<TimeregGroupByTask> TimeregGroupByTasks {
            get {
                return base.EntityContainer.GetEntitySet<TimeregGroupByTask>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeRegRate"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<TimeRegRate> TimeRegRates {
            get {
                return base.EntityContainer.GetEntitySet<TimeRegRate>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeReg"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<TimeReg> TimeRegs {
            get {
                return base.EntityContainer.GetEntitySet<TimeReg>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeregStatisticsEmpShare"/> entities retrieved
        /// from the server.
        /// </summary>
        public EntitySet<TimeregStatisticsEmpShare> TimeregStatisticsEmpShares {
            get {
                return base.EntityContainer.GetEntitySet<TimeregStatisticsEmpShare>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActLang}"/> to query <see cref="ActLang"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{ActLang}"/> to query <see cref="ActLang"/> entities.</returns>
        public EntityQuery<ActLang> GetActLangsQuery() {
            this.ValidateMethod("GetActLangsQuery", null);
            // The false argument means no side effects, which sends the query as a GET that
            // matches the WebGet contract. The true argument lets callers add Where, OrderBy, Skip
            // or Take, which are sent along and applied on the server.
            return base.CreateQuery<ActLang>("GetActLangs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Act}"/> to query <see cref="Act"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{Act}"/> to query <see cref="Act"/> entities.</returns>
        public EntityQuery<Act> GetActsQuery() {
            this.ValidateMethod("GetActsQuery", null);
            // This query is composable and has no parameters. Filtering happens only through query
            // operators that the caller adds.
            return base.CreateQuery<Act>("GetActs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.
        /// </summary>
        /// <param name="currentJob">Identity of the current job</param>
        /// <param name="fromDate">Nullable DateTime</param>
        /// <param name="toDate">Nullable DateTime</param>
        /// <returns>Configured instance of <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.</returns>
        public EntityQuery<JobExpendiureHour> GetAllJobExpendiureHourQuery(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            parameters.Add("fromDate", fromDate);
            // Null fromDate and toDate are still added under their keys, so the server always
            // receives all three parameters.
            parameters.Add("toDate", toDate);
            // Validation runs before the query is built, so invalid arguments fail immediately
            // rather than on Load.
            this.ValidateMethod("GetAllJobExpendiureHourQuery", parameters);
            // The dictionary keys become the request's parameter names, so they must match the
            // server operation's parameter names exactly. Renaming a key breaks the call even
            // though it still compiles.
            return base.CreateQuery<JobExpendiureHour>("GetAllJobExpendiureHour", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Emp}"/> to query <see cref="Emp"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{Emp}"/> to query <see cref="Emp"/> entities.</returns>
        public EntityQuery<Emp> GetEmpsQuery() {
            this.ValidateMethod("GetEmpsQuery", null);
            // Emps is read-only on the client. Loaded employees can be shown but not changed
            // through this context.
            return base.CreateQuery<Emp>("GetEmps", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EnumTableResult}"/> to query <see cref="EnumTableResult"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{EnumTableResult}"/> to query <see cref="EnumTableResult"/> entities.</returns>
        public EntityQuery<EnumTableResult> GetEnumTableResultQuery() {
            this.ValidateMethod("GetEnumTableResultQuery", null);
            // The results load into EnumTableResults, and rows merge by key on repeated loads.
            return base.CreateQuery<EnumTableResult>("GetEnumTableResult", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.
        /// </summary>
        /// <param name="currentJob">Identity of the current job</param>
        /// <param name="fromDate">Nullable DateTime</param>
        /// <param name="toDate">Nullable DateTime</param>
        /// <returns>Configured instance of <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.</returns>
        public EntityQuery<JobExpendiureHour> GetJobExpenditureHourByApprStatusQuery(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("GetJobExpenditureHourByApprStatusQuery", parameters);
            // This query returns JobExpendiureHour, the same entity type as the other grouping
            // queries. Its rows land in the shared JobExpendiureHours set.
            return base.CreateQuery<JobExpendiureHour>("GetJobExpenditureHourByApprStatus", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.
        /// </summary>
        /// <param name="currentJob">Identity of the current job</param>
        /// <param name="fromDate">Nullable DateTime</param>
        /// <param name="toDate">Nullable DateTime</param>
        /// <returns>Configured instance of <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.</returns>
        public EntityQuery<JobExpendiureHour> GetJobExpenditureHourByEmployeeQuery(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("GetJobExpenditureHourByEmployeeQuery", parameters);
            // Grouping by employee uses the same three parameters, including null dates, as the
            // approval-status query. Results share the JobExpendiureHours set.
            return base.CreateQuery<JobExpendiureHour>("GetJobExpenditureHourByEmployee", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.
        /// </summary>
        /// <param name="currentJob">Identity of the current job</param>
        /// <returns>Configured instance of <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.</returns>
        public EntityQuery<JobExpendiureHour> GetJobExpenditureHourByEmpMonthQuery(int currentJob) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            this.ValidateMethod("GetJobExpenditureHourByEmpMonthQuery", parameters);
            // This query takes only currentJob and has no date range. Any narrowing has to be
            // added as query operators on the returned query.
            return base.CreateQuery<JobExpendiureHour>("GetJobExpenditureHourByEmpMonth", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.
        /// </summary>
        /// <param name="currentJob">Identity of the current job</param>
        /// <returns>Configured instance of <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.</returns>
        public EntityQuery<JobExpendiureHour> GetJobExpenditureHourByEmpShareQuery(int currentJob) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            this.ValidateMethod("GetJobExpenditureHourByEmpShareQuery", parameters);
            // This query takes only currentJob and fills the shared JobExpendiureHours set, not
            // TimeregStatisticsEmpShares.
            return base.CreateQuery<JobExpendiureHour>("GetJobExpenditureHourByEmpShare", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.
        /// </summary>
        /// <param name="currentJob">Identity of the current job</param>
        /// <returns>Configured instance of <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.</returns>
        public EntityQuery<JobExpendiureHour> GetJobExpenditureHourByMonthQuery(int currentJob) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            this.ValidateMethod("GetJobExpenditureHourByMonthQuery", parameters);
            // This query takes only currentJob, and its results merge into the shared
            // JobExpendiureHours set.
            return base.CreateQuery<JobExpendiureHour>("GetJobExpenditureHourByMonth", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.
        /// </summary>
        /// <param name="currentJob">Identity of the current job</param>
        /// <returns>Configured instance of <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.</returns>
        public EntityQuery<JobExpendiureHour> GetJobExpenditureHourByTaskQuery(int currentJob) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            this.ValidateMethod("GetJobExpenditureHourByTaskQuery", parameters);
            // This query takes only currentJob and returns JobExpendiureHour rows, not
            // TimeregGroupByTask entities.
            return base.CreateQuery<JobExpendiureHour>("GetJobExpenditureHourByTask", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.
        /// </summary>
        /// <param name="currentJob">Identity of the current job</param>
        /// <param name="fromDate">Nullable DateTime</param>
        /// <param name="toDate">Nullable DateTime</param>
        /// <returns>Configured instance of <see cref="EntityQuery{JobExpendiureHour}"/> to query <see cref="JobExpendiureHour"/> entities.</returns>
        public EntityQuery<JobExpendiureHour> GetJobExpenditureHourByWorktypeQuery(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("GetJobExpenditureHourByWorktypeQuery", parameters);
            // This query takes the date range like the approval-status and employee queries, and
            // writes into the same shared set.
            return base.CreateQuery<JobExpendiureHour>("GetJobExpenditureHourByWorktype", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobExpenditureHourSum}"/> to query <see cref="JobExpenditureHourSum"/> entities.
        /// </summary>
        /// <param name="currentJob">Identity of the current job</param>
        /// <param name="fromDate">Nullable DateTime</param>
        /// <param name="toDate">Nullable DateTime</param>
        /// <returns>Configured instance of <see cref="EntityQuery{JobExpenditureHourSum}"/> to query <see cref="JobExpenditureHourSum"/> entities.</returns>
        public EntityQuery<JobExpenditureHourSum> GetJobExpenditureHourSumQuery(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJob", currentJob);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("GetJobExpenditureHourSumQuery", parameters);
            // This is the only parameterised query whose type is JobExpenditureHourSum. Its
            // results go to JobExpenditureHourSums.
            return base.CreateQuery<JobExpenditureHourSum>("GetJobExpenditureHourSum", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessMedarb}"/> to query <see cref="RessMedarb"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{RessMedarb}"/> to query <see cref="RessMedarb"/> entities.</returns>
        public EntityQuery<RessMedarb> GetRessMedarbsQuery() {
            this.ValidateMethod("GetRessMedarbsQuery", null);
            // This query has no parameters and loads into the read-only RessMedarbs set.
            return base.CreateQuery<RessMedarb>("GetRessMedarbs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessSel}"/> to query <see cref="RessSel"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{RessSel}"/> to query <see cref="RessSel"/> entities.</returns>
        public EntityQuery<RessSel> GetRessSelsQuery() {
            this.ValidateMethod("GetRessSelsQuery", null);
            return base.CreateQuery<RessSel>("GetRessSels", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeRegApproveStatus}"/> to query <see cref="TimeRegApproveStatus"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{TimeRegApproveStatus}"/> to query <see cref="TimeRegApproveStatus"/> entities.</returns>
        public EntityQuery<TimeRegApproveStatus> GetTimeRegApproveStatusQuery() {
            this.ValidateMethod("GetTimeRegApproveStatusQuery", null);
            // The set and this query both use the singular name TimeRegApproveStatus, and that
            // name must match the server operation.
            return base.CreateQuery<TimeRegApproveStatus>("GetTimeRegApproveStatus", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeregGroupByJobEmpMonth}"/> to query <see cref="TimeregGroupByJobEmpMonth"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{TimeregGroupByJobEmpMonth}"/> to query <see cref="TimeregGroupByJobEmpMonth"/> entities.</returns>
        public EntityQuery<TimeregGroupByJobEmpMonth> GetTimeregGroupByJobEmpMonthsQuery() {
            this.ValidateMethod("GetTimeregGroupByJobEmpMonthsQuery", null);
            // This query has no parameters, so it returns whatever the server operation selects
            // for all jobs unless the caller composes a filter.
            return base.CreateQuery<TimeregGroupByJobEmpMonth>("GetTimeregGroupByJobEmpMonths", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeregGroupByJobMonth}"/> to query <see cref="TimeregGroupByJobMonth"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{TimeregGroupByJobMonth}"/> to query <see cref="TimeregGroupByJobMonth"/> entities.</returns>
        public EntityQuery<TimeregGroupByJobMonth> GetTimeregGroupByJobMonthsQuery() {
            this.ValidateMethod("GetTimeregGroupByJobMonthsQuery", null);
            return base.CreateQuery<TimeregGroupByJobMonth>("GetTimeregGroupByJobMonths", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeregGroupByTask}"/> to query <see cref="TimeregGroupByTask"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{TimeregGroupByTask}"/> to query <see cref="TimeregGroupByTask"/> entities.</returns>
        public EntityQuery<TimeregGroupByTask> GetTimeregGroupByTasksQuery() {
            this.ValidateMethod("GetTimeregGroupByTasksQuery", null);
            return base.CreateQuery<TimeregGroupByTask>("GetTimeregGroupByTasks", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeRegRate}"/> to query <see cref="TimeRegRate"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{TimeRegRate}"/> to query <see cref="TimeRegRate"/> entities.</returns>
        public EntityQuery<TimeRegRate> GetTimeRegRatesQuery() {
            this.ValidateMethod("GetTimeRegRatesQuery", null);
            return base.CreateQuery<TimeRegRate>("GetTimeRegRates", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeReg}"/> to query <see cref="TimeReg"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{TimeReg}"/> to query <see cref="TimeReg"/> entities.</returns>
        public EntityQuery<TimeReg> GetTimeRegsQuery() {
            this.ValidateMethod("GetTimeRegsQuery", null);
            // This query has no parameters and loads into TimeRegs. Those rows are read-only here
            // like every other set.
            return base.CreateQuery<TimeReg>("GetTimeRegs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeregStatisticsEmpShare}"/> to query <see cref="TimeregStatisticsEmpShare"/> entities.
        /// </summary>
        /// <returns>Configured instance of <see cref="EntityQuery{TimeregStatisticsEmpShare}"/> to query <see cref="TimeregStatisticsEmpShare"/> entities.</returns>
        public EntityQuery<TimeregStatisticsEmpShare> GetTimeregStatisticsEmpSharesQuery() {
            this.ValidateMethod("GetTimeregStatisticsEmpSharesQuery", null);
            // These statistics come from their own operation. They do not come from
            // GetJobExpenditureHourByEmpShare, which returns JobExpendiureHour.
            return base.CreateQuery<TimeregStatisticsEmpShare>("GetTimeregStatisticsEmpShares", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">Identifier to load</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // If the parameters break a validation attribute on the operation, ValidateMethod
            // throws here, on the calling thread, before any request is sent.
            this.ValidateMethod("GetBasicSetting", parameters);
            // hasSideEffects is true, so this call is sent as a POST rather than a cacheable GET.
            // The matching contract method has no WebGet attribute, which fits this. The string
            // result is only available after the callback runs or Completed fires.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">Identifier to load</param>
        /// <returns>A <see cref="InvokeOperation{String}"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must match the server's parameter name exactly.
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This overload passes no callback. The caller must watch the returned operation's
            // Completed event or IsComplete, because Value is not set when the method returns. The
            // cast holds because the result type is given as typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The message identity</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This is sent as a POST with side effects, like GetBasicSetting, so the response is
            // not served from an HTTP cache.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The message identity</param>
        /// <returns>A <see cref="InvokeOperation{String}"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must match the server's parameter name exactly.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Value stays unset until the operation completes. Check HasError before reading it,
            // because server faults arrive as DomainServiceFault.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> for this context.
        /// </summary>
        /// <returns>A new instance of the <see cref="EntityContainer"/> for this context.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build its container. The sets that the
            // container registers decide which EntitySet properties work and which of them allow
            // changes.
            return new JobExpenditureHourDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the context's corresponding DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobExpenditureHourDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActLangs' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetActLangs", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetActLangsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetActLangsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActLangs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetActLangs' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ActLang> EndGetActLangs(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActs' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetActs", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetActsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetActsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetActs' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndGetActs(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAllJobExpendiureHour' operation.
            /// </summary>
            /// <param name="currentJob">Identity of the current job</param>
            /// <param name="fromDate">Nullable DateTime</param>
            /// <param name="toDate">Nullable DateTime</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetAllJobExpendiureHour", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetAllJobExpendiureHourResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetAllJobExpendiureHourDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllJobExpendiureHour(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAllJobExpendiureHour' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobExpendiureHour> EndGetAllJobExpendiureHour(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">Identifier to load</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetEmps' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetEmps", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetEmpsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetEmpsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetEmps' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetEmps(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetEnumTableResult' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetEnumTableResult", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetEnumTableResultResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetEnumTableResultDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEnumTableResult(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetEnumTableResult' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EnumTableResult> EndGetEnumTableResult(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJobExpenditureHourByApprStatus' operation.
            /// </summary>
            /// <param name="currentJob">Identity of the current job</param>
            /// <param name="fromDate">Nullable DateTime</param>
            /// <param name="toDate">Nullable DateTime</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByApprStatus", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByApprStatusResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByApprStatusDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenditureHourByApprStatus(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJobExpenditureHourByApprStatus' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobExpendiureHour> EndGetJobExpenditureHourByApprStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJobExpenditureHourByEmployee' operation.
            /// </summary>
            /// <param name="currentJob">Identity of the current job</param>
            /// <param name="fromDate">Nullable DateTime</param>
            /// <param name="toDate">Nullable DateTime</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByEmployee" +
                "", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByEmployeeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByEmployeeD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenditureHourByEmployee(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJobExpenditureHourByEmployee' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobExpendiureHour> EndGetJobExpenditureHourByEmployee(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJobExpenditureHourByEmpMonth' operation.
            /// </summary>
            /// <param name="currentJob">Identity of the current job</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByEmpMonth", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByEmpMonthRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByEmpMonthDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenditureHourByEmpMonth(int currentJob, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJobExpenditureHourByEmpMonth' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobExpendiureHour> EndGetJobExpenditureHourByEmpMonth(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJobExpenditureHourByEmpShare' operation.
            /// </summary>
            /// <param name="currentJob">Identity of the current job</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByEmpShare", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByEmpShareRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByEmpShareDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenditureHourByEmpShare(int currentJob, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJobExpenditureHourByEmpShare' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobExpendiureHour> EndGetJobExpenditureHourByEmpShare(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJobExpenditureHourByMonth' operation.
            /// </summary>
            /// <param name="currentJob">Identity of the current job</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByMonth" +
                "", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByMonthResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByMonthDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenditureHourByMonth(int currentJob, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJobExpenditureHourByMonth' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobExpendiureHour> EndGetJobExpenditureHourByMonth(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJobExpenditureHourByTask' operation.
            /// </summary>
            /// <param name="currentJob">Identity of the current job</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByTask", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByTaskResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByTaskDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenditureHourByTask(int currentJob, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJobExpenditureHourByTask' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobExpendiureHour> EndGetJobExpenditureHourByTask(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJobExpenditureHourByWorktype' operation.
            /// </summary>
            /// <param name="currentJob">Identity of the current job</param>
            /// <param name="fromDate">Nullable DateTime</param>
            /// <param name="toDate">Nullable DateTime</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByWorktype" +
                "", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByWorktypeRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourByWorktypeD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpenditureHourByWorktype(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJobExpenditureHourByWorktype' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobExpendiureHour> EndGetJobExpenditureHourByWorktype(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJobExpenditureHourSum' operation.
            /// </summary>
            /// <param name="currentJob">Identity of the current job</param>
            /// <param name="fromDate">Nullable DateTime</param>
            /// <param name="toDate">Nullable DateTime</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourSum", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourSumResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetJobExpenditureHourSumDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobExpenditureHourSum(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJobExpenditureHourSum' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobExpenditureHourSum> EndGetJobExpenditureHourSum(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The message identity</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetRessMedarbs' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetRessMedarbs", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetRessMedarbsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetRessMedarbsDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessMedarbs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetRessMedarbs' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<RessMedarb> EndGetRessMedarbs(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetRessSels' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetRessSels", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetRessSelsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetRessSelsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessSels(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetRessSels' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<RessSel> EndGetRessSels(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTimeRegApproveStatus' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegApproveStatus", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegApproveStatusResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegApproveStatusDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegApproveStatus(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTimeRegApproveStatus' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegApproveStatus> EndGetTimeRegApproveStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTimeregGroupByJobEmpMonths' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeregGroupByJobEmpMonths", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetTimeregGroupByJobEmpMonthsResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeregGroupByJobEmpMonthsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeregGroupByJobEmpMonths(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTimeregGroupByJobEmpMonths' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<TimeregGroupByJobEmpMonth> EndGetTimeregGroupByJobEmpMonths(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTimeregGroupByJobMonths' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeregGroupByJobMonths", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetTimeregGroupByJobMonthsResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeregGroupByJobMonthsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeregGroupByJobMonths(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTimeregGroupByJobMonths' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<TimeregGroupByJobMonth> EndGetTimeregGroupByJobMonths(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTimeregGroupByTasks' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeregGroupByTasks", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetTimeregGroupByTasksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeregGroupByTasksDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeregGroupByTasks(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTimeregGroupByTasks' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<TimeregGroupByTask> EndGetTimeregGroupByTasks(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTimeRegRates' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegRates", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegRatesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegRatesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeRegRates(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTimeRegRates' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegRate> EndGetTimeRegRates(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTimeRegs' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegs", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeRegsDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTimeRegs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTimeRegs' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<TimeReg> EndGetTimeRegs(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTimeregStatisticsEmpShares' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed to <paramref name="callback"/> when invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeregStatisticsEmpShares", ReplyAction="http://tempuri.org/JobExpenditureHourDomainService/GetTimeregStatisticsEmpSharesResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobExpenditureHourDomainService/GetTimeregStatisticsEmpShares" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeregStatisticsEmpShares(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTimeregStatisticsEmpShares' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned by the corresponding call to Begin.</param>
            /// <returns>The results of the query.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<TimeregStatisticsEmpShare> EndGetTimeregStatisticsEmpShares(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Sealed entity container subclass.
        /// </summary>
        internal sealed class JobExpenditureHourDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="JobExpenditureHourDomainContextEntityContainer"/> class.
            /// </summary>
            public JobExpenditureHourDomainContextEntityContainer() {
                // Every set is registered with EntitySetOperations.None, so the sets are
                // read-only. Adding, removing or editing an entity in any of them throws, and
                // SubmitChanges has nothing to send. Each type the context exposes must be
                // registered here, or its property getter will fail.
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                this.CreateEntitySet<ActLang>(EntitySetOperations.None);
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
                this.CreateEntitySet<EnumTableResult>(EntitySetOperations.None);
                // Totals from GetJobExpenditureHourSum go into their own set, separate from the
                // per-row JobExpendiureHour results.
                this.CreateEntitySet<JobExpenditureHourSum>(EntitySetOperations.None);
                // Six query methods fill this one set: GetAllJobExpendiureHour and each
                // GetJobExpenditureHourBy... query. Rows that share an entity key merge into a
                // single instance, so results from different groupings can overwrite or mix with
                // each other if they are loaded into the same context.
                this.CreateEntitySet<JobExpendiureHour>(EntitySetOperations.None);
                this.CreateEntitySet<RessMedarb>(EntitySetOperations.None);
                this.CreateEntitySet<RessSel>(EntitySetOperations.None);
                this.CreateEntitySet<TimeReg>(EntitySetOperations.None);
                this.CreateEntitySet<TimeRegApproveStatus>(EntitySetOperations.None);
                this.CreateEntitySet<TimeregGroupByJobEmpMonth>(EntitySetOperations.None);
                this.CreateEntitySet<TimeregGroupByJobMonth>(EntitySetOperations.None);
                this.CreateEntitySet<TimeregGroupByTask>(EntitySetOperations.None);
                this.CreateEntitySet<TimeRegRate>(EntitySetOperations.None);
                this.CreateEntitySet<TimeregStatisticsEmpShare>(EntitySetOperations.None);
            }
        }
    }
}
