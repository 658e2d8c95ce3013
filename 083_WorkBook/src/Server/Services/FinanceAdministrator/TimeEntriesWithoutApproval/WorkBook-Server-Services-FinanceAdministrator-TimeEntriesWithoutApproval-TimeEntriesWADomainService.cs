namespace WorkBook.Server.Services.FinanceAdministrator.TimeEntriesWithoutApproval
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.ServiceModel.Channels;



    /// <summary>
    /// Exposes a set of operations and entities for working with time entries without approval.
    /// </summary>
    public sealed class TimeEntriesWADomainContext : DomainContext
    {
        #region Construction.
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntriesWADomainContext"/> class.
        /// </summary>
        public TimeEntriesWADomainContext() : 
                this(new WebDomainClient<TimeEntriesWADomainContext.ITimeEntriesWADomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-TimeEntriesWithoutApproval-TimeEntriesWADomain" +
                            "Service.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntriesWADomainContext"/> class with
        /// a specific uri.
        /// </summary>
        /// <param name="serviceUri">
        /// The service Uri.
        /// </param>
        public TimeEntriesWADomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<TimeEntriesWADomainContext.ITimeEntriesWADomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntriesWADomainContext"/> class with
        /// a specific domain client.
        /// </summary>
        /// <param name="domainClient">
        /// The DomainClient instance to use for this context.
        /// </param>
        public TimeEntriesWADomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        #endregion

        #region Entity sets.

        /// <summary>
        /// Gets the set of time entries without approval.
        /// </summary>
        public EntitySet<TimeRegUnApprovedEmployeeRecord> TimeRegUnApprovedEmployeeRecords
        {
            get
            {
                // The set comes from the context's single container, so every read returns the
                // same instance, and it reflects all entities loaded so far.
                return base.EntityContainer.GetEntitySet<TimeRegUnApprovedEmployeeRecord>();
            }
        }

        #endregion

        #region Named queries.


        /// <summary>
        /// Creates a new entity query for the GetTimeEntriesList method.
        /// </summary>
        public EntityQuery<TimeRegUnApprovedEmployeeRecord> GetTimeEntriesListQuery()
        {
            // The name must match this method's own name exactly, because ValidateMethod looks the
            // method up by that string. Null stands for a call with no parameters.
            this.ValidateMethod("GetTimeEntriesListQuery", null);
            // The query has no parameters, so null is passed. hasSideEffects is false, which
            // matches the WebGet on the contract, so the request can go as an HTTP GET.
            // isComposable is true, so callers may add Where, OrderBy, Skip or Take to the
            // returned query and have them sent to the server.
            return base.CreateQuery<TimeRegUnApprovedEmployeeRecord>("GetTimeEntriesList", null, false, true);
        }


        #endregion

        #region Service Invocation.
        

        /// <summary>
        /// Invokes the GetBasicSetting operation asynchronously.
        /// </summary>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter of the server method to be invoked.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key must match the server method's parameter name, because parameters are bound
            // by name and not by position.
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // hasSideEffects is true here, so the call goes as a POST rather than a cacheable GET.
            // The result reaches the callback, together with userState, when the operation
            // completes.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter of the server method to be invoked.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The non-generic base overload returns an untyped InvokeOperation. The cast holds
            // because typeof(string) is passed as the return type. No callback is given, so
            // callers watch the returned operation's Completed event or its properties.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSettingAcceptNullValue operation asynchronously.
        /// </summary>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter of the server method to be invoked.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            return base.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSettingAcceptNullValue operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter of the server method to be invoked.</param>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // Same shape as GetBasicSetting, but it targets a separate server operation, so the
            // two may treat a missing setting differently. Only the server decides which one
            // returns null.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation asynchronously.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter of the server method to be invoked.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter of the server method to be invoked.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation asynchronously.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter of the server method to be invoked.</param>
        /// <param name="lcid">The value of the lcid parameter of the server method to be invoked.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // Both keys must match the server parameter names. The order the keys are added in
            // does not matter, because binding is by name.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter of the server method to be invoked.</param>
        /// <param name="lcid">The value of the lcid parameter of the server method to be invoked.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // No callback or user state is passed. Completion must be observed on the returned
            // operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        #endregion

        #region Based On Code Generation.
        /// <summary>
        /// Creates the entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this once to build the container behind
            // EntityContainer. Any entity type this context loads must have a set created in that
            // container.
            return new TimeEntriesWADomainContextEntityContainer();
        }
        #endregion

        #region Service Interface.
        /// <summary>
        /// Contract for the service accessed with the DomainContext.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ITimeEntriesWADomainServiceContract
        {
            /// <summary>
            /// Begins the actual invoke of the GetBasicSetting operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntriesWADomainService/GetBasicSetting", ReplyAction="http://t" +
                "empuri.org/TimeEntriesWADomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeEntriesWADomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the actual invoke of the GetBasicSetting operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the actual invoke of the GetBasicSettingAcceptNullValue operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntriesWADomainService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/TimeEntriesWADomainService/GetBasicSettingAcceptNullValueRespons" +
                "e")]
            [FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeEntriesWADomainService/GetBasicSettingAcceptNullValueDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the actual invoke of the GetBasicSettingAcceptNullValue operation.
            /// </summary>
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the actual invoke of the GetMessageByID operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntriesWADomainService/GetMessageByID", ReplyAction="http://t" +
                "empuri.org/TimeEntriesWADomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeEntriesWADomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the actual invoke of the GetMessageByID operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the actual invoke of the GetMessageByIDWithLcid operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntriesWADomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TimeEntriesWADomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeEntriesWADomainService/GetMessageByIDWithLcidDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the actual invoke of the GetMessageByIDWithLcid operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the actual invoke of the GetTimeEntriesList operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntriesWADomainService/GetTimeEntriesList", ReplyAction="http://" +
                "tempuri.org/TimeEntriesWADomainService/GetTimeEntriesListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TimeEntriesWADomainService/GetTimeEntriesListDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTimeEntriesList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the actual invoke of the GetTimeEntriesList operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<TimeRegUnApprovedEmployeeRecord> EndGetTimeEntriesList(System.IAsyncResult result);

        }
        #endregion

        /// <summary>
        /// Represents the TimeEntriesWADomainContext's EntityContainer.
        /// </summary>
        internal sealed class TimeEntriesWADomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TimeEntriesWADomainContextEntityContainer"/> class.
            /// </summary>
            public TimeEntriesWADomainContextEntityContainer()
            {
                // EntitySetOperations.None makes this set read-only on the client. It holds only
                // what queries load; adding, removing or editing entities through it is rejected,
                // and this context submits nothing back.
                this.CreateEntitySet<TimeRegUnApprovedEmployeeRecord>(EntitySetOperations.None);
            }
        }
    }





    /// <summary>
    /// Represents a time entry without approval.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator.TimeEntriesWithoutApproval")]
    public sealed class TimeRegUnApprovedEmployeeRecord : Entity
    {
        #region Member fields.
        /// <summary>
        /// Every data member is marked RoundtripOriginal and ConcurrencyCheck, so each one takes
        /// part in the original-value comparison.
        /// </summary>
        private int _compId;
        private string _custName;
        private int _empId;
        private string _empName;
        private int _jobId;
        private string _jobNavn;
        private DateTime _regDate;
        private string _regDescr;
        /// <summary>
        /// Hours are nullable, so an entry may carry no hour value at all. Code that sums these
        /// values must skip or handle null.
        /// </summary>
        private Nullable<decimal> _regHrs;
        #endregion

        #region Construction.
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRegUnApprovedEmployeeRecord"/> class.
        /// </summary>
        public TimeRegUnApprovedEmployeeRecord()
        {
        }
        #endregion

        #region Properties.

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // The guard keeps an unchanged value from starting change tracking or raising
                // events. Changing a value from 3 to 3 does nothing.
                if ((this._compId != value))
                {
                    // Changing is raised before the field is written, so the entity can record the
                    // original value. RoundtripOriginal relies on that original value.
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs against the incoming value before it is stored, so the
                    // attribute rules judge the new value and not the old one.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Changed is raised only after the field holds the new value, so handlers that
                    // read CompId see the update.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // String inequality here compares by value. An equal string in a different
                // instance does not count as a change, but null versus an empty string does.
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    // Required rejects null and, by default, an empty string. StringLength(250)
                    // caps the length at 250 characters, so a 251-character name fails validation
                    // here.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    // EmpName is limited to 255 characters, unlike CustName's 250. A 251-character
                    // value passes here but would fail on CustName.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // The equality guard skips validation and notification when the value is
                // unchanged. Setting 5 over 5 raises no events.
                if ((this._jobId != value))
                {
                    // The key property raises no DataMemberChanging and only a plain
                    // PropertyChanged. Editable(false, AllowInitialValue=true) allows a value to
                    // be set first, but not changed once the entity is tracked.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    // Required and StringLength(255) apply to JobNavn as well. Null, empty, or
                    // more than 255 characters fails validation.
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                // DateTime equality compares ticks only, not Kind. The same ticks with a different
                // Kind count as unchanged, and no change is recorded.
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RegDescr
        {
            get
            {
                return this._regDescr;
            }
            set
            {
                if ((this._regDescr != value))
                {
                    this.RaiseDataMemberChanging("RegDescr");
                    // RegDescr has no Required or StringLength, so null, empty and any length all
                    // pass the attribute checks shown here.
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegHrs' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                // Lifted comparison on a nullable: null against null is equal, and null against 0
                // is not. Clearing 0 to null therefore counts as a change.
                if ((this._regHrs != value))
                {
                    this.RaiseDataMemberChanging("RegHrs");
                    // No range attribute is declared, so negative or zero hours pass the checks
                    // shown.
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        #endregion

        #region Entity Identity.
        /// <summary>
        /// Gets the key for the entity instance.
        /// </summary>
        public override object GetIdentity()
        {
            // The identity is JobId alone, so two loaded records with the same JobId share one
            // identity. The entity set keeps a single instance per identity, so records sharing a
            // job collapse into one cached entry, even if their employee, date or hours differ.
            return this._jobId;
        }
        #endregion
    }
}
namespace WorkBook.Server.Services.Help {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.ServiceModel.Channels;
    
    
    /// <summary>
    /// Represents a help page with a title, content and an optional video.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Help")]
    public sealed class HelpPage : Entity {
        
        #region Member fields.
        private Nullable<int> _approvalStatus;
        private string _content;
        /// <summary>
        /// PageID is nullable, so a page can exist without one. Lookups by PageID must allow for
        /// null.
        /// </summary>
        private Nullable<int> _pageID;
        private int _recordID;
        private string _title;
        /// <summary>
        /// VideoID is nullable, and null is how a page without a video is represented.
        /// </summary>
        private Nullable<int> _videoID;
        /// <summary>
        /// WorkBookLCID is nullable, so a page may carry no language id at all.
        /// </summary>
        private Nullable<int> _workBookLCID;
        #endregion

        #region Construction.
        /// <summary>
        /// Initializes a new instance of the <see cref="HelpPage"/> class.
        /// </summary>
        public HelpPage() {
        }
        #endregion

        #region Properties.
        /// <summary>
        /// Gets or sets the 'ApprovalStatus' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            set {
                // Nullable comparison: going from null to 0 counts as a change and raises events,
                // while null to null does not.
                if ((this._approvalStatus != value)) {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Content' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Content {
            get {
                return this._content;
            }
            set {
                // Content has no length or Required rule, so any string, including null, passes
                // the attribute checks shown.
                if ((this._content != value)) {
                    this.RaiseDataMemberChanging("Content");
                    this.ValidateProperty("Content", value);
                    this._content = value;
                    this.RaiseDataMemberChanged("Content");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PageID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PageID {
            get {
                return this._pageID;
            }
            set {
                if ((this._pageID != value)) {
                    this.RaiseDataMemberChanging("PageID");
                    this.ValidateProperty("PageID", value);
                    this._pageID = value;
                    this.RaiseDataMemberChanged("PageID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecordID {
            get {
                return this._recordID;
            }
            set {
                // The key's setter raises no DataMemberChanging, and Editable(false,
                // AllowInitialValue=true) allows only an initial assignment once the entity is
                // tracked.
                if ((this._recordID != value)) {
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    // Only PropertyChanged is raised for the key, so the change is not recorded as
                    // a data-member edit.
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Title {
            get {
                return this._title;
            }
            set {
                // Title has StringLength(255) but no Required, so null or empty passes and 256
                // characters fails.
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VideoID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> VideoID {
            get {
                return this._videoID;
            }
            set {
                if ((this._videoID != value)) {
                    this.RaiseDataMemberChanging("VideoID");
                    this.ValidateProperty("VideoID", value);
                    this._videoID = value;
                    this.RaiseDataMemberChanged("VideoID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WorkBookLCID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> WorkBookLCID {
            get {
                return this._workBookLCID;
            }
            set {
                if ((this._workBookLCID != value)) {
                    // An LCID change records the old value before the field is written, for
                    // RoundtripOriginal.
                    this.RaiseDataMemberChanging("WorkBookLCID");
                    this.ValidateProperty("WorkBookLCID", value);
                    this._workBookLCID = value;
                    this.RaiseDataMemberChanged("WorkBookLCID");
                }
            }
        }
        #endregion
        
        #region Identity
        /// <summary>
        /// Gets the key for the entity instance.
        /// </summary>
        public override object GetIdentity() {
            // RecordID alone is the identity, so help pages with equal RecordID are treated as the
            // same entity even when PageID or WorkBookLCID differ.
            return _recordID;
        }
        #endregion
    }
}
