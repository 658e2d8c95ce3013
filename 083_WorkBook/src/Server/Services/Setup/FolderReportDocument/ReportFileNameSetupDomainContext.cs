namespace WorkBook.Server.Services.Setup.FolderReportDocument {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ReportFileNameSetupDomainContext' DomainContext.
    /// </summary>
    public sealed class ReportFileNameSetupDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportFileNameSetupDomainContext"/> class.
        /// </summary>
        public ReportFileNameSetupDomainContext() : 
                this(new WebDomainClient<IReportFileNameSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-FolderReportDocument-ReportFileNameSetupDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportFileNameSetupDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public ReportFileNameSetupDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IReportFileNameSetupDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportFileNameSetupDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="ReportFileNameSetupDomainContext"/>.</param>
        public ReportFileNameSetupDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ReportFileName"/> entities.
        /// </summary>
        public EntitySet<ReportFileName> ReportFileNames {
            // The set comes from the container built in CreateEntityContainer. Asking for an
            // entity type that the container did not register throws, so this getter relies on
            // that registration.
            get {
                return this.EntityContainer.GetEntitySet<ReportFileName>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve <see cref="ReportFileName"/> entities using 'GetFileNames'.
        /// </summary>
        public EntityQuery<ReportFileName> GetFileNamesQuery() {
            // ValidateMethod runs first, so a wrong operation name or parameter set throws on the
            // client before any query object exists or any request is sent.
            this.ValidateMethod("GetFileNamesQuery", null);
            // The query takes no parameters and is not composable. Its results load into the
            // ReportFileNames set through the entity container, not only into the load operation.
            return this.CreateQuery<ReportFileName>("GetFileNames", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Keys must match the server operation's parameter names exactly, because
            // ValidateMethod and the call both look up values by these strings.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null array is passed through as is. Whether null or empty input is accepted is up
            // to the server operation.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects true makes the framework send this as a POST instead of a GET, so
            // large byte arrays travel in the request body rather than the URL.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <returns>The <see cref="InvokeOperation{TValue}"/> instance.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload has no callback. The caller has to watch the returned operation's
            // Completed event or its HasError flag, or a failure goes unseen.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped InvokeOperation is cast to the typed form. This works only while the
            // return type passed here stays byte[].
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // This is the same request shape as ConvertTextBytesToUTF8, but the server returns the
            // converted text as a string instead of bytes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <returns>The <see cref="InvokeOperation{TValue}"/> instance.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Parameters are added in the same order as the contract's Begin method signature,
            // which keeps the message layout clear when comparing the two.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded to the server. Any exception raised there reaches the
            // client as a DomainServiceFault in the operation's Error, not as a thrown client
            // exception.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <returns>The <see cref="InvokeOperation{TValue}"/> instance.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId narrows the lookup to one company. Together with nameOrNumber it identifies
            // the setting, and throwException behaves as in GetBasicSetting.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <returns>The <see cref="InvokeOperation{TValue}"/> instance.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // An int ID is always sent, even when zero. The client checks only names and types,
            // not the range.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <returns>The <see cref="InvokeOperation{TValue}"/> instance.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="lcid">The 'lcid' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is a Windows locale identifier that picks the language of the message text.
            // Out-of-range values are left for the server to handle.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="lcid">The 'lcid' value.</param>
        /// <returns>The <see cref="InvokeOperation{TValue}"/> instance.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value.</param>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both IDs are sent as given. Their meaning and valid range are defined by the server
            // operation.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value.</param>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <returns>The <see cref="InvokeOperation{TValue}"/> instance.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="ReportFileNameSetupDomainContext.ReportFileNameSetupDomainContextEntityContainer"/> entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The framework calls this once, lazily, when EntityContainer is first accessed. Every
            // entity type that queries return must be registered in the container built here.
            return new ReportFileNameSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Represents the entity container for the <see cref="ReportFileNameSetupDomainContext"/> domain context.
        /// </summary>
        internal sealed class ReportFileNameSetupDomainContextEntityContainer : EntityContainer {
            public ReportFileNameSetupDomainContextEntityContainer() {
                // Edit allows modifying loaded ReportFileName entities and submitting those
                // changes. Add and remove are not enabled, so adding or removing entities in the
                // set throws.
                this.CreateEntitySet<ReportFileName>(EntitySetOperations.Edit);
            }
        }
        
        /// <summary>
        /// Contract for the WCF service and its derived types.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IReportFileNameSetupDomainServiceContract {
            
            /// <summary>
            /// Starts an asynchronous operation to invoke the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The 'data' value.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportFileNameSetupDomainService/ConvertTextBytesToUTF8String" +
                "", ReplyAction="http://tempuri.org/ReportFileNameSetupDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportFileNameSetupDomainService/ConvertTextBytesToUTF8S" +
                "tringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous operation to invoke the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The 'data' value.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportFileNameSetupDomainService/ConvertTextBytesToUTF8",
                ReplyAction="http://tempuri.org/ReportFileNameSetupDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportFileNameSetupDomainService/ConvertTextBytesToUTF8D" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous operation to invoke the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
            /// <param name="throwException">The 'throwException' value.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportFileNameSetupDomainService/GetBasicSetting",
                ReplyAction="http://tempuri.org/ReportFileNameSetupDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportFileNameSetupDomainService/GetBasicSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetBasicSetting' operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous operation to invoke the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
            /// <param name="throwException">The 'throwException' value.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportFileNameSetupDomainService/GetCompanySetting",
                ReplyAction="http://tempuri.org/ReportFileNameSetupDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportFileNameSetupDomainService/GetCompanySettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCompanySetting' operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous operation to query 'GetFileNames'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportFileNameSetupDomainService/GetFileNames",
                ReplyAction="http://tempuri.org/ReportFileNameSetupDomainService/GetFileNamesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportFileNameSetupDomainService/GetFileNamesDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFileNames(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to query 'GetFileNames'.
            /// </summary>
            QueryResult<ReportFileName> EndGetFileNames(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous operation to invoke the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportFileNameSetupDomainService/GetMessageByID",
                ReplyAction="http://tempuri.org/ReportFileNameSetupDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportFileNameSetupDomainService/GetMessageByIDDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetMessageByID' operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous operation to invoke the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value.</param>
            /// <param name="lcid">The 'lcid' value.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportFileNameSetupDomainService/GetMessageByIDWithLcid" +
                "", ReplyAction="http://tempuri.org/ReportFileNameSetupDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportFileNameSetupDomainService/GetMessageByIDWithL" +
                "cidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous operation to invoke the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' value.</param>
            /// <param name="settingId">The 'settingId' value.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportFileNameSetupDomainService/GetResourceSetting",
                ReplyAction="http://tempuri.org/ReportFileNameSetupDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportFileNameSetupDomainService/GetResourceSetting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetResourceSetting' operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous operation to submit pending changes.
            /// </summary>
            /// <param name="changeSet">The set of pending changes to submit.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportFileNameSetupDomainService/SubmitChanges",
                ReplyAction="http://tempuri.org/ReportFileNameSetupDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportFileNameSetupDomainService/SubmitChangesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to submit pending changes.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
