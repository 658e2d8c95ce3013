namespace WorkBook.Server.Services {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'BusinessDomainContext' DomainContext.
    /// </summary>
    public sealed class BusinessDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessDomainContext"/> class.
        /// </summary>
        public BusinessDomainContext() : 
                this(new WebDomainClient<IBusinessDomainServiceContract>(new System.Uri("WorkBook-Server-Services-BusinessDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        public BusinessDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IBusinessDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessDomainContext"/> class with the
        /// specified <see cref="DomainClient"/> instance.
        /// </summary>
        public BusinessDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Business"/> entities.
        /// </summary>
        public EntitySet<Business> Businesses {
            // The set is created once by the entity container with all operations enabled, so
            // every Business loaded by any query on this context lands in this same set and is
            // tracked here until removed or detached.
            get {
                return this.EntityContainer.GetEntitySet<Business>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Business}"/> query for the 'GetBusinesses' operation.
        /// </summary>
        public EntityQuery<Business> GetBusinessesQuery() {
            // The name passed here must match the method name exactly, because validation looks
            // the operation up by that name; a mismatch fails before any request is sent.
            this.ValidateMethod("GetBusinessesQuery", null);
            // The name "GetBusinesses" must match the server query and the BeginGetBusinesses
            // contract method. The false argument marks the query as having no side effects, which
            // matches the WebGet attribute on the contract so it can go out as an HTTP GET. The
            // true argument makes it composable, so callers may add Where, OrderBy, Skip or Take
            // before loading.
            return base.CreateQuery<Business>("GetBusinesses", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Parameter names are keys that must match the server operation's parameter names,
            // because the invoke call binds them by name; renaming one side alone breaks the call.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            // Validation runs on the client before the request is built, so a bad argument throws
            // here instead of coming back as a failed operation.
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // The typeof argument must match the type parameter; the true argument marks the
            // operation as having side effects, so it is sent as a POST. The callback runs once
            // the call finishes, whether it succeeds or fails, and it must check HasError.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // With no callback, the caller must watch the returned operation's Completed event or
            // IsComplete to read Value; Value stays at its default until the reply arrives.
            return ((InvokeOperation<byte[]>)(InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            // The result is a string built by the server from the bytes, not a byte array, so the
            // caller does no decoding of its own.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            return ((InvokeOperation<string>)(InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through to the server as is; this method does not read it,
            // and how a missing setting is reported depends only on the server.
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            // nameOrNumber is a string, so a number must be sent as text, such as "12", and the
            // server tells which kind it is.
            return ((InvokeOperation<string>)(InvokeOperation("GetBasicSetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            // compId is added first, but the order here carries no meaning because the parameters
            // are bound by name, not by position.
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            return ((InvokeOperation<string>)(InvokeOperation("GetCompanySetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            // messageID is sent with no local range check, so an unknown number is reported only
            // by the server.
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return ((InvokeOperation<string>)(InvokeOperation("GetMessageByID", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="lcid">The 'lcid' value.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            // lcid is passed as a plain integer, and no culture check is made here, so an invalid
            // value reaches the server unchanged.
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="lcid">The 'lcid' value.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return ((InvokeOperation<string>)(InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value.</param>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            // resourceId and settingId are both ints and easy to swap by mistake; they are bound
            // by name, so keep the argument order at call sites correct.
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value.</param>
        /// <param name="settingId">The 'settingId' value.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            return ((InvokeOperation<string>)(InvokeOperation("GetResourceSetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Creates the entity container.
        /// </summary>
        /// <returns>A new instance of the entity container.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this to build its container, which fixes the entity sets this
            // context can hold.
            return new BusinessDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the WCF client interface for the server-side domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IBusinessDomainServiceContract {
            
            /// <summary>
            /// Begins the async 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The 'data' value.</param>
            /// <param name="callback">The async callback.</param>
            /// <param name="asyncState">The async state.</param>
            /// <returns>The async result.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BusinessDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tem" +
                "puri.org/BusinessDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BusinessDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the async 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The async result.</param>
            /// <returns>The 'ConvertTextBytesToUTF8' operation results.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the async 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The 'data' value.</param>
            /// <param name="callback">The async callback.</param>
            /// <param name="asyncState">The async state.</param>
            /// <returns>The async result.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BusinessDomainService/ConvertTextBytesToUTF8String", ReplyAction="h" +
                "ttp://tempuri.org/BusinessDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BusinessDomainService/ConvertTextBytesToUTF8StringDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the async 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The async result.</param>
            /// <returns>The 'ConvertTextBytesToUTF8String' operation results.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the async 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
            /// <param name="throwException">The 'throwException' value.</param>
            /// <param name="callback">The async callback.</param>
            /// <param name="asyncState">The async state.</param>
            /// <returns>The async result.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BusinessDomainService/GetBasicSetting", ReplyAction="http://" +
                "tempuri.org/BusinessDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BusinessDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the async 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The async result.</param>
            /// <returns>The 'GetBasicSetting' operation results.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the async 'GetBusinesses' operation.
            /// </summary>
            /// <param name="callback">The async callback.</param>
            /// <param name="asyncState">The async state.</param>
            /// <returns>The async result.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BusinessDomainService/GetBusinesses", ReplyAction="http://" +
                "tempuri.org/BusinessDomainService/GetBusinessesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BusinessDomainService/GetBusinessesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetBusinesses(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the async 'GetBusinesses' operation.
            /// </summary>
            /// <param name="result">The async result.</param>
            /// <returns>The 'GetBusinesses' operation results.</returns>
            QueryResult<Business> EndGetBusinesses(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the async 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
            /// <param name="throwException">The 'throwException' value.</param>
            /// <param name="callback">The async callback.</param>
            /// <param name="asyncState">The async state.</param>
            /// <returns>The async result.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BusinessDomainService/GetCompanySetting", ReplyAction="h" +
                "ttp://tempuri.org/BusinessDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BusinessDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the async 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The async result.</param>
            /// <returns>The 'GetCompanySetting' operation results.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the async 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value.</param>
            /// <param name="callback">The async callback.</param>
            /// <param name="asyncState">The async state.</param>
            /// <returns>The async result.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BusinessDomainService/GetMessageByID", ReplyAction="ht" +
                "tp://tempuri.org/BusinessDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BusinessDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the async 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The async result.</param>
            /// <returns>The 'GetMessageByID' operation results.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the async 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value.</param>
            /// <param name="lcid">The 'lcid' value.</param>
            /// <param name="callback">The async callback.</param>
            /// <param name="asyncState">The async state.</param>
            /// <returns>The async result.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BusinessDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BusinessDomainService/GetMessageByIDWithLcid", ReplyAction="" +
                "http://tempuri.org/BusinessDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the async 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The async result.</param>
            /// <returns>The 'GetMessageByIDWithLcid' operation results.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the async 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' value.</param>
            /// <param name="settingId">The 'settingId' value.</param>
            /// <param name="callback">The async callback.</param>
            /// <param name="asyncState">The async state.</param>
            /// <returns>The async result.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BusinessDomainService/GetResourceSetting", ReplyAction="h" +
                "ttp://tempuri.org/BusinessDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BusinessDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the async 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The async result.</param>
            /// <returns>The 'GetResourceSetting' operation results.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the async 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The entities to submit.</param>
            /// <param name="callback">The callback to invoke when the operation is complete.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BusinessDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BusinessDomainService/SubmitChanges", ReplyAction="http://" +
                "tempuri.org/BusinessDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result of the 'BeginSubmitChanges' operation.</param>
            /// <returns>The results sent back by the asynchronous operation.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the <see cref="BusinessDomainContextEntityContainer"/> entity container.
        /// </summary>
        internal sealed class BusinessDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// This is the only place entity sets are registered; a type that is not listed here
            /// cannot be loaded into this context.
            /// </summary>
            public BusinessDomainContextEntityContainer() {
                // EntitySetOperations.All allows add, edit and remove on the client; any of these
                // changes is sent through SubmitChanges.
                this.CreateEntitySet<Business>(EntitySetOperations.All);
            }
        }
    }
}
