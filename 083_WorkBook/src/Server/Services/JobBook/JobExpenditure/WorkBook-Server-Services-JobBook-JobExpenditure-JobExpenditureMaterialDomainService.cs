namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// The 'JobExpenditureHourSum' entity sub-type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class JobExpenditureHourSum : Entity {

        /// <summary>
        /// The three totals are nullable decimals, so a missing total stays null and is never
        /// turned into zero. They are also marked RoundtripOriginal and ConcurrencyCheck, so their
        /// original values travel back with any change set.
        /// </summary>
        private System.Nullable<decimal> _costTot;

        private System.Nullable<decimal> _hrsTot;
        
        private string _id;

        private System.Nullable<decimal> _saleTot;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public JobExpenditureHourSum() {
        }

        /// <summary>
        /// Gets and sets the 'CostTot' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> CostTot {
            // The getter returns the stored field and does no work, so reading a total never
            // raises events.
            get {
                return this._costTot;
            }
            // ValidateProperty runs before the field is written. A value that fails validation
            // throws, and the old total is kept, so Changing is raised without a matching Changed.
            // The same order holds in HrsTot and SaleTot.
            set {
                System.Nullable<decimal> oldValue = this._costTot;
                // Nullable comparison treats null as equal only to null. Moving from null to 0 is
                // a change and raises both events; setting null again when it is already null does
                // nothing.
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("CostTot");
                    this.ValidateProperty("CostTot", value);
                    this._costTot = value;
                    this.RaiseDataMemberChanged("CostTot");
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'HrsTot' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> HrsTot {
            get {
                return this._hrsTot;
            }
            set {
                System.Nullable<decimal> oldValue = this._hrsTot;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("HrsTot");
                    this.ValidateProperty("HrsTot", value);
                    this._hrsTot = value;
                    this.RaiseDataMemberChanged("HrsTot");
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'ID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string ID {
            get {
                return this._id;
            }
            // The ID setter raises only PropertyChanged, not DataMemberChanging or
            // DataMemberChanged, unlike the total setters. Together with Editable(false,
            // AllowInitialValue=true), the key is meant to be set once before the entity is
            // attached and then left alone. Changing it later would change the identity that
            // GetIdentity reports.
            set {
                // When the value is unchanged, validation and notification are skipped, so
                // assigning the same key again is a no-op.
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the 'SaleTot' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> SaleTot {
            get {
                return this._saleTot;
            }
            set {
                System.Nullable<decimal> oldValue = this._saleTot;
                if ((oldValue != value)) {
                    this.RaiseDataMemberChanging("SaleTot");
                    this.ValidateProperty("SaleTot", value);
                    this._saleTot = value;
                    this.RaiseDataMemberChanged("SaleTot");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is the raw ID string, so two instances with equal IDs count as the same
            // entity in an entity set. While the ID is still null, the instance has no identity to
            // be tracked by.
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'JobExpenditureMaterialDomainContext' DomainContext.
    /// </summary>
    public sealed class JobExpenditureMaterialDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureMaterialDomainContext"/> class.
        /// </summary>
        public JobExpenditureMaterialDomainContext() : 
                this(new WebDomainClient<IJobExpenditureMaterialDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobExpenditure-JobExpenditureMaterialDomainSer" +
                            "vice.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureMaterialDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service that this context connects to.</param>
        public JobExpenditureMaterialDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobExpenditureMaterialDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureMaterialDomainContext"/> class with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient"><see cref="DomainClient"/> instance that represents the service that this context connects to.</param>
        public JobExpenditureMaterialDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobMaterialExpenseSum"/> entity instances that have been loaded into this <see cref="JobExpenditureMaterialDomainContext"/>.
        /// </summary>
        public EntitySet<JobMaterialExpenseSum> JobMaterialExpenseSums {
            get {
                // Each read returns the container's single set for this type, so every query
                // loaded through this context fills the same collection, whichever grouping it
                // asked for.
                return this.EntityContainer.GetEntitySet<JobMaterialExpenseSum>();
            }
        }
        
        /// <summary>
        /// Invokes the GetAllMaterialRecords operation.
        /// </summary>
        /// <param name="currentJobId">The currentJobId value to use for the operation invocation.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to execute this query operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2#")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3#", Justification="Service validation might include null checks.")]
        public EntityQuery<JobMaterialExpenseSum> GetAllMaterialRecordsQuery(Nullable<int> currentJobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary key must match the server parameter name currentJobId. A null job id
            // is passed through as-is and is not rejected here, so what it returns is decided on
            // the server.
            parameters.Add("currentJobId", currentJobId);
            // ValidateMethod checks the parameters against this method's validation attributes
            // before anything is sent. A failure throws on the caller's thread and no request is
            // made.
            ValidateMethod("GetAllMaterialRecordsQuery", parameters);
            // The arguments are false for side effects, which lets the query go out as an HTTP GET
            // to match WebGet on the contract, and true for composable, so callers may add Where,
            // OrderBy, Skip or Take before loading. The operation name must match the server
            // method exactly.
            return this.CreateQuery<JobMaterialExpenseSum>("GetAllMaterialRecords", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetJobMatExps operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to execute this query operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2#")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3#", Justification="Service validation might include null checks.")]
        public EntityQuery<JobMaterialExpenseSum> GetJobMatExpsQuery() {
            // This query takes no job id, so unlike the other material queries it is not scoped by
            // a parameter on the client side. It passes null instead of an empty dictionary.
            ValidateMethod("GetJobMatExpsQuery", null);
            return this.CreateQuery<JobMaterialExpenseSum>("GetJobMatExps", null, false, true);
        }
        
        /// <summary>
        /// Invokes the GetMaterialSumary operation.
        /// </summary>
        /// <param name="currentJobId">The currentJobId value to use for the operation invocation.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to execute this query operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2#")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3#", Justification="Service validation might include null checks.")]
        public EntityQuery<JobMaterialExpenseSum> GetMaterialSumaryQuery(Nullable<int> currentJobId) {
            // Each per-job query follows the same build, validate and create order; only the
            // operation name differs. The spelling of GetMaterialSumary must stay as it is because
            // it is the server operation name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("currentJobId", currentJobId);
            ValidateMethod("GetMaterialSumaryQuery", parameters);
            return this.CreateQuery<JobMaterialExpenseSum>("GetMaterialSumary", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetMaterialSumByActivity operation.
        /// </summary>
        /// <param name="currentJobId">The currentJobId value to use for the operation invocation.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to execute this query operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2#")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3#", Justification="Service validation might include null checks.")]
        public EntityQuery<JobMaterialExpenseSum> GetMaterialSumByActivityQuery(Nullable<int> currentJobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("currentJobId", currentJobId);
            ValidateMethod("GetMaterialSumByActivityQuery", parameters);
            return this.CreateQuery<JobMaterialExpenseSum>("GetMaterialSumByActivity", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetMaterialSumByDate operation.
        /// </summary>
        /// <param name="currentJobId">The currentJobId value to use for the operation invocation.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to execute this query operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2#")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3#", Justification="Service validation might include null checks.")]
        public EntityQuery<JobMaterialExpenseSum> GetMaterialSumByDateQuery(Nullable<int> currentJobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("currentJobId", currentJobId);
            ValidateMethod("GetMaterialSumByDateQuery", parameters);
            return this.CreateQuery<JobMaterialExpenseSum>("GetMaterialSumByDate", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetMaterialSumByResource operation.
        /// </summary>
        /// <param name="currentJobId">The currentJobId value to use for the operation invocation.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to execute this query operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2#")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3#", Justification="Service validation might include null checks.")]
        public EntityQuery<JobMaterialExpenseSum> GetMaterialSumByResourceQuery(Nullable<int> currentJobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("currentJobId", currentJobId);
            ValidateMethod("GetMaterialSumByResourceQuery", parameters);
            return this.CreateQuery<JobMaterialExpenseSum>("GetMaterialSumByResource", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetMaterialSumByType operation.
        /// </summary>
        /// <param name="currentJobId">The currentJobId value to use for the operation invocation.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to execute this query operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2#")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3#", Justification="Service validation might include null checks.")]
        public EntityQuery<JobMaterialExpenseSum> GetMaterialSumByTypeQuery(Nullable<int> currentJobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("currentJobId", currentJobId);
            ValidateMethod("GetMaterialSumByTypeQuery", parameters);
            return this.CreateQuery<JobMaterialExpenseSum>("GetMaterialSumByType", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value to use for the operation invocation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">The consumer defined object to be passed into the <paramref name="callback"/> when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to check the status of or get the results of the operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2#")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3#", Justification="Service validation might include null checks.")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            ValidateMethod("GetBasicSetting", parameters);
            // Invoke operations pass true for side effects, and their contract methods carry no
            // WebGet, so they are sent as POST. The callback and userState are handed back when
            // the call completes; the returned operation can also be polled or cancelled.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value to use for the operation invocation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to check the status of or get the results of the operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2#")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3#", Justification="Service validation might include null checks.")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            ValidateMethod("GetBasicSetting", parameters);
            // This overload has no callback, so the caller must watch the returned operation's
            // Completed event or its properties. The cast from the untyped result is valid because
            // the return type passed in is string.
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value to use for the operation invocation.</param>
        /// <param name="callback">Callback method to invoke when the operation completes</param>
        /// <param name="userState">The consumer defined object to be passed into the <paramref name="callback"/> when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to check the status of or get the results of the operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2#")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3#", Justification="Service validation might include null checks.")]
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The id is a non-nullable int, so unlike currentJobId, zero is sent as a real value
            // and not as a missing one.
            parameters.Add("messageID", messageID);
            ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value to use for the operation invocation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to check the status of or get the results of the operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2#")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="3#", Justification="Service validation might include null checks.")]
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="JobExpenditureMaterialDomainContextEntityContainer"/> that is used to host entity sets for this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="JobExpenditureMaterialDomainContextEntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this once to build the container; the entity sets exist only
            // because this override registers them.
            return new JobExpenditureMaterialDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains contract interfaces that are specific to the application domain
        /// services that this <see cref="DomainContext"/> object connects to.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Nested types are generated as part of the client proxy generation.")]
        [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification="Namespace name should match that of the server.")]
        [ServiceContract()]
        public interface IJobExpenditureMaterialDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings and the fault names must match the server
            /// contract exactly, or calls and faults will not be matched to their operations.
            /// WebGet lets this query travel as a GET request.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetAllMaterialRecords", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetAllMaterialRecordsResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetAllMaterialRecordsDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllMaterialRecords(System.Nullable<int> currentJobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method pairs with its Begin method by the asynchronous pattern, and the
            /// result is wrapped in a QueryResult and not a bare list.
            /// </summary>
            QueryResult<JobMaterialExpenseSum> EndGetAllMaterialRecords(System.IAsyncResult result);
            
            /// <summary>
            /// There is no WebGet here, because this is an invoke operation with side effects; it
            /// is sent as POST, as are the other invoke operations.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetBasicSettingDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This returns a bare string, so a missing setting comes back however the server
            /// chooses to represent it.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the only query in the contract without a job id argument.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetJobMatExps", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetJobMatExpsResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetJobMatExpsDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobMatExps(System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobMaterialExpenseSum> EndGetJobMatExps(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumary", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumaryResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumaryDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialSumary(System.Nullable<int> currentJobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobMaterialExpenseSum> EndGetMaterialSumary(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByActivity", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByActivityResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByActivityDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialSumByActivity(System.Nullable<int> currentJobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobMaterialExpenseSum> EndGetMaterialSumByActivity(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByDate", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByDateResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByDateDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialSumByDate(System.Nullable<int> currentJobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobMaterialExpenseSum> EndGetMaterialSumByDate(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByResource", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByResourceResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByResourceDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialSumByResource(System.Nullable<int> currentJobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobMaterialExpenseSum> EndGetMaterialSumByResource(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByType", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByTypeResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMaterialSumByTypeDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialSumByType(System.Nullable<int> currentJobId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobMaterialExpenseSum> EndGetMaterialSumByType(System.IAsyncResult result);
            
            /// <summary>
            /// The message lookup has the same POST and fault setup as GetBasicSetting.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobExpenditureMaterialDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobExpenditureMaterialDomainService/GetMessageByIDDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The <see cref="JobExpenditureMaterialDomainContextEntityContainer"/> for <see cref="JobExpenditureMaterialDomainContext"/>.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification="Nested types are generated as part of the client proxy generation.")]
        [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification="Namespace name should match that of the server.")]
        internal sealed class JobExpenditureMaterialDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The container must register every entity type that this context's queries return.
            /// Otherwise loading them fails because there is no set to hold them.
            /// </summary>
            public JobExpenditureMaterialDomainContextEntityContainer() {
                // Only JobMaterialExpenseSum gets an entity set here, and EntitySetOperations.None
                // makes it read-only: entities loaded into it cannot be added, edited or removed
                // and then submitted. JobExpenditureHourSum has no set in this container.
                this.CreateEntitySet<JobMaterialExpenseSum>(EntitySetOperations.None);
            }
        }
    }
}
