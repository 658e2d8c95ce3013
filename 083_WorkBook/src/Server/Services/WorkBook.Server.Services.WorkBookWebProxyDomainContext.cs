namespace WorkBook.Server.Services {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'WorkBookWebProxyDomainService' DomainService.
    /// </summary>
    public sealed class WorkBookWebProxyDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkBookWebProxyDomainContext"/> class.
        /// </summary>
        public WorkBookWebProxyDomainContext() : 
                this(new WebDomainClient<WorkBookWebProxyDomainContext.PelreTiaWebProxyDomainServiceContract>(new System.Uri("WorkBook-Server-Services-WorkBookWebProxyDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkBookWebProxyDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service endpoint uri.</param>
        public WorkBookWebProxyDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<WorkBookWebProxyDomainContext.PelreTiaWebProxyDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkBookWebProxyDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public WorkBookWebProxyDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value for the 'data' parameter.</param>
        /// <param name="callback">A callback that will be invoked after the operation has finished.</param>
        /// <param name="userState">An optional user-defined object to pass to the 'callback' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{Byte[]}"/> containing the results of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // A new dictionary is built on every call, so concurrent calls never share parameter
            // state.
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("data", data);
            
            // ValidateMethod checks the named operation and its parameters on the client before
            // anything is sent. If validation fails, it throws here and no request goes out.
            this.ValidateMethod("ConvertTextBytesToUTF8", _parameters);
            // The operation name and the parameter dictionary keys must match the service contract
            // exactly. The argument true marks this as a query-style invoke that does not change
            // server state. The result arrives asynchronously, so read the operation's Value only
            // after it completes.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), _parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value for the 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{Byte[]}"/> containing the results of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("data", data);
            
            this.ValidateMethod("ConvertTextBytesToUTF8", _parameters);
            // This is the same call without a callback. The caller must watch the returned
            // operation's Completed event or status to get the result or the error.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value for the 'data' parameter.</param>
        /// <param name="callback">A callback that will be invoked after the operation has finished.</param>
        /// <param name="userState">An optional user-defined object to pass to the 'callback' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("data", data);
            
            this.ValidateMethod("ConvertTextBytesToUTF8String", _parameters);
            // The result is the server's decoded string, typed as string in this call. The byte[]
            // overload above returns raw bytes instead.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), _parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value for the 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("data", data);
            
            this.ValidateMethod("ConvertTextBytesToUTF8String", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The throwException value for the 'throwException' parameter.</param>
        /// <param name="callback">A callback that will be invoked after the operation has finished.</param>
        /// <param name="userState">An optional user-defined object to pass to the 'callback' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through unchanged. What happens when the setting is not
            // found depends on the server and this flag, and the client does not check it.
            _parameters.Add("throwException", throwException);
            
            this.ValidateMethod("GetBasicSetting", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), _parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The throwException value for the 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("nameOrNumber", nameOrNumber);
            _parameters.Add("throwException", throwException);
            
            this.ValidateMethod("GetBasicSetting", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value for the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The nameOrNumber value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The throwException value for the 'throwException' parameter.</param>
        /// <param name="callback">A callback that will be invoked after the operation has finished.</param>
        /// <param name="userState">An optional user-defined object to pass to the 'callback' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("compId", compId);
            _parameters.Add("nameOrNumber", nameOrNumber);
            // Parameters are sent by name, so the order in which they are added to the dictionary
            // does not matter for the call.
            _parameters.Add("throwException", throwException);
            
            this.ValidateMethod("GetCompanySetting", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), _parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value for the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The nameOrNumber value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The throwException value for the 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("compId", compId);
            _parameters.Add("nameOrNumber", nameOrNumber);
            _parameters.Add("throwException", throwException);
            
            this.ValidateMethod("GetCompanySetting", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetHTTPPage operation.
        /// </summary>
        /// <param name="address">The address value for the 'address' parameter.</param>
        /// <param name="callback">A callback that will be invoked after the operation has finished.</param>
        /// <param name="userState">An optional user-defined object to pass to the 'callback' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> GetHTTPPage(string address, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            // The address is sent as given, with no checks on the client. The server fetches the
            // page and returns it as a string.
            _parameters.Add("address", address);
            
            this.ValidateMethod("GetHTTPPage", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetHTTPPage", typeof(string), _parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetHTTPPage operation.
        /// </summary>
        /// <param name="address">The address value for the 'address' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> GetHTTPPage(string address) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("address", address);
            
            this.ValidateMethod("GetHTTPPage", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetHTTPPage", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the 'messageID' parameter.</param>
        /// <param name="callback">A callback that will be invoked after the operation has finished.</param>
        /// <param name="userState">An optional user-defined object to pass to the 'callback' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("messageID", messageID);
            
            this.ValidateMethod("GetMessageByID", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), _parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the 'messageID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("messageID", messageID);
            
            this.ValidateMethod("GetMessageByID", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the 'messageID' parameter.</param>
        /// <param name="lcid">The lcid value for the 'lcid' parameter.</param>
        /// <param name="callback">A callback that will be invoked after the operation has finished.</param>
        /// <param name="userState">An optional user-defined object to pass to the 'callback' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("messageID", messageID);
            // lcid is passed as a plain int with no range check on the client.
            _parameters.Add("lcid", lcid);
            
            this.ValidateMethod("GetMessageByIDWithLcid", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), _parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the 'messageID' parameter.</param>
        /// <param name="lcid">The lcid value for the 'lcid' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("messageID", messageID);
            _parameters.Add("lcid", lcid);
            
            this.ValidateMethod("GetMessageByIDWithLcid", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value for the 'resourceId' parameter.</param>
        /// <param name="settingId">The settingId value for the 'settingId' parameter.</param>
        /// <param name="callback">A callback that will be invoked after the operation has finished.</param>
        /// <param name="userState">An optional user-defined object to pass to the 'callback' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("resourceId", resourceId);
            // resourceId and settingId are both ints. Keep this order consistent with the
            // contract's BeginGetResourceSetting signature.
            _parameters.Add("settingId", settingId);
            
            this.ValidateMethod("GetResourceSetting", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), _parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value for the 'resourceId' parameter.</param>
        /// <param name="settingId">The settingId value for the 'settingId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> containing the results of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> _parameters = new Dictionary<string, object>();
            _parameters.Add("resourceId", resourceId);
            _parameters.Add("settingId", settingId);
            
            this.ValidateMethod("GetResourceSetting", _parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        /// <returns>The new container instance</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The service only exposes invoke operations, so the container holds no entity sets.
            return new WorkBookWebProxyDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The service contract interface for the 'WorkBookWebProxyDomainService' DomainService.
        /// </summary>
        [ServiceContract()]
        public interface PelreTiaWebProxyDomainServiceContract {
            
            /// <summary>
            /// Each Action and ReplyAction string must match the server's operation exactly,
            /// because WCF routes and correlates messages by these URIs. Renaming an operation on
            /// one side only makes calls fail at run time, not at compile time.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/WorkBookWebProxyDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/WorkBookWebProxyDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/WorkBookWebProxyDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin/End pair forms one asynchronous operation under the AsyncPattern model.
            /// The End return type must match the type passed to InvokeOperation above.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/WorkBookWebProxyDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/WorkBookWebProxyDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/WorkBookWebProxyDomainService/ConvertTextBytesToUTF8StringDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/WorkBookWebProxyDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/WorkBookWebProxyDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/WorkBookWebProxyDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/WorkBookWebProxyDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/WorkBookWebProxyDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/WorkBookWebProxyDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/WorkBookWebProxyDomainService/GetHTTPPage", ReplyAction="http://tempuri.org/WorkBookWebProxyDomainService/GetHTTPPageResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/WorkBookWebProxyDomainService/GetHTTPPageDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetHTTPPage(string address, System.AsyncCallback callback, object asyncState);
            
            string EndGetHTTPPage(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/WorkBookWebProxyDomainService/GetMessageByID", ReplyAction="http://tempuri.org/WorkBookWebProxyDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/WorkBookWebProxyDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/WorkBookWebProxyDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/WorkBookWebProxyDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/WorkBookWebProxyDomainService/GetMessageByIDWithLcidDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/WorkBookWebProxyDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/WorkBookWebProxyDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/WorkBookWebProxyDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Container class for the generated EntityContainer.
        /// </summary>
        internal sealed class WorkBookWebProxyDomainContextEntityContainer : EntityContainer {
        }
    }
}
namespace WorkBook.Server.Services.Authentication {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents an entity of an anonymous entity type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication" +
        "")]
    public sealed class AppSetting : Entity {
        
        /// <summary>
        /// This field backs the key. Once the entity is attached, only the setter's validation
        /// guards it.
        /// </summary>
        private string _name;
        
        private string _value;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AppSetting"/> class.
        /// </summary>
        public AppSetting() {
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        public string Name {
            get {
                return this._name;
            }
            set {
                // The guard skips validation and change notification when the value is unchanged,
                // so setting Name to its current value never raises PropertyChanged.
                if ((this._name != value)) {
                    // Validation runs before the field is assigned, so a value that fails the
                    // Required or Editable rule leaves the old name in place.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    // Name is the key, so this raises plain PropertyChanged rather than the
                    // data-member change pair used by Value. It is not tracked as an edit to the
                    // entity's data.
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    // RaiseDataMemberChanging must come before the assignment so the entity can
                    // capture the original value for RoundtripOriginal and ConcurrencyCheck before
                    // it is overwritten.
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    // This is paired with the RaiseDataMemberChanging call above. Dropping either
                    // call breaks change tracking for Value.
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Gets the identity of the entity.
        /// </summary>
        /// <returns>The entity identity.</returns>
        public override object GetIdentity() {
            // Identity is the name, and the entity container uses it to tell entities apart. Two
            // AppSetting instances with the same Name are treated as the same entity, and a null
            // Name gives no usable identity.
            return this._name;
        }
    }
    
    /// <summary>
    /// Represents an entity of an anonymous entity type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication" +
        "")]
    public sealed partial class BasicSetting : Entity {
        
        /// <summary>
        /// This field defaults to 0 until it is set, and GetIdentity returns it as the entity's
        /// identity.
        /// </summary>
        private int _settingID;
        
        private string _settingName;
        
        private string _value;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BasicSetting"/> class.
        /// </summary>
        public BasicSetting() {
        }
        
        /// <summary>
        /// Gets or sets the 'SettingID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SettingID {
            get {
                return this._settingID;
            }
            set {
                if ((this._settingID != value)) {
                    // SettingID is the key and is marked Editable(false, AllowInitialValue=true).
                    // Validation allows setting it the first time but rejects later changes on an
                    // entity already being tracked.
                    this.ValidateProperty("SettingID", value);
                    this._settingID = value;
                    // Like Name on AppSetting, the key raises only PropertyChanged and is not
                    // treated as a data-member edit.
                    this.RaisePropertyChanged("SettingID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SettingName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(100)]
        public string SettingName {
            get {
                return this._settingName;
            }
            set {
                if ((this._settingName != value)) {
                    // The changing notification comes before validation and assignment so the
                    // original SettingName is recorded even when validation then rejects the new
                    // value.
                    this.RaiseDataMemberChanging("SettingName");
                    // This is checked against Required and StringLength(100). A null or empty
                    // name, or one longer than 100 characters, is rejected and the field keeps its
                    // old value.
                    this.ValidateProperty("SettingName", value);
                    this._settingName = value;
                    this.RaiseDataMemberChanged("SettingName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    // This is checked against StringLength(500). Null passes because Value has no
                    // Required attribute.
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Gets the identity of the entity.
        /// </summary>
        /// <returns>The entity identity.</returns>
        public override object GetIdentity() {
            // Identity is the numeric SettingID. An unset SettingID defaults to 0, so several new
            // BasicSetting instances would share identity 0.
            return this._settingID;
        }
    }
}
