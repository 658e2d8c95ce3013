/*
 * Client-side proxy for a domain service. MiscellaneousDomainContext turns method calls into
 * queries and invoke operations sent through a DomainClient, and keeps loaded entities in an
 * entity container it builds for itself. Query methods return composable EntityQuery objects that
 * a caller passes to Load, and the results land in the Comps or SenderEmailAccounts sets. Invoke
 * methods put their arguments in a dictionary keyed by parameter name, validate them, and return
 * an InvokeOperation whose value arrives asynchronously. The nested service contract lists the
 * begin/end pairs used on the wire, including SubmitChanges for edited entities. USState and Comp
 * are entity types whose setters validate each new value and raise the notifications that drive
 * change tracking.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous.Misc {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to 'MiscellaneousDomainService'.
    /// </summary>
    public sealed class MiscellaneousDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MiscellaneousDomainContext"/> class.
        /// </summary>
        public MiscellaneousDomainContext() : 
                this(new WebDomainClient<IMiscellaneousDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Miscellaneous-Misc-MiscellaneousDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MiscellaneousDomainContext"/> class with the specified service URI.
        /// </summary>
        public MiscellaneousDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMiscellaneousDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MiscellaneousDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        public MiscellaneousDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }

        /// <summary>
        /// Gets the set of <see cref="Misc.Comp"/> entities that can be loaded and managed from the server.
        /// </summary>
        public EntitySet<Comp> Comps {
            get {
                // Looks up the set that CreateEntityContainer registered for Comp; the type must
                // have been registered there for this lookup to succeed. Entities from successive
                // loads are merged into this set by identity.
                return base.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Misc.SenderEmailAccount"/> entities that can be loaded and managed from the server.
        /// </summary>
        public EntitySet<SenderEmailAccount> SenderEmailAccounts {
            get {
                // Comes from a set created with Edit permission, so loaded SenderEmailAccount
                // entities may be modified and sent back through SubmitChanges, but not added or
                // removed.
                return base.EntityContainer.GetEntitySet<SenderEmailAccount>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Comp"/> entities.
        /// </summary>
        public EntityQuery<Comp> GetCompsActiveQuery() {
            // Checks the method and its arguments against the context's validation rules before
            // any request is built; null means the query takes no arguments.
            this.ValidateMethod("GetCompsActiveQuery", null);
            // No parameters; hasSideEffects false lets it go out as a GET, matching WebGet on
            // BeginGetCompsActive; isComposable true lets the caller append Where, OrderBy or
            // paging. Nothing is sent until the query is passed to Load.
            return base.CreateQuery<Comp>("GetCompsActive", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SenderEmailAccount"/> entities.
        /// </summary>
        public EntityQuery<SenderEmailAccount> GetSenderEmailAccountQuery() {
            this.ValidateMethod("GetSenderEmailAccountQuery", null);
            // Same shape as the Comp query: no parameters, no side effects, composable. The name
            // passed here has no Query suffix because it names the service operation, declared as
            // BeginGetSenderEmailAccount in the contract.
            return base.CreateQuery<SenderEmailAccount>("GetSenderEmailAccount", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Capacity 1 matches the single argument. The key must equal the service parameter
            // name, because arguments are matched by name and not by position.
            Dictionary<string, object> parameters = new Dictionary<string, object>(1);
            parameters.Add("data", data);
            // Client-side validation happens first, so an argument that breaks a validation rule
            // stops the call here, before anything reaches the server.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects true sends the call as a POST. The operation returns at once and
            // completes later; on completion the callback runs with userState passed through, and
            // the byte array is read from its Value.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Overload without a callback: the caller observes completion through the returned
            // operation's Completed event or its Value, and both are unset until the response
            // arrives.
            Dictionary<string, object> parameters = new Dictionary<string, object>(1);
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Uses the non-generic base call with null callback and state and casts the result to
            // the typed operation, so callers still get a byte array Value.
            return (InvokeOperation<byte[]>)base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Builds its arguments exactly like ConvertTextBytesToUTF8; only the operation name
            // and the declared result type differ.
            Dictionary<string, object> parameters = new Dictionary<string, object>(1);
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The result arrives as a string rather than a byte array; typeof(string) tells the
            // client how to read the response value.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Callback-free form of the string conversion; the same single data argument and
            // validation path apply.
            Dictionary<string, object> parameters = new Dictionary<string, object>(1);
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Returns immediately with an incomplete operation; reading Value before completion
            // gives no converted text yet.
            return (InvokeOperation<string>)base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Two arguments, so capacity 2. Insertion order follows the contract signature,
            // although lookup is by key.
            Dictionary<string, object> parameters = new Dictionary<string, object>(2);
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is sent as a boxed bool alongside the name; what it changes is
            // decided by the service.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The callback receives an operation whose Value is the setting text, or whose Error
            // is set if the call failed.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Same two-argument dictionary as the callback overload; both forms must be kept in
            // step if the service signature changes.
            Dictionary<string, object> parameters = new Dictionary<string, object>(2);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The caller must hold on to the returned operation, since it is the only way to reach
            // the result.
            return (InvokeOperation<string>)base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Worked case: GetCompanySetting(5, "X", false) yields the entries compId=5,
            // nameOrNumber="X" and throwException=false before validation.
            Dictionary<string, object> parameters = new Dictionary<string, object>(3);
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Validation covers all three arguments together under the operation name
            // GetCompanySetting.
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Callback-free twin of the overload above; compId is boxed as an int in the
            // dictionary.
            Dictionary<string, object> parameters = new Dictionary<string, object>(3);
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Completion is observed on the returned operation, which carries the string result or
            // an error.
            return (InvokeOperation<string>)base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // One integer argument; messageID is boxed when added to the dictionary.
            Dictionary<string, object> parameters = new Dictionary<string, object>(1);
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The callback runs once the service replies, with the message text in Value.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Fire-and-observe form: returns the pending operation without a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>(1);
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return (InvokeOperation<string>)base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Same as GetMessageByID plus lcid, sent as a plain int with no conversion on the
            // client.
            Dictionary<string, object> parameters = new Dictionary<string, object>(2);
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Both integers travel together; the operation name must match
            // BeginGetMessageByIDWithLcid minus its Begin prefix.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Two-argument dictionary again; keep the key spellings identical to the contract
            // parameters.
            Dictionary<string, object> parameters = new Dictionary<string, object>(2);
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return (InvokeOperation<string>)base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Two integer identifiers; neither is range-checked here beyond what ValidateMethod
            // applies.
            Dictionary<string, object> parameters = new Dictionary<string, object>(2);
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The result type is string whatever the setting holds, so callers parse it
            // themselves.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Callback-free form; the returned operation is pending until the reply.
            Dictionary<string, object> parameters = new Dictionary<string, object>(2);
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return (InvokeOperation<string>)base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="MiscellaneousDomainContext.MiscellaneousDomainContextEntityContainer"/> entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the DomainContext base to build its container. The sets registered there
            // are the only ones the Comps and SenderEmailAccounts getters can find.
            return new MiscellaneousDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for interacting with the WCF service endpoint for the 'MiscellaneousDomainService' service.
        /// </summary>
        [ServiceContract()]
        public interface IMiscellaneousDomainServiceContract {
            
            /// <summary>
            /// Begins the ConvertTextBytesToUTF8 operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MiscellaneousDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the ConvertTextBytesToUTF8 operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the ConvertTextBytesToUTF8String operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MiscellaneousDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/ConvertTextBytesToUTF8StringDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the ConvertTextBytesToUTF8String operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetBasicSetting operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MiscellaneousDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetBasicSetting operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetCompanySetting operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MiscellaneousDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetCompanySetting operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetCompsActive operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/GetCompsActive", ReplyAction="http://tempuri.org/MiscellaneousDomainService/GetCompsActiveResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/GetCompsActiveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetCompsActive(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetCompsActive operation.
            /// </summary>
            QueryResult<Comp> EndGetCompsActive(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetMessageByID operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MiscellaneousDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetMessageByID operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetMessageByIDWithLcid operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MiscellaneousDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/GetMessageByIDWithLcidDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetMessageByIDWithLcid operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetResourceSetting operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MiscellaneousDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetResourceSetting operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the GetSenderEmailAccount operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/GetSenderEmailAccount", ReplyAction="http://tempuri.org/MiscellaneousDomainService/GetSenderEmailAccountResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/GetSenderEmailAccountDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetSenderEmailAccount(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GetSenderEmailAccount operation.
            /// </summary>
            QueryResult<SenderEmailAccount> EndGetSenderEmailAccount(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the SubmitChanges operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MiscellaneousDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the SubmitChanges operation.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Registers one entity set per entity type this context serves; the permissions given here
        /// govern what SubmitChanges can carry for each type.
        /// </summary>
        internal sealed class MiscellaneousDomainContextEntityContainer : EntityContainer {
            
            public MiscellaneousDomainContextEntityContainer() {
                // EntitySetOperations.None makes the Comp set read-only on the client: Add, Remove
                // and edits are not permitted, so Comp entities are loaded for reading.
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                // Edit permits changes to loaded accounts but not Add or Remove, so a submit
                // carries only updates for this type.
                this.CreateEntitySet<SenderEmailAccount>(EntitySetOperations.Edit);
            }
        }
    }
}

namespace WorkBook.Server.Services.Setup.Miscellaneous {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// USState
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneo" +
        "us")]
    public sealed class USState : Entity {
        
        /// <summary>
        /// Key field; it backs CountryStateId and is the value GetIdentity returns.
        /// </summary>
        private int _countryStateId;
        
        private string _stateAbbreviation;
        
        /// <summary>
        /// Backs StateName, which is Required, so null or an empty string fails property
        /// validation.
        /// </summary>
        private string _stateName;
        
        /// <summary>
        /// A new instance starts with key 0 and null strings until it is loaded or assigned.
        /// </summary>
        public USState() {
        }
        
        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                // Assigning the value already held does nothing: no validation and no
                // notification.
                if ((this._countryStateId != value)) {
                    // Editable(false, AllowInitialValue=true) marks the key as settable only as an
                    // initial value, which keeps an entity's identity stable once it is tracked.
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    // Only RaisePropertyChanged is used for the key, unlike the other setters, so
                    // a key change is not recorded as a data-member change for change tracking.
                    this.RaisePropertyChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateAbbreviation' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string StateAbbreviation {
            get {
                return this._stateAbbreviation;
            }
            set {
                // String != compares by value, so assigning an equal string built elsewhere raises
                // nothing.
                if ((this._stateAbbreviation != value)) {
                    // The Changing notice comes before the assignment so the entity can keep the
                    // original value, which RoundtripOriginal and ConcurrencyCheck send back on
                    // submit; Changed follows the assignment.
                    this.RaiseDataMemberChanging("StateAbbreviation");
                    // No validation attributes sit on StateAbbreviation itself, so null and any
                    // length pass this check.
                    this.ValidateProperty("StateAbbreviation", value);
                    this._stateAbbreviation = value;
                    this.RaiseDataMemberChanged("StateAbbreviation");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [Required()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                if ((this._stateName != value)) {
                    // Same notify, validate, assign, notify order as StateAbbreviation; keeping
                    // the order lets the original value be captured before it is overwritten.
                    this.RaiseDataMemberChanging("StateName");
                    // Required is checked here: null or an empty string fails for StateName.
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of this instance that uniquely identifies the entity.
        /// </summary>
        public override object GetIdentity() {
            // Boxed int key. Two USState instances with the same CountryStateId count as the same
            // entity in an EntitySet, which is how reloaded rows merge into existing instances.
            return this._countryStateId;
        }
        
        /// <returns>Text representation of the 'StateAbbreviation - StateName' value.</returns>
        public override string ToString() {
            // Example: abbreviation "TX" and name "Texas" give "TX - Texas"; a null abbreviation
            // concatenates as empty, giving " - Texas".
            return (this.StateAbbreviation + (" - " + this.StateName));
        }
    }
}

namespace WorkBook.Server.Services.Setup.Miscellaneous.Misc {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Comp
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneo" +
        "us.Misc")]
    public sealed class Comp : Entity {
        
        /// <summary>
        /// Key field backing CompID; it is also the identity value for the entity set.
        /// </summary>
        private int _compID;
        
        /// <summary>
        /// Backs CompInitial, limited to 50 characters by its property's StringLength.
        /// </summary>
        private string _compInitial;
        
        /// <summary>
        /// Backs CompName, which is both Required and limited to 250 characters.
        /// </summary>
        private string _compName;
        
        /// <summary>
        /// Defaults to false on a new instance until a load sets it.
        /// </summary>
        private bool _isActive;
        
        /// <summary>
        /// Fields start at their defaults: CompID 0, null strings and IsActive false.
        /// </summary>
        public Comp() {
        }
        
        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // An unchanged CompID short-circuits, so reloading the same key raises no events.
                if ((this._compID != value)) {
                    // The key is marked as settable only as an initial value, like USState's key.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // As with USState, only a property notification is raised for the key, not a
                    // tracked data-member change.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompInitial' value.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                // An equal string, compared by value, skips all notifications and validation.
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    // StringLength(50) is checked here: a 51-character initial fails, while null
                    // passes because StringLength ignores null and the property has no Required.
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [StringLength(250)]
        [Required()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    // Both attributes apply: null or an empty string fails Required, 251
                    // characters fails StringLength(250), and exactly 250 passes.
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    // Changed follows the assignment, so listeners see the new CompName and
                    // ToString reflects it.
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // A bool compare; assigning the current value raises nothing.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    // A bool carries no validation attributes here, so the property-level rules
                    // add nothing for IsActive.
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of this instance that uniquely identifies the entity.
        /// </summary>
        public override object GetIdentity() {
            // Returns CompID boxed; a later load returning the same CompID maps onto the cached
            // instance instead of adding a duplicate.
            return this._compID;
        }
        
        /// <returns>Text representation of the 'CompName' value.</returns>
        public override string ToString() {
            // Returns null when CompName has not been set, as on a newly constructed Comp.
            return this.CompName;
        }
    }
}
