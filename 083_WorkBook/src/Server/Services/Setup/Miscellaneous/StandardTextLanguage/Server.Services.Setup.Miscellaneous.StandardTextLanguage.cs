/*
 * Gives the client a Language entity and a domain context that talks to a standard-text-language
 * service. The context loads Language rows through a composable query into a single entity set,
 * which is created with edit rights only. It also sends one-off invoke calls that convert bytes to
 * UTF-8 and read basic, company and resource settings and messages. Every context call puts its
 * arguments into a dictionary keyed by the service's parameter names, validates them and then
 * hands them to the base DomainContext. The nested contract interface lists the matching Begin/End
 * asynchronous operations, including SubmitChanges, which carries edited Language entities back to
 * the service.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous.StandardTextLanguage {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The entity key is the LCID integer rather than a database-generated id, so the client
    /// supplies it.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous.S" +
        "tandardTextLanguage")]
    public sealed class Language : Entity {
        
        private Nullable<int> _isActivated;
        
        private string _langName;
        
        private int _lcid;

        public Language() {
        }
        
        /// <summary>
        /// IsActivated is a nullable int, not a bool, so null, 0 and any other number are all
        /// distinct values. Because of the inequality check, a change from null to 0 still raises
        /// the change events.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> IsActivated {
            get {
                return this._isActivated;
            }
            set {
                if ((this._isActivated != value)) {
                    this.RaiseDataMemberChanging("IsActivated");
                    this.ValidateProperty("IsActivated", value);
                    this._isActivated = value;
                    this.RaiseDataMemberChanged("IsActivated");
                }
            }
        }
        
        /// <summary>
        /// Required makes ValidateProperty flag a null or empty LangName before it is stored.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string LangName {
            get {
                return this._langName;
            }
            set {
                if ((this._langName != value)) {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }
        
        /// <summary>
        /// The key can be set once as an initial value and is otherwise read-only. It is neither
        /// database-generated nor tracked as an edit, since the setter raises only
        /// RaisePropertyChanged.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                // Skipping equal values means reassigning the same LCID does nothing, so no
                // validation or notification runs.
                if ((this._lcid != value)) {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Returns LCID as the identity, so two loaded rows with the same LCID are treated as one
        /// cached entity in the Languages set.
        /// </summary>
        public override object GetIdentity() {
            return this._lcid;
        }
    }
    
    /// <summary>
    /// The 'StandardTextLanguageDomainContext' DomainContext.
    /// </summary>
    public sealed class StandardTextLanguageDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StandardTextLanguageDomainContext"/>
        /// class.
        /// </summary>
        public StandardTextLanguageDomainContext() : 
                this(new WebDomainClient<IStandardTextLanguageDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Miscellaneous-StandardTextLanguage-StandardTextLanguageD" +
                            "omainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StandardTextLanguageDomainContext"/>
        /// class.
        /// </summary>
        public StandardTextLanguageDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IStandardTextLanguageDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StandardTextLanguageDomainContext"/>
        /// class.
        /// </summary>
        public StandardTextLanguageDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Language"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Language> Languages {
            // Returns the set kept in this context's entity container, which holds only languages
            // loaded through GetLanguagesQuery or attached to this context. Creating the context
            // does not fill it.
            get {
                return this.EntityContainer.GetEntitySet<Language>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Language}"/> to query <see cref="Language"/> entities using the 'GetLanguages' query.
        /// </summary>
        public EntityQuery<Language> GetLanguagesQuery() {
            // Checks the call against the operation's description. The null argument means
            // GetLanguages takes no parameters.
            this.ValidateMethod("GetLanguagesQuery", null);
            // The arguments mark the query as having no side effects and as composable. A caller
            // can add filtering, sorting or paging to the query before loading it, and because it
            // has no side effects it can go over HTTP GET, which matches the WebGet attribute on
            // the contract.
            return base.CreateQuery<Language>("GetLanguages", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{Byte[]}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Dictionary keys must match the service operation's parameter names exactly, because
            // the call is routed by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Validates the parameters before anything is sent, so invalid arguments fail locally
            // rather than at the service.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the call as having side effects, so it is sent as a POST.
            // The callback, if given, runs with the completed operation, whose Value holds the
            // converted bytes or whose Error holds a fault.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{Byte[]}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The overload without a callback calls the untyped InvokeOperation and casts the
            // result. The caller must watch the returned operation's Completed event or IsComplete
            // to get the value.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{String}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same flow as the byte overload, but the result is typed as a string and deserialized
            // as one.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{String}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{String}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Both arguments are passed through unchanged. The throwException flag is interpreted
            // only by the service.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{String}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{String}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Adds compId before the shared setting arguments, so company settings use the same
            // lookup parameters as GetBasicSetting plus a company scope.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{String}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{String}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Only the message id is sent, so any language choice is left to the service.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{String}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{String}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Adds an explicit lcid next to the message id. Its value can be taken from a loaded
            // Language's LCID.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{String}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{String}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Both ids are sent as plain ints, and the service decides what an unknown pair
            // returns.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation asynchronously.
        /// </summary>
        /// <returns>A <see cref="InvokeOperation{String}"/> that represents the operation
        /// and allows access to its result.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="StandardTextLanguageDomainContextEntityContainer"/> type.
        /// </summary>
        /// <returns>A new instance of <see cref="StandardTextLanguageDomainContextEntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this to build its container, which is where the
            // Languages set is defined.
            return new StandardTextLanguageDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the client-side 'StandardTextLanguageDomainContext' entity container.
        /// </summary>
        internal sealed class StandardTextLanguageDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every set the context can hold must be created here, because GetEntitySet for a type
            /// without a set fails.
            /// </summary>
            public StandardTextLanguageDomainContextEntityContainer() {
                // EntitySetOperations.Edit permits changing loaded languages but not adding or
                // removing them, so Add or Remove on the Languages set is refused and submitted
                // change sets carry only updates.
                this.CreateEntitySet<Language>(EntitySetOperations.Edit);
            }
        }

        /// <summary>
        /// Each operation is a Begin/End pair in the asynchronous pattern, which WebDomainClient
        /// uses to make the calls. Every operation declares DomainServiceFault, so server-side
        /// errors come back as that fault type rather than as a raw exception.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IStandardTextLanguageDomainServiceContract {
            
            /// <summary>
            /// This is the only operation with WebGet, so only the language query travels over HTTP
            /// GET, matching its no-side-effects flag in GetLanguagesQuery.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextLanguageDomainService/GetLanguages", ReplyAction="http://tempuri.org/StandardTextLanguageDomainService/GetLanguagesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextLanguageDomainService/GetLanguagesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetLanguages(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The query result wraps the Language entities that the context merges into its
            /// Languages set.
            /// </summary>
            QueryResult<Language> EndGetLanguages(System.IAsyncResult result);
            
            /// <summary>
            /// The byte array is sent as an argument and the converted bytes come back from the
            /// matching End call.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextLanguageDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/StandardTextLanguageDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextLanguageDomainService/ConvertTextBytesToUTF8Domain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextLanguageDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/StandardTextLanguageDomainService/ConvertTextBytesToUTF8StringRes" +
                "ponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextLanguageDomainService/ConvertTextBytesToUTF8String" +
                    "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextLanguageDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/StandardTextLanguageDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextLanguageDomainService/GetBasicSettingDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextLanguageDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/StandardTextLanguageDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextLanguageDomainService/GetCompanySettingDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextLanguageDomainService/GetMessageByID", ReplyAction="http://tempuri.org/StandardTextLanguageDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextLanguageDomainService/GetMessageByIDDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextLanguageDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/StandardTextLanguageDomainService/GetMessageByIDWithLcidRespons" +
                "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextLanguageDomainService/GetMessageByIDWithLcidDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextLanguageDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/StandardTextLanguageDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextLanguageDomainService/GetResourceSettingDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no wrapper method on the context. The base DomainContext calls it
            /// when changes to the Languages set are submitted, sending one ChangeSetEntry for each
            /// modified entity.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardTextLanguageDomainService/SubmitChanges", ReplyAction="http://tempuri.org/StandardTextLanguageDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardTextLanguageDomainService/SubmitChangesDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the change-set entries after the service processes them, so the context can
            /// apply server values or errors back to the matching entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
