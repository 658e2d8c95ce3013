namespace WorkBook.Server.Services.Dimensions {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using WorkBook.Server.Services.Documents;
    
    
    /// <summary>
    /// A value object carried inside query results rather than tracked on its own; it has no key,
    /// so changes to it are reported through the entity that owns it.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Dimensions")]
    public sealed class DimensionGetValueListResult : ComplexObject {
        
        private System.Nullable<int> _compId;
        
        private System.Nullable<int> _dimNum;
        
        private System.Nullable<bool> _isActive;
        
        private int _refId;
        
        private string _refName;

        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionGetValueListResult"/> class.
        /// </summary>
        public DimensionGetValueListResult() {
        }
        
        [DataMember()]
        public System.Nullable<int> CompId {
            get {
                return this._compId;
            }
            set {
                // The setter returns early when the value is unchanged, so assigning the same
                // value raises no change events and does not trigger validation.
                if ((this._compId != value)) {
                    // Changing must be raised before validation and assignment, so that the owning
                    // entity can snapshot its original state before this member is modified.
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs before the field is written; if it throws, the old value is
                    // kept and no changed event is raised.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> DimNum {
            get {
                return this._dimNum;
            }
            set {
                // Null and a number are unequal under lifted comparison, so setting a null value
                // to 0, or 0 to null, counts as a change.
                if ((this._dimNum != value)) {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<bool> IsActive {
            get {
                return this._isActive;
            }
            set {
                // Null, true and false are three distinct states here; going from null to false
                // raises events just like false to true.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                // RefId is a plain int, so a fresh instance holds 0 until the server supplies a
                // value.
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        [DataMember()]
        public string RefName {
            get {
                return this._refName;
            }
            set {
                // String comparison is by value, so assigning an equal string taken from another
                // source does not count as a change.
                if ((this._refName != value)) {
                    this.RaiseDataMemberChanging("RefName");
                    this.ValidateProperty("RefName", value);
                    this._refName = value;
                    this.RaiseDataMemberChanged("RefName");
                }
            }
        }
        
        /// <summary>
        /// Returns null when RefName has not been set, so a control displaying this object shows
        /// nothing rather than a type name.
        /// </summary>
        public override string ToString() {
            return this.RefName;
        }
    }
    
    /// <summary>
    /// DomainContext corresponding to &apos;DimensionsDomainService&apos; domain service.
    /// </summary>
    public sealed class DimensionsDomainContext : DomainContext {
        /// <summary>
        ///  Contract interface corresponding to this context&apos;s domain service.
        /// </summary>
        [ServiceContract()]
        public interface IDimensionsDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings must match the server contract exactly; if either
            /// is renamed on one side only, the call fails at runtime rather than at compile time.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DimensionsDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin method pairs with the End method of the same name; the End call returns
            /// the result or rethrows the server fault.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DimensionsDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/ConvertTextBytesToUTF8StringDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// throwException is passed to the server unchanged; this client never interprets it,
            /// so any behaviour it controls belongs to the server.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DimensionsDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DimensionsDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet makes this query travel as an HTTP GET, so its parameters end up in the query
            /// string rather than in a message body.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetDimensions", ReplyAction="http://tempuri.org/DimensionsDomainService/GetDimensionsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetDimensionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimensions(string dim, int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Dimension> EndGetDimensions(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetDimensionSettings", ReplyAction="http://tempuri.org/DimensionsDomainService/GetDimensionSettingsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetDimensionSettingsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimensionSettings(string type, System.AsyncCallback callback, object asyncState);
            
            QueryResult<DimensionSettingsResult> EndGetDimensionSettings(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetDimensionValues", ReplyAction="http://tempuri.org/DimensionsDomainService/GetDimensionValuesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetDimensionValuesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimensionValues(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// No parameters are sent, so the server determines which rows are returned.
            /// </summary>
            QueryResult<DimensionDetailNameListWithKey> EndGetDimensionValues(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DimensionsDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DimensionsDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetMessageByIDWithLcidDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DimensionsDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionsDomainContext"/> class.
        /// </summary>
        public DimensionsDomainContext() : 
                this(new WebDomainClient<IDimensionsDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Dimensions-DimensionsDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionsDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public DimensionsDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IDimensionsDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionsDomainContext"/> class with the
        /// specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this context&apos;s service interactions.</param>
        public DimensionsDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Dimension"/> entities that have been loaded into this
        /// <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Dimension> Dimensions {
            // The set is created once by the entity container, so every read of this property
            // returns the same live collection that later loads fill.
            get {
                return base.EntityContainer.GetEntitySet<Dimension>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionSettingsResult"/> entities that have been loaded into this
        /// <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DimensionSettingsResult> DimensionSettingsResults {
            get {
                return base.EntityContainer.GetEntitySet<DimensionSettingsResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionDetailNameListWithKey"/> entities that have been loaded into this
        /// <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DimensionDetailNameListWithKey> DimensionDetailNameListWithKeys {
            get {
                return base.EntityContainer.GetEntitySet<DimensionDetailNameListWithKey>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the &apos;GetDimensions&apos; operation.
        /// </summary>
        /// <param name="dim">The value for the &apos;dim&apos; parameter of the query.</param>
        /// <param name="compId">The value for the &apos;compId&apos; parameter of the query.</param>
        /// <returns>The query instance.</returns>
        public EntityQuery<Dimension> GetDimensionsQuery(string dim, int compId) {
            // Keys must match the server's parameter names exactly, because the query is sent and
            // bound by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dim", dim);
            parameters.Add("compId", compId);
            // ValidateMethod runs parameter validation on the client before the query is built, so
            // invalid arguments throw here instead of reaching the server.
            this.ValidateMethod("GetDimensionsQuery", parameters);
            // The third argument marks the query as not composable, and the fourth says it has
            // side effects; that keeps any further LINQ operators off the server call.
            return base.CreateQuery<Dimension>("GetDimensions", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the &apos;GetDimensionSettings&apos; operation.
        /// </summary>
        /// <param name="type">The value for the &apos;type&apos; parameter of the query.</param>
        /// <returns>The query instance.</returns>
        public EntityQuery<DimensionSettingsResult> GetDimensionSettingsQuery(string type) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("type", type);
            this.ValidateMethod("GetDimensionSettingsQuery", parameters);
            return base.CreateQuery<DimensionSettingsResult>("GetDimensionSettings", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the &apos;GetDimensionValues&apos; operation.
        /// </summary>
        /// <returns>The query instance.</returns>
        public EntityQuery<DimensionDetailNameListWithKey> GetDimensionValuesQuery() {
            // A null dictionary is passed on purpose, because this operation takes no parameters.
            this.ValidateMethod("GetDimensionValuesQuery", null);
            return base.CreateQuery<DimensionDetailNameListWithKey>("GetDimensionValues", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;ConvertTextBytesToUTF8&apos; operation.
        /// </summary>
        /// <param name="data">The value for the &apos;data&apos; parameter of the invocation.</param>
        /// <param name="callback">
        /// An optional callback that is invoked when the invocation has completed.  If specified, the
        /// callback will be invoked whether the invocation succeeds or fails.
        /// </param>
        /// <param name="userState">An optional user-defined object that is passed to the callback delegate.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The whole byte array is serialized into the request, so request size grows with the
            // length of data.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // true marks the invocation as having side effects, which is what makes the call go
            // out as a POST and not a GET.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;ConvertTextBytesToUTF8&apos; operation.
        /// </summary>
        /// <param name="data">The value for the &apos;data&apos; parameter of the invocation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped base overload returns InvokeOperation, and the cast is valid because the
            // requested return type is byte[]; with no callback, the caller must watch Completed
            // or poll the returned operation.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;ConvertTextBytesToUTF8String&apos; operation.
        /// </summary>
        /// <param name="data">The value for the &apos;data&apos; parameter of the invocation.</param>
        /// <param name="callback">
        /// An optional callback that is invoked when the invocation has completed.  If specified, the
        /// callback will be invoked whether the invocation succeeds or fails.
        /// </param>
        /// <param name="userState">An optional user-defined object that is passed to the callback delegate.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;ConvertTextBytesToUTF8String&apos; operation.
        /// </summary>
        /// <param name="data">The value for the &apos;data&apos; parameter of the invocation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;GetBasicSetting&apos; operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the &apos;nameOrNumber&apos; parameter of the invocation.</param>
        /// <param name="throwException">The value for the &apos;throwException&apos; parameter of the invocation.</param>
        /// <param name="callback">
        /// An optional callback that is invoked when the invocation has completed.  If specified, the
        /// callback will be invoked whether the invocation succeeds or fails.
        /// </param>
        /// <param name="userState">An optional user-defined object that is passed to the callback delegate.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // The order of ValidateMethod before InvokeOperation matters: an invocation that fails
            // validation is never queued.
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;GetBasicSetting&apos; operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the &apos;nameOrNumber&apos; parameter of the invocation.</param>
        /// <param name="throwException">The value for the &apos;throwException&apos; parameter of the invocation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;GetCompanySetting&apos; operation.
        /// </summary>
        /// <param name="compId">The value for the &apos;compId&apos; parameter of the invocation.</param>
        /// <param name="nameOrNumber">The value for the &apos;nameOrNumber&apos; parameter of the invocation.</param>
        /// <param name="throwException">The value for the &apos;throwException&apos; parameter of the invocation.</param>
        /// <param name="callback">
        /// An optional callback that is invoked when the invocation has completed.  If specified, the
        /// callback will be invoked whether the invocation succeeds or fails.
        /// </param>
        /// <param name="userState">An optional user-defined object that is passed to the callback delegate.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;GetCompanySetting&apos; operation.
        /// </summary>
        /// <param name="compId">The value for the &apos;compId&apos; parameter of the invocation.</param>
        /// <param name="nameOrNumber">The value for the &apos;nameOrNumber&apos; parameter of the invocation.</param>
        /// <param name="throwException">The value for the &apos;throwException&apos; parameter of the invocation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;GetMessageByID&apos; operation.
        /// </summary>
        /// <param name="messageID">The value for the &apos;messageID&apos; parameter of the invocation.</param>
        /// <param name="callback">
        /// An optional callback that is invoked when the invocation has completed.  If specified, the
        /// callback will be invoked whether the invocation succeeds or fails.
        /// </param>
        /// <param name="userState">An optional user-defined object that is passed to the callback delegate.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;GetMessageByID&apos; operation.
        /// </summary>
        /// <param name="messageID">The value for the &apos;messageID&apos; parameter of the invocation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;GetMessageByIDWithLcid&apos; operation.
        /// </summary>
        /// <param name="messageID">The value for the &apos;messageID&apos; parameter of the invocation.</param>
        /// <param name="lcid">The value for the &apos;lcid&apos; parameter of the invocation.</param>
        /// <param name="callback">
        /// An optional callback that is invoked when the invocation has completed.  If specified, the
        /// callback will be invoked whether the invocation succeeds or fails.
        /// </param>
        /// <param name="userState">An optional user-defined object that is passed to the callback delegate.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;GetMessageByIDWithLcid&apos; operation.
        /// </summary>
        /// <param name="messageID">The value for the &apos;messageID&apos; parameter of the invocation.</param>
        /// <param name="lcid">The value for the &apos;lcid&apos; parameter of the invocation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;GetResourceSetting&apos; operation.
        /// </summary>
        /// <param name="resourceId">The value for the &apos;resourceId&apos; parameter of the invocation.</param>
        /// <param name="settingId">The value for the &apos;settingId&apos; parameter of the invocation.</param>
        /// <param name="callback">
        /// An optional callback that is invoked when the invocation has completed.  If specified, the
        /// callback will be invoked whether the invocation succeeds or fails.
        /// </param>
        /// <param name="userState">An optional user-defined object that is passed to the callback delegate.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the &apos;GetResourceSetting&apos; operation.
        /// </summary>
        /// <param name="resourceId">The value for the &apos;resourceId&apos; parameter of the invocation.</param>
        /// <param name="settingId">The value for the &apos;settingId&apos; parameter of the invocation.</param>
        /// <returns>The newly created <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Called by the base context the first time its entity container is needed; returning
        /// another container type would lose the three sets declared below.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new DimensionsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Holds the entity sets of this DomainContext.
        /// </summary>
        internal sealed class DimensionsDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every entity type this context can load must be registered here; loading a type with
            /// no set throws.
            /// </summary>
            public DimensionsDomainContextEntityContainer() {
                // EntitySetOperations.None makes these sets read-only on the client, so adding,
                // editing or removing entities in them throws.
                this.CreateEntitySet<Dimension>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionDetailNameListWithKey>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionSettingsResult>(EntitySetOperations.None);
            }
        }
    }
    
    /// <summary>
    /// Represents the row of data that contains Dimension Name and Data Source.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Dimensions")]
    public sealed class DimensionSettingsResult : Entity {
        
        /// <summary>
        /// An entity tracked by the context, unlike the complex objects in this file; its identity
        /// comes from DimNum.
        /// </summary>
        private string _controlSource;
        
        private string _dataSource;
        
        private System.Nullable<int> _dimNum;
        
        private System.Nullable<bool> _isMandatory;
        
        private string _labelText;
        
        private System.Nullable<int> _parameter;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionSettingsResult"/> class.
        /// </summary>
        public DimensionSettingsResult() {
        }
        
        [DataMember()]
        public string ControlSource {
            get {
                return this._controlSource;
            }
            set {
                if ((this._controlSource != value)) {
                    this.RaiseDataMemberChanging("ControlSource");
                    this.ValidateProperty("ControlSource", value);
                    this._controlSource = value;
                    this.RaiseDataMemberChanged("ControlSource");
                }
            }
        }
        
        [DataMember()]
        public string DataSource {
            get {
                return this._dataSource;
            }
            set {
                if ((this._dataSource != value)) {
                    this.RaiseDataMemberChanging("DataSource");
                    this.ValidateProperty("DataSource", value);
                    this._dataSource = value;
                    this.RaiseDataMemberChanged("DataSource");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the &apos;DimNum&apos; value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        public System.Nullable<int> DimNum {
            get {
                return this._dimNum;
            }
            // As the key, this property skips the DataMemberChanging and DataMemberChanged events;
            // the Editable attribute allows only an initial value, so DimNum should be set before
            // the entity is attached.
            set {
                if ((this._dimNum != value)) {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }

        [DataMember()]
        public System.Nullable<bool> IsMandatory {
            get {
                return this._isMandatory;
            }
            set {
                if ((this._isMandatory != value)) {
                    this.RaiseDataMemberChanging("IsMandatory");
                    this.ValidateProperty("IsMandatory", value);
                    this._isMandatory = value;
                    this.RaiseDataMemberChanged("IsMandatory");
                }
            }
        }
        
        [DataMember()]
        public string LabelText {
            get {
                return this._labelText;
            }
            set {
                if ((this._labelText != value)) {
                    this.RaiseDataMemberChanging("LabelText");
                    this.ValidateProperty("LabelText", value);
                    this._labelText = value;
                    this.RaiseDataMemberChanged("LabelText");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> Parameter {
            get {
                return this._parameter;
            }
            set {
                if ((this._parameter != value)) {
                    this.RaiseDataMemberChanging("Parameter");
                    this.ValidateProperty("Parameter", value);
                    this._parameter = value;
                    this.RaiseDataMemberChanged("Parameter");
                }
            }
        }
        
        /// <summary>
        /// Computes the value that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object containing the key of this entity instance.</returns>
        public override object GetIdentity() {
            // The key is a nullable int, so entities whose DimNum is null share a single identity;
            // a second such entity loaded into the set clashes with the first.
            return this.DimNum;
        }
        
        /// <summary>
        /// Returns null when LabelText has not been set.
        /// </summary>
        public override string ToString() {
            return this.LabelText;
        }
    }
}
