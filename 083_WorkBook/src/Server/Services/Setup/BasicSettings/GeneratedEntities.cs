using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.BasicSettings {
    /// <summary>
    /// Represents the DomainContext corresponding to 'BasicSettingDomainService'.
    /// </summary>
    public sealed partial class BasicSettingDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="BasicSettingDomainContext"/> class.
        /// </summary>
        public BasicSettingDomainContext() : 
                this(new WebDomainClient<IBasicSettingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-BasicSettings-BasicSettingDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BasicSettingDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service this <see cref="DomainContext"/> should communicate with.</param>
        public BasicSettingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IBasicSettingDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BasicSettingDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to be used by the <see cref="DomainContext"/>.</param>
        public BasicSettingDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="EnumTableResult1"/> entities that can be retrieved using this DomainContext.
        /// </summary>
        public EntitySet<EnumTableResult1> EnumTableResult1s {
            get {
                // Each access fetches the set from the container; the set is created once in the
                // container constructor, so repeated calls return the same instance.
                return base.EntityContainer.GetEntitySet<EnumTableResult1>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="BasicSetting"/> entities that can be retrieved using this DomainContext.
        /// </summary>
        public EntitySet<BasicSetting> BasicSettings {
            get {
                // This is the only editable set; pending changes here are what SubmitChanges
                // sends.
                return base.EntityContainer.GetEntitySet<BasicSetting>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysVariablerLog"/> entities that can be retrieved using this DomainContext.
        /// </summary>
        public EntitySet<SysVariablerLog> SysVariablerLogs {
            get {
                // Loaded log rows accumulate here across queries and are merged by key; this
                // getter does not clear earlier results.
                return base.EntityContainer.GetEntitySet<SysVariablerLog>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query for a collection of <see cref="EnumTableResult1"/> entities using 'GetSalesCountryId'.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery{T}"/> that can be executed in order to retrieve entities.</returns>
        public EntityQuery<EnumTableResult1> GetSalesCountryIdQuery() {
            // Passing null parameters to ValidateMethod matches an operation that takes no
            // arguments; adding a parameter server-side means this call must change with it.
            this.ValidateMethod("GetSalesCountryIdQuery", null);
            // The last two arguments mark the query as side-effect free with a composable result,
            // so client-side Where/OrderBy can be appended and sent to the server; the matching
            // contract method carries WebGet for the same reason.
            return base.CreateQuery<EnumTableResult1>("GetSalesCountryId", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query for a collection of <see cref="BasicSetting"/> entities using 'GetSetUpBasicSetting'.
        /// </summary>
        /// <param name="enumVal">The enumeration value to be passed to the query operation.</param>
        /// <returns>Returns a new <see cref="EntityQuery{T}"/> that can be executed in order to retrieve entities.</returns>
        public EntityQuery<BasicSetting> GetSetUpBasicSettingQuery(int enumVal) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Parameter names must match the server operation's names exactly, since the
            // dictionary is matched by name, not position.
            parameters.Add("enumVal", enumVal);
            // ValidateMethod checks the parameters against the operation's validation metadata
            // before any request is sent, so an invalid argument throws here synchronously.
            this.ValidateMethod("GetSetUpBasicSettingQuery", parameters);
            return base.CreateQuery<BasicSetting>("GetSetUpBasicSetting", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query for a collection of <see cref="SysVariablerLog"/> entities using 'GetSysVariablerLog'.
        /// </summary>
        /// <param name="variableNavn">The variableNavn value to be passed to the query operation.</param>
        /// <returns>Returns a new <see cref="EntityQuery{T}"/> that can be executed in order to retrieve entities.</returns>
        public EntityQuery<SysVariablerLog> GetSysVariablerLogQuery(string variableNavn) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null name is still added and sent; whether null is accepted is decided by
            // validation and the server.
            parameters.Add("variableNavn", variableNavn);
            this.ValidateMethod("GetSysVariablerLogQuery", parameters);
            return base.CreateQuery<SysVariablerLog>("GetSysVariablerLog", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query for a collection of <see cref="BasicSetting"/> entities using 'SearchBasicSettingsByID'.
        /// </summary>
        /// <param name="settingID">The settingID value to be passed to the query operation.</param>
        /// <returns>Returns a new <see cref="EntityQuery{T}"/> that can be executed in order to retrieve entities.</returns>
        public EntityQuery<BasicSetting> SearchBasicSettingsByIDQuery(int settingID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("settingID", settingID);
            this.ValidateMethod("SearchBasicSettingsByIDQuery", parameters);
            return base.CreateQuery<BasicSetting>("SearchBasicSettingsByID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query for a collection of <see cref="BasicSetting"/> entities using 'SearchBasicSettingsByText'.
        /// </summary>
        /// <param name="searchText">The searchText value to be passed to the query operation.</param>
        /// <returns>Returns a new <see cref="EntityQuery{T}"/> that can be executed in order to retrieve entities.</returns>
        public EntityQuery<BasicSetting> SearchBasicSettingsByTextQuery(string searchText) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The search text is passed as given; empty or null text is not filtered out on the
            // client.
            parameters.Add("searchText", searchText);
            this.ValidateMethod("SearchBasicSettingsByTextQuery", parameters);
            return base.CreateQuery<BasicSetting>("SearchBasicSettingsByText", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value to be passed to the operation.</param>
        /// <param name="callback">The callback to invoke once the operation completes.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The callback overload returns the same operation object, so a caller can use either
            // the callback or the Completed event; a failed call whose error is not marked handled
            // in the callback is rethrown.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value to be passed to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Without a callback, the caller must watch the returned operation for completion and
            // errors; the cast narrows the untyped result to the typed operation.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value to be passed to the operation.</param>
        /// <param name="callback">The callback to invoke once the operation completes.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value to be passed to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GeneralUpdate operation.
        /// </summary>
        /// <param name="callback">The callback to invoke once the operation completes.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation GeneralUpdate(Action<InvokeOperation> callback, object userState) {
            this.ValidateMethod("GeneralUpdate", null);
            // typeof(void) means the completed operation carries no value; only success or error
            // can be observed.
            return this.InvokeOperation("GeneralUpdate", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GeneralUpdate operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation GeneralUpdate() {
            this.ValidateMethod("GeneralUpdate", null);
            return this.InvokeOperation("GeneralUpdate", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value to be passed to the operation.</param>
        /// <param name="throwException">The throwException value to be passed to the operation.</param>
        /// <param name="callback">The callback to invoke once the operation completes.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The flag is only forwarded; whether a missing setting yields an error or an empty
            // result is up to the server.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value to be passed to the operation.</param>
        /// <param name="throwException">The throwException value to be passed to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value to be passed to the operation.</param>
        /// <param name="nameOrNumber">The nameOrNumber value to be passed to the operation.</param>
        /// <param name="throwException">The throwException value to be passed to the operation.</param>
        /// <param name="callback">The callback to invoke once the operation completes.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Company id, name-or-number and flag are sent in this order under these names; all
            // three must match the server operation.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value to be passed to the operation.</param>
        /// <param name="nameOrNumber">The nameOrNumber value to be passed to the operation.</param>
        /// <param name="throwException">The throwException value to be passed to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value to be passed to the operation.</param>
        /// <param name="callback">The callback to invoke once the operation completes.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value to be passed to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value to be passed to the operation.</param>
        /// <param name="lcid">The lcid value to be passed to the operation.</param>
        /// <param name="callback">The callback to invoke once the operation completes.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // Unlike GetMessageByID, this passes an explicit locale id instead of leaving the
            // language to the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value to be passed to the operation.</param>
        /// <param name="lcid">The lcid value to be passed to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value to be passed to the operation.</param>
        /// <param name="settingId">The settingId value to be passed to the operation.</param>
        /// <param name="callback">The callback to invoke once the operation completes.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value to be passed to the operation.</param>
        /// <param name="settingId">The settingId value to be passed to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SysVariablerSetValue operation.
        /// </summary>
        /// <param name="variableId">The variableId value to be passed to the operation.</param>
        /// <param name="value">The value value to be passed to the operation.</param>
        /// <param name="callback">The callback to invoke once the operation completes.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> SysVariablerSetValue(int variableId, string value, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("variableId", variableId);
            // The new value travels as a string regardless of the variable's type; the result is
            // also a string returned by the server.
            parameters.Add("value", value);
            this.ValidateMethod("SysVariablerSetValue", parameters);
            return this.InvokeOperation<string>("SysVariablerSetValue", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SysVariablerSetValue operation.
        /// </summary>
        /// <param name="variableId">The variableId value to be passed to the operation.</param>
        /// <param name="value">The value value to be passed to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> SysVariablerSetValue(int variableId, string value) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("variableId", variableId);
            parameters.Add("value", value);
            this.ValidateMethod("SysVariablerSetValue", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("SysVariablerSetValue", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> for the client domain context.
        /// </summary>
        /// <returns>An <see cref="EntityContainer"/> for the client domain context.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the base context to build the container, so the entity sets and their
            // allowed operations come from this one place.
            return new BasicSettingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation contract for the <see cref="BasicSettingDomainContext"/> domain context.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IBasicSettingDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The data value to be passed to the operation.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/BasicSettingDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the ConvertTextBytesToUTF8 invocation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The data value to be passed to the operation.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/BasicSettingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/ConvertTextBytesToUTF8StringDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the ConvertTextBytesToUTF8String invocation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GeneralUpdate operation.
            /// </summary>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GeneralUpdate", ReplyAction="http://tempuri.org/BasicSettingDomainService/GeneralUpdateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GeneralUpdateDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGeneralUpdate(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GeneralUpdate operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            void EndGeneralUpdate(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber value to be passed to the operation.</param>
            /// <param name="throwException">The throwException value to be passed to the operation.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetBasicSettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the GetBasicSetting invocation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The compId value to be passed to the operation.</param>
            /// <param name="nameOrNumber">The nameOrNumber value to be passed to the operation.</param>
            /// <param name="throwException">The throwException value to be passed to the operation.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetCompanySettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the GetCompanySetting invocation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The messageID value to be passed to the operation.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the GetMessageByID invocation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The messageID value to be passed to the operation.</param>
            /// <param name="lcid">The lcid value to be passed to the operation.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the GetMessageByIDWithLcid invocation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The resourceId value to be passed to the operation.</param>
            /// <param name="settingId">The settingId value to be passed to the operation.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetResourceSettingDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the GetResourceSetting invocation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetSalesCountryId operation.
            /// </summary>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetSalesCountryId", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetSalesCountryIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetSalesCountryIdDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSalesCountryId(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetSalesCountryId operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the GetSalesCountryId invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EnumTableResult1> EndGetSalesCountryId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetSetUpBasicSetting operation.
            /// </summary>
            /// <param name="enumVal">The enumVal value to be passed to the operation.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetSetUpBasicSetting", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetSetUpBasicSettingResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetSetUpBasicSettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSetUpBasicSetting(int enumVal, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetSetUpBasicSetting operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the GetSetUpBasicSetting invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<BasicSetting> EndGetSetUpBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetSysVariablerLog operation.
            /// </summary>
            /// <param name="variableNavn">The variableNavn value to be passed to the operation.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetSysVariablerLog", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetSysVariablerLogResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetSysVariablerLogDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysVariablerLog(string variableNavn, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetSysVariablerLog operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the GetSysVariablerLog invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SysVariablerLog> EndGetSysVariablerLog(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SearchBasicSettingsByID operation.
            /// </summary>
            /// <param name="settingID">The settingID value to be passed to the operation.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/SearchBasicSettingsByID", ReplyAction="http://tempuri.org/BasicSettingDomainService/SearchBasicSettingsByIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/SearchBasicSettingsByIDDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSearchBasicSettingsByID(int settingID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SearchBasicSettingsByID operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the SearchBasicSettingsByID invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<BasicSetting> EndSearchBasicSettingsByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SearchBasicSettingsByText operation.
            /// </summary>
            /// <param name="searchText">The searchText value to be passed to the operation.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/SearchBasicSettingsByText", ReplyAction="http://tempuri.org/BasicSettingDomainService/SearchBasicSettingsByTextResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/SearchBasicSettingsByTextDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSearchBasicSettingsByText(string searchText, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SearchBasicSettingsByText operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the SearchBasicSettingsByText invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<BasicSetting> EndSearchBasicSettingsByText(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SysVariablerSetValue operation.
            /// </summary>
            /// <param name="variableId">The variableId value to be passed to the operation.</param>
            /// <param name="value">The value value to be passed to the operation.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/SysVariablerSetValue", ReplyAction="http://tempuri.org/BasicSettingDomainService/SysVariablerSetValueResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/SysVariablerSetValueDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSysVariablerSetValue(int variableId, string value, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SysVariablerSetValue operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>The result of the SysVariablerSetValue invocation.</returns>
            string EndSysVariablerSetValue(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">The change set containing the changes to submit.</param>
            /// <param name="callback">The callback to invoke once the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/BasicSettingDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/SubmitChangesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result returned from the invocation of the operation.</param>
            /// <returns>A collection of <see cref="ChangeSetEntry"/> objects representing the result of the invocation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Defines the client entity container for the <see cref="BasicSettingDomainContext"/> domain context.
        /// </summary>
        internal sealed partial class BasicSettingDomainContextEntityContainer : EntityContainer {
            /// <summary>
            /// Only BasicSetting gets Edit rights, so it is the only type whose changes
            /// SubmitChanges can send; EnumTableResult1 and SysVariablerLog entities are read-only
            /// on the client, and adding, changing or removing them through their sets fails.
            /// </summary>
            public BasicSettingDomainContextEntityContainer() {
                this.CreateEntitySet<BasicSetting>(EntitySetOperations.Edit);
                // None marks this set as load-only: sales-country rows come in through
                // GetSalesCountryIdQuery and are never sent back to the server.
                this.CreateEntitySet<EnumTableResult1>(EntitySetOperations.None);
                // Log rows are read-only as well, so writing a system variable goes through
                // SysVariablerSetValue rather than through an edited entity.
                this.CreateEntitySet<SysVariablerLog>(EntitySetOperations.None);
            }
        }
    }
    
    /// <summary>
    /// 'EnumTableResult1' entity sealed class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.BasicSettings" +
        "")]
    public sealed partial class EnumTableResult1 : Entity {
        
        private string _enumDescr;
        
        private int _enumVal;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnEnumDescrChanging(string value);
        partial void OnEnumDescrChanged();
        partial void OnEnumValChanging(int value);
        partial void OnEnumValChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumTableResult1"/> class.
        /// </summary>
        public EnumTableResult1() {
            // OnCreated runs after the fields hold their defaults (null description, zero key), so
            // a hook that reads them sees those values.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'EnumDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                // Reference-and-content string comparison; setting null over null or the same text
                // does nothing.
                if ((this._enumDescr != value)) {
                    this.OnEnumDescrChanging(value);
                    // Changing is raised before validation, so the entity is marked as touched
                    // even when ValidateProperty then throws for a value over 1000 characters.
                    this.RaiseDataMemberChanging("EnumDescr");
                    // StringLength(1000) is checked here; a longer string throws before the field
                    // changes and before any changed notification.
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                    this.OnEnumDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EnumVal' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                // The equality guard keeps hooks, validation and change notification from firing
                // when the same value is set again.
                if ((this._enumVal != value)) {
                    this.OnEnumValChanging(value);
                    // Validation runs before the field is written, so a value rejected by the
                    // attributes leaves the old key in place.
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    // Unlike EnumDescr, the key setter raises plain property change instead of
                    // data-member changing/changed, so setting it is not tracked as an edit; the
                    // Editable attribute allows only an initial value.
                    this.RaisePropertyChanged("EnumVal");
                    this.OnEnumValChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the <see cref="EnumTableResult1"/> instance. 
        /// </summary>
        /// <returns>An object instance that uniquely identifies the <see cref="EnumTableResult1"/> instance based on key properties.</returns>
        public override object GetIdentity() {
            // Identity is EnumVal alone, so two rows with the same EnumVal but different
            // descriptions are one entity to the container, and a later load of that key merges
            // into the existing instance instead of adding a second one.
            return this._enumVal;
        }
        
        /// <summary>
        /// Returns a string representation for this instance.
        /// </summary>
        public override string ToString() {
            // Returns the description, which may be null when the server sent none; callers that
            // bind or concatenate ToString should allow for that.
            return this.EnumDescr;
        }
    }
}
