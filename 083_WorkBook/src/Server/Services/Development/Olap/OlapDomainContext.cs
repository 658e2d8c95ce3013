#pragma warning disable 1591

namespace WorkBook.Server.Services.Development.Olap {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'OlapDomainService' DomainService.
    /// </summary>
    public sealed class OlapDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OlapDomainContext"/> class.
        /// </summary>
        public OlapDomainContext() : 
                this(new WebDomainClient<IOlapDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Development-Olap-OlapDomainService.svc"
                            , System.UriKind.Relative))) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OlapDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI to the OlapDomainService service.</param>
        public OlapDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IOlapDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OlapDomainContext"/> class with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        public OlapDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="CubeProjectData"/> entities that can be queried and whose changes can be submitted in this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.Development.Olap.CubeProjectData> CubeProjectDatas {
            get {
                // The container creates the set once, so every call returns the same instance.
                // Entities from successive loads accumulate in it and are matched by identity,
                // according to the LoadBehavior passed to Load. They are not replaced wholesale.
                return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.Development.Olap.CubeProjectData>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CubeProjectData}"/> that can be used to query the set of <see cref="CubeProjectData"/> entities that can be queried and whose changes can be submitted in this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntityQuery<WorkBook.Server.Services.Development.Olap.CubeProjectData> GetCubeProjectDataQuery() {
            this.ValidateMethod("GetCubeProjectDataQuery", null);
            // ValidateMethod runs before any request is built. It checks the operation name and
            // any validation attributes declared for it, and throws on the caller's thread if they
            // fail. Passing null means this query takes no parameters.
            return ((EntityQuery<WorkBook.Server.Services.Development.Olap.CubeProjectData>)(base.CreateQuery<WorkBook.Server.Services.Development.Olap.CubeProjectData>("GetCubeProjectData", null, false, true)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">The invocation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation of the ConvertTextBytesToUTF8 operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The dictionary keys must match the parameter names of BeginConvertTextBytesToUTF8 in
            // the contract. Parameters are bound to the request by these names, so renaming one
            // side alone breaks the call.
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramValues);
            // The literal operation name must equal the contract method name without its Begin/End
            // prefix. The value true marks the call as having side effects, so it is sent as a
            // POST rather than a cacheable GET. The completion callback runs when the reply or a
            // fault arrives. Errors are reported through the operation rather than thrown here,
            // unless the callback or a Completed handler leaves them unhandled.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An operation representing the invocation of the ConvertTextBytesToUTF8 operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramValues);
            // This overload passes no callback or user state, so the caller must watch the
            // returned operation's Completed event or IsComplete to read Value. The cast is needed
            // because the non-generic InvokeOperation returns the base operation type.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">The invocation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation of the ConvertTextBytesToUTF8String operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramValues);
            // This behaves like ConvertTextBytesToUTF8, but the reply is deserialized as a string
            // rather than a byte array. The typeof argument must match the return type of
            // EndConvertTextBytesToUTF8String.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An operation representing the invocation of the ConvertTextBytesToUTF8String operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramValues);
            // This is the same call as the overload above without a callback. Value is null until
            // the operation completes without error.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <param name="callback">The invocation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation of the GetBasicSetting operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            // nameOrNumber travels as a string whether it holds a name or a number. Any parsing
            // happens on the server.
            paramValues.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded to the server. Nothing on this side changes with
            // it. A server-side exception reaches the client as a DomainServiceFault in the
            // operation's Error, not as a local throw.
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramValues);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <returns>An operation representing the invocation of the GetBasicSetting operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramValues);
            // This is the same request as the callback overload. The caller has to read the result
            // from the returned operation once it completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <param name="callback">The invocation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation of the GetCompanySetting operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            // compId, nameOrNumber and throwException are keyed by name, not by position. The
            // order they are added in therefore does not matter, but each key must match the
            // contract parameter exactly.
            paramValues.Add("compId", compId);
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramValues);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <returns>An operation representing the invocation of the GetCompanySetting operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("compId", compId);
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="callback">The invocation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation of the GetMessageByID operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            // messageID is sent as given. This side does no range or existence check, so an
            // unknown ID is for the server to handle.
            paramValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramValues);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <returns>An operation representing the invocation of the GetMessageByID operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <param name="callback">The invocation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation of the GetMessageByIDWithLcid operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            // lcid is forwarded as a plain integer alongside messageID. GetMessageByID sends no
            // lcid, so which language the server picks for that call is decided on the server.
            paramValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramValues);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <returns>An operation representing the invocation of the GetMessageByIDWithLcid operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            paramValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        /// <param name="callback">The invocation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation of the GetResourceSetting operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            // resourceId and settingId are both integers, and their keys distinguish them.
            // Swapping the two values at a call site compiles and is not caught here.
            paramValues.Add("resourceId", resourceId);
            paramValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramValues);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        /// <returns>An operation representing the invocation of the GetResourceSetting operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("resourceId", resourceId);
            paramValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramValues);
            // This overload has no callback. The cast restores the typed result so the caller can
            // read Value as a string.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        /// <returns>A new container instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this to build its container. Every entity type the
            // context exposes must be registered in the returned container, or GetEntitySet throws
            // for that type.
            return new OlapDomainContextEntityContainer();
        }
        
        #region Nested type: OlapDomainContextEntityContainer
        
        /// <summary>
        /// Nested type: OlapDomainContextEntityContainer.
        /// </summary>
        internal sealed class OlapDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="OlapDomainContextEntityContainer"/> class.
            /// </summary>
            public OlapDomainContextEntityContainer() {
                // EntitySetOperations.None makes this set read-only on the client. Add, Remove and
                // edits to CubeProjectData entities throw, so SubmitChanges never has anything of
                // this type to send. If the server later exposes insert, update or delete for this
                // entity, this flag must change with it.
                this.CreateEntitySet<WorkBook.Server.Services.Development.Olap.CubeProjectData>(EntitySetOperations.None);
            }
        }
        
        #endregion

        /// <summary>
        /// Nested interface: IOlapDomainServiceContract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IOlapDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction URIs must match those of the server endpoint exactly, or
            /// the message is rejected. They derive from the default service namespace and the
            /// operation name. The fault contract lets server errors arrive as DomainServiceFault
            /// instead of a generic communication failure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OlapDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/OlapDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/OlapDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// In the asynchronous pattern, each End method pairs with the Begin method of the same
            /// name above it. It carries no attributes of its own, and renaming one without the
            /// other breaks the contract.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// This follows the same pattern as ConvertTextBytesToUTF8, but the reply body is a
            /// string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OlapDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/OlapDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/OlapDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Both setting lookups return strings. Callers convert any numeric or boolean setting
            /// themselves.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OlapDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/OlapDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/OlapDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OlapDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/OlapDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/OlapDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the only operation marked WebGet, which matches the query created in
            /// GetCubeProjectDataQuery. The other operations are invoked with side effects and so
            /// do not use GET.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OlapDomainService/GetCubeProjectData", ReplyAction="http://tempuri.org/OlapDomainService/GetCubeProjectDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/OlapDomainService/GetCubeProjectDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCubeProjectData(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the loaded entities together with any included entities and a
            /// total count. DomainContext unpacks it into CubeProjectDatas. Callers do not read it
            /// directly.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Development.Olap.CubeProjectData> EndGetCubeProjectData(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OlapDomainService/GetMessageByID", ReplyAction="http://tempuri.org/OlapDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/OlapDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// This operation takes messageID and then lcid, in the same order as the client method
            /// parameters.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OlapDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/OlapDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/OlapDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// resourceId comes before settingId here, matching the keys added in
            /// GetResourceSetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OlapDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/OlapDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/OlapDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
        }
    }
}

#pragma warning restore 1591
