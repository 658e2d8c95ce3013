#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// The DataContract namespace is part of the serialized form, so it has to agree with the
    /// contract the service uses for this type, or the Material values in query results would not
    /// deserialize into this class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class Material : Entity {
        
        /// <summary>
        /// Each backing field is written only inside its property setter, after the change has been
        /// announced and validated, so reading a field directly skips nothing but the
        /// notifications.
        /// </summary>
        private bool _active;
        
        /// <summary>
        /// Nullable, so null is a separate state from 0: the setter's inequality test treats null
        /// and 0 as different values and raises change events when moving between them.
        /// </summary>
        private System.Nullable<int> _indexNo;
        
        /// <summary>
        /// Holds the description text; the StringLength limit on MatDescription is checked when the
        /// property is set, not when this field is assigned.
        /// </summary>
        private string _matDescription;
        
        /// <summary>
        /// Key value for the entity; GetIdentity returns it, so it decides which loaded Material
        /// instances count as the same one.
        /// </summary>
        private int _matID;
        
        /// <summary>
        /// Stored as a 16-bit short, so values outside -32768..32767 cannot be held here.
        /// </summary>
        private short _matType;
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal sends the value as it was when loaded
        /// back to the server with any submit, so the server can compare it with its stored row;
        /// the same pair sits on every data member of this class.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool Active {
            get {
                return this._active;
            }
            // Setter steps run in a fixed order: skip equal values so no spurious change is
            // recorded, raise Changing so change tracking can capture the entity's pre-edit state,
            // validate the incoming value, assign, then raise Changed.
            set {
                // Setting the same value again, for example true over true, returns here without
                // any event, so bound UI and entity state stay untouched.
                if ((this._active != value)) {
                    this.RaiseDataMemberChanging("Active");
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> IndexNo {
            get {
                return this._indexNo;
            }
            set {
                // Comparison is on Nullable<int>: null versus 5 counts as a change, and null
                // versus null does not, so only a real transition goes through the change-tracking
                // steps below.
                if ((this._indexNo != value)) {
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) is enforced by ValidateProperty in the setter: a 200-character
        /// description passes, a 201-character one fails, and null passes because the length rule
        /// does not apply to null.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLength(200)]
        public string MatDescription {
            get {
                return this._matDescription;
            }
            set {
                // String inequality compares content, so assigning an equal string held in a
                // different instance raises no events.
                if ((this._matDescription != value)) {
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }
        
        /// <summary>
        /// MatID is the entity key and is marked non-editable but allowed an initial value, so it
        /// can be set while the entity is being created or materialized but is not meant to be
        /// changed afterwards.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public int MatID {
            get {
                return this._matID;
            }
            // Unlike the other setters, this one skips RaiseDataMemberChanging and
            // RaiseDataMemberChanged and raises only a plain property-changed notification after
            // validation.
            set {
                if ((this._matID != value)) {
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaisePropertyChanged("MatID");
                }
            }
        }
        
        /// <summary>
        /// MatType follows the same check, notify, validate and assign sequence as the other
        /// non-key members.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public short MatType {
            get {
                return this._matType;
            }
            set {
                if ((this._matType != value)) {
                    this.RaiseDataMemberChanging("MatType");
                    this.ValidateProperty("MatType", value);
                    this._matType = value;
                    this.RaiseDataMemberChanged("MatType");
                }
            }
        }
        
        /// <summary>
        /// The boxed MatID serves as the identity the EntitySet uses to spot duplicates: if two
        /// loads both return a Material with MatID 7, both map to a single cached instance instead
        /// of two entries.
        /// </summary>
        public override object GetIdentity () {
            return _matID as object;
        }
    }
    
    /// <summary>
    /// Client context for the material service; it owns the entity container and routes every
    /// query, invoke and submit through the DomainClient passed to its base constructor.
    /// </summary>
    public sealed class MaterialDomainContext : DomainContext {
        
        /// <summary>
        /// Service contract in the Begin/End asynchronous pattern: each operation pairs a Begin
        /// call that starts the request with an End call that yields its result, and each declares
        /// DomainServiceFault so server errors come back as typed faults rather than plain
        /// communication failures.
        /// </summary>
        [ServiceContract()]
        public interface IMaterialDomainServiceContract {
            
            /// <summary>
            /// The date travels as a string, so its format is whatever the server parses; the
            /// client does not check it.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/AllowMatRegJob", ReplyAction="http://tempuri.org/MaterialDomainService/AllowMatRegJobResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/AllowMatRegJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAllowMatRegJob(int jobId, string dateSelect, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the server's yes/no answer for the job and date passed to the matching Begin
            /// call.
            /// </summary>
            bool EndAllowMatRegJob(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MaterialDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting as a string for the given name or number.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/MaterialDomainService/GetBasicSettingAcceptNullValueResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetBasicSettingAcceptNullValueDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same shape as GetBasicSetting, a string in and a string out, but exposed under a
            /// separate server operation.
            /// </summary>
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query be sent as an HTTP GET; the operations without it go through
            /// the default POST binding.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetCustomerAndJob", ReplyAction="http://tempuri.org/MaterialDomainService/GetCustomerAndJobResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetCustomerAndJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerAndJob(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the returned entities; the client merges them into the
            /// CustomerJobs set when the load completes.
            /// </summary>
            QueryResult<CustomerJob> EndGetCustomerAndJob(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetMaterialRegistrations", ReplyAction="http://tempuri.org/MaterialDomainService/GetMaterialRegistrationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetMaterialRegistrationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterialRegistrations(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Materials registered for the given employee, merged into the MaterialRegistrations
            /// set, the only set that accepts edits.
            /// </summary>
            QueryResult<MaterialRegistration> EndGetMaterialRegistrations(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetMaterials", ReplyAction="http://tempuri.org/MaterialDomainService/GetMaterialsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetMaterialsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMaterials(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes no parameters, so any filtering has to be composed onto the EntityQuery on the
            /// client side.
            /// </summary>
            QueryResult<Material> EndGetMaterials(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MaterialDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the text for a message ID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MaterialDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Adds an lcid argument next to the message ID.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/GetWbMatGrpDataByMatGrpId", ReplyAction="http://tempuri.org/MaterialDomainService/GetWbMatGrpDataByMatGrpIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/GetWbMatGrpDataByMatGrpIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetWbMatGrpDataByMatGrpId(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Declared with no parameters, unlike the other lookups.
            /// </summary>
            QueryResult<wbMatGrpDataView> EndGetWbMatGrpDataByMatGrpId(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/JobMatRegAdd2JobMatExp", ReplyAction="http://tempuri.org/MaterialDomainService/JobMatRegAdd2JobMatExpResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/JobMatRegAdd2JobMatExpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatRegAdd2JobMatExp(int matRegId, int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void operations still have an End method, which completes the call and surfaces any
            /// fault even though there is no value.
            /// </summary>
            void EndJobMatRegAdd2JobMatExp(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/JobMatRegAdd2JobMatExpMulti", ReplyAction="http://tempuri.org/MaterialDomainService/JobMatRegAdd2JobMatExpMultiResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/JobMatRegAdd2JobMatExpMultiDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatRegAdd2JobMatExpMulti(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes only the employee ID.
            /// </summary>
            void EndJobMatRegAdd2JobMatExpMulti(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MaterialDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MaterialDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MaterialDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's results for each change, which the base
            /// context applies back to the local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Default constructor uses a relative service address, so the actual endpoint depends on
        /// where the client application is loaded from.
        /// </summary>
        public MaterialDomainContext() : 
                this(new WebDomainClient<IMaterialDomainServiceContract>(new System.Uri("WorkBook-Server-Services-TimeAndExpense-MaterialDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Lets callers point the same contract at an explicit service address.
        /// </summary>
        public MaterialDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMaterialDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Every constructor ends here; any DomainClient implementation can be supplied, and the
        /// base class uses it for all queries, invokes and submits.
        /// </summary>
        public MaterialDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of all <see cref="CustomerJob"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<CustomerJob> CustomerJobs {
            get {
                // Returns the set held by the container built in CreateEntityContainer; it holds
                // only entities that earlier loads have brought in.
                return base.EntityContainer.GetEntitySet<CustomerJob>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="MaterialRegistration"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<MaterialRegistration> MaterialRegistrations {
            get {
                // This set was created with all operations allowed, so entities here can be added,
                // changed or removed and then submitted.
                return base.EntityContainer.GetEntitySet<MaterialRegistration>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="Material"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Material> Materials {
            get {
                // Materials are created with no operations allowed in the container, so this set
                // serves loaded data for reading.
                return base.EntityContainer.GetEntitySet<Material>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="wbMatGrpDataView"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<wbMatGrpDataView> wbMatGrpDataViews {
            get {
                // Holds wbMatGrpDataView rows from GetWbMatGrpDataByMatGrpIdQuery, also created
                // with no operations allowed.
                return base.EntityContainer.GetEntitySet<wbMatGrpDataView>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery"/> instance representing the query 'GetCustomerAndJob'.
        /// </summary>
        public EntityQuery<CustomerJob> GetCustomerAndJobQuery(int empId) {
            // Parameter names act as dictionary keys and have to match the server operation's
            // parameter names, because they are sent by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empId", empId);
            // ValidateMethod checks the parameter values against validation rules for the named
            // method before any request is built, so an invalid argument fails here rather than at
            // the server.
            this.ValidateMethod("GetCustomerAndJobQuery", parameters);
            // The two flags mark the query as free of side effects and composable, so the caller
            // can add Where, OrderBy, Skip or Take to the returned EntityQuery and have them
            // carried to the server.
            return base.CreateQuery<CustomerJob>("GetCustomerAndJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery"/> instance representing the query 'GetMaterialRegistrations'.
        /// </summary>
        public EntityQuery<MaterialRegistration> GetMaterialRegistrationsQuery(int empId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetMaterialRegistrationsQuery", parameters);
            // Same pattern as GetCustomerAndJobQuery; the empId value, for example 42, goes under
            // the key "empId".
            return base.CreateQuery<MaterialRegistration>("GetMaterialRegistrations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery"/> instance representing the query 'GetMaterials'.
        /// </summary>
        public EntityQuery<Material> GetMaterialsQuery() {
            // With no parameters, null is passed both to validation and to CreateQuery instead of
            // an empty dictionary.
            this.ValidateMethod("GetMaterialsQuery", null);
            return base.CreateQuery<Material>("GetMaterials", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery"/> instance representing the query 'GetWbMatGrpDataByMatGrpId'.
        /// </summary>
        public EntityQuery<wbMatGrpDataView> GetWbMatGrpDataByMatGrpIdQuery() {
            this.ValidateMethod("GetWbMatGrpDataByMatGrpIdQuery", null);
            // Parameterless like GetMaterialsQuery; results go to the wbMatGrpDataViews set when
            // loaded.
            return base.CreateQuery<wbMatGrpDataView>("GetWbMatGrpDataByMatGrpId", null, false, true);
        }
        
        /// <summary>
        /// Invokes the AllowMatRegJob operation.
        /// </summary>
        public InvokeOperation<bool> AllowMatRegJob(int jobId, string dateSelect, Action<InvokeOperation<bool>> callback, object userState) {
            // Both arguments go in under their server-side names; the call returns at once, and
            // the boolean arrives later in the operation's Value when the callback runs.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("dateSelect", dateSelect);
            this.ValidateMethod("AllowMatRegJob", parameters);
            // The true flag marks the call as having side effects, which is why it is sent as a
            // POST instead of a GET.
            return this.InvokeOperation<bool>("AllowMatRegJob", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AllowMatRegJob operation.
        /// </summary>
        public InvokeOperation<bool> AllowMatRegJob(int jobId, string dateSelect) {
            // Overload without a callback; the caller watches the returned operation's Completed
            // event or checks its Value and Error.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("dateSelect", dateSelect);
            this.ValidateMethod("AllowMatRegJob", parameters);
            // The non-generic InvokeOperation call builds an operation typed from typeof(bool), so
            // the cast to InvokeOperation<bool> matches the object it returns.
            return ((InvokeOperation<bool>)(this.InvokeOperation("AllowMatRegJob", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // A null nameOrNumber is stored in the dictionary as it is; only ValidateMethod and
            // the server decide whether it is acceptable.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSettingAcceptNullValue operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // Same call shape as GetBasicSetting, differing only in the server operation it names.
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSettingAcceptNullValue operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text is returned through Value once the callback fires.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Both IDs are added under their own keys before validation.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatRegAdd2JobMatExp operation.
        /// </summary>
        public InvokeOperation JobMatRegAdd2JobMatExp(int matRegId, int empId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("matRegId", matRegId);
            parameters.Add("empId", empId);
            this.ValidateMethod("JobMatRegAdd2JobMatExp", parameters);
            // typeof(void) tells the base that there is no return value, which is why a
            // non-generic InvokeOperation comes back.
            return this.InvokeOperation("JobMatRegAdd2JobMatExp", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatRegAdd2JobMatExp operation.
        /// </summary>
        public InvokeOperation JobMatRegAdd2JobMatExp(int matRegId, int empId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("matRegId", matRegId);
            parameters.Add("empId", empId);
            this.ValidateMethod("JobMatRegAdd2JobMatExp", parameters);
            // Without a callback, completion and any server fault are seen only through the
            // returned operation.
            return this.InvokeOperation("JobMatRegAdd2JobMatExp", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobMatRegAdd2JobMatExpMulti operation.
        /// </summary>
        public InvokeOperation JobMatRegAdd2JobMatExpMulti(int empId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("JobMatRegAdd2JobMatExpMulti", parameters);
            // Only the employee ID is sent; the server decides which registrations it handles.
            return this.InvokeOperation("JobMatRegAdd2JobMatExpMulti", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatRegAdd2JobMatExpMulti operation.
        /// </summary>
        public InvokeOperation JobMatRegAdd2JobMatExpMulti(int empId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("JobMatRegAdd2JobMatExpMulti", parameters);
            return this.InvokeOperation("JobMatRegAdd2JobMatExpMulti", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// The base DomainContext gets its container from this override, so the entity sets defined
        /// below are the only ones the context can hold.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new MaterialDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Holds the collections of entities loaded in this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class MaterialDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Permissions per type: None means entities can only be loaded and read, All allows
            /// add, edit and remove, so MaterialRegistration is the only type whose changes can be
            /// collected for SubmitChanges.
            /// </summary>
            public MaterialDomainContextEntityContainer() {
                this.CreateEntitySet<CustomerJob>(EntitySetOperations.None);
                this.CreateEntitySet<Material>(EntitySetOperations.None);
                this.CreateEntitySet<MaterialRegistration>(EntitySetOperations.All);
                this.CreateEntitySet<wbMatGrpDataView>(EntitySetOperations.None);
            }
        }
    }
}
#pragma warning restore 1591
