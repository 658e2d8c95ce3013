namespace WorkBook.Server.Services.Setup.MailSyncSetup {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The 'MailSyncSetupDomainContext' DomainContext.
    /// </summary>
    public sealed partial class MailSyncSetupDomainContext : DomainContext {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailSyncSetupDomainContext"/> class.
        /// </summary>
        public MailSyncSetupDomainContext() : 
                this(new WebDomainClient<IMailSyncSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-MailSyncSetup-MailSyncSetupDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailSyncSetupDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public MailSyncSetupDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMailSyncSetupDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailSyncSetupDomainContext"/> class with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient"><see cref="DomainClient"/>instance.</param>
        public MailSyncSetupDomainContext(DomainClient domainClient) : 
                base(domainClient) {
            // OnCreated runs last, after the base constructor has set up the domain client.
            // Partial code that adds to it can rely on the context being usable.
            this.OnCreated();
        }

        /// <summary>
        /// Gets the set of <see cref="RessSimple"/> entities that have been loaded into this <see cref="MailSyncSetupDomainContext"/>.
        /// </summary>
        public EntitySet<RessSimple> RessSimples {
            get {
                // Every call returns the one set held by the container, not a copy. Entities
                // loaded by GetEmployeesQuery appear here.
                return this.EntityContainer.GetEntitySet<RessSimple>();
            }
        }
        
        /// <summary>
        /// Creates new query representing a query invocation of query method '<see cref="IMailSyncSetupDomainServiceContract.GetEmployees"/>'.
        /// </summary>
        /// <returns>New query equivalent to the 'GetEmployees' query.</returns>
        public EntityQuery<RessSimple> GetEmployeesQuery() {
            // ValidateMethod checks the call and its arguments before any request is built. A
            // failure throws synchronously on the caller's thread and is not reported through the
            // operation.
            this.ValidateMethod("GetEmployeesQuery", null);
            // The call passes no parameters. The first flag says the query has no side effects, so
            // it can be sent as GET to match [WebGet] on BeginGetEmployees. The second makes it
            // composable, so callers can add Where, OrderBy or paging before it is loaded.
            return base.CreateQuery<RessSimple>("GetEmployees", null, false, true);
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.ConvertTextBytesToUTF8"/>' service method on the server.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <param name="callback">
        /// Callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the service method invocation.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary key must match the server parameter name "data" exactly. A renamed
            // key would no longer match the BeginConvertTextBytesToUTF8 contract.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true flag marks the operation as having side effects, so it is sent as POST
            // rather than GET. The result is available only after the operation completes, in the
            // callback or on the returned object.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.ConvertTextBytesToUTF8"/>' service method on the server.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback and no user state. Callers must watch Completed or
            // the returned operation for the result and any error.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.ConvertTextBytesToUTF8String"/>' service method on the server.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <param name="callback">
        /// Callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the service method invocation.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This has the same flow as ConvertTextBytesToUTF8, but the server's answer comes back
            // as a string instead of a byte array.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.ConvertTextBytesToUTF8String"/>' service method on the server.
        /// </summary>
        /// <param name="data">
        /// The data.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.GetBasicSetting"/>' service method on the server.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The name or number.
        /// </param>
        /// <param name="throwException">
        /// The throw exception.
        /// </param>
        /// <param name="callback">
        /// Callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the service method invocation.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is sent to the server unchanged. Its effect is decided there, and any
            // server fault comes back as an error on the operation, not as an exception from this
            // call.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.GetBasicSetting"/>' service method on the server.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The name or number.
        /// </param>
        /// <param name="throwException">
        /// The throw exception.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.GetCompanySetting"/>' service method on the server.
        /// </summary>
        /// <param name="compId">
        /// The comp id.
        /// </param>
        /// <param name="nameOrNumber">
        /// The name or number.
        /// </param>
        /// <param name="throwException">
        /// The throw exception.
        /// </param>
        /// <param name="callback">
        /// Callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the service method invocation.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId, nameOrNumber and throwException are added under the names the server
            // expects. Each key must match a parameter of BeginGetCompanySetting.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.GetCompanySetting"/>' service method on the server.
        /// </summary>
        /// <param name="compId">
        /// The comp id.
        /// </param>
        /// <param name="nameOrNumber">
        /// The name or number.
        /// </param>
        /// <param name="throwException">
        /// The throw exception.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.GetMessageByID"/>' service method on the server.
        /// </summary>
        /// <param name="messageID">
        /// The message id.
        /// </param>
        /// <param name="callback">
        /// Callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the service method invocation.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.GetMessageByID"/>' service method on the server.
        /// </summary>
        /// <param name="messageID">
        /// The message id.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.GetMessageByIDWithLcid"/>' service method on the server.
        /// </summary>
        /// <param name="messageID">
        /// The message id.
        /// </param>
        /// <param name="lcid">
        /// The lcid.
        /// </param>
        /// <param name="callback">
        /// Callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the service method invocation.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed to the server as a plain int with no range check here. Whether a
            // value is accepted is decided on the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.GetMessageByIDWithLcid"/>' service method on the server.
        /// </summary>
        /// <param name="messageID">
        /// The message id.
        /// </param>
        /// <param name="lcid">
        /// The lcid.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.GetResourceSetting"/>' service method on the server.
        /// </summary>
        /// <param name="resourceId">
        /// The resource id.
        /// </param>
        /// <param name="settingId">
        /// The setting id.
        /// </param>
        /// <param name="callback">
        /// Callback method to be invoked when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the service method invocation.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are sent as entered, with no check on this side. An unknown id is reported
            // by the server.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the '<see cref="IMailSyncSetupDomainServiceContract.GetResourceSetting"/>' service method on the server.
        /// </summary>
        /// <param name="resourceId">
        /// The resource id.
        /// </param>
        /// <param name="settingId">
        /// The setting id.
        /// </param>
        /// <returns>
        /// The <see cref="InvokeOperation{TValue}"/> instance representing the service method invocation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> exposing the entity sets, relationships and operations exposed by this service.
        /// </summary>
        /// <returns>EntityContainer containing the exposed entities.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this to build its container. Each context therefore
            // gets its own container, and entities are never shared between contexts.
            return new MailSyncSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contract for the underlying MailSyncSetupDomainService service.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IMailSyncSetupDomainServiceContract {
            
            /// <summary>
            /// Contract for asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.ConvertTextBytesToUTF8"/>' service method.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSyncSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MailSyncSetupDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MailSyncSetupDomainService/ConvertTextBytesToUTF8DomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract for completion of the asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.ConvertTextBytesToUTF8"/>' operation.
            /// </summary>
            /// <param name="result">
            /// Asynchronous result for the underlying service invocation.
            /// </param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.ConvertTextBytesToUTF8String"/>' service method.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSyncSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MailSyncSetupDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MailSyncSetupDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract for completion of the asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.ConvertTextBytesToUTF8String"/>' operation.
            /// </summary>
            /// <param name="result">
            /// Asynchronous result for the underlying service invocation.
            /// </param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.GetBasicSetting"/>' service method.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSyncSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MailSyncSetupDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MailSyncSetupDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract for completion of the asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.GetBasicSetting"/>' operation.
            /// </summary>
            /// <param name="result">
            /// Asynchronous result for the underlying service invocation.
            /// </param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.GetCompanySetting"/>' service method.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSyncSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MailSyncSetupDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MailSyncSetupDomainService/GetCompanySettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract for completion of the asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.GetCompanySetting"/>' operation.
            /// </summary>
            /// <param name="result">
            /// Asynchronous result for the underlying service invocation.
            /// </param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.GetEmployees"/>' service method.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSyncSetupDomainService/GetEmployees", ReplyAction="http://tempuri.org/MailSyncSetupDomainService/GetEmployeesResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MailSyncSetupDomainService/GetEmployeesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract for completion of the asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.GetEmployees"/>' operation.
            /// </summary>
            /// <param name="result">
            /// Asynchronous result for the underlying service invocation.
            /// </param>
            QueryResult<RessSimple> EndGetEmployees(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.GetMessageByID"/>' service method.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MailSyncSetupDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSyncSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MailSyncSetupDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract for completion of the asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.GetMessageByID"/>' operation.
            /// </summary>
            /// <param name="result">
            /// Asynchronous result for the underlying service invocation.
            /// </param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.GetMessageByIDWithLcid"/>' service method.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MailSyncSetupDomainService/GetMessageByIDWithLcidDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSyncSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MailSyncSetupDomainService/GetMessageByIDWithLcidRes" +
                "ponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract for completion of the asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.GetMessageByIDWithLcid"/>' operation.
            /// </summary>
            /// <param name="result">
            /// Asynchronous result for the underlying service invocation.
            /// </param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.GetResourceSetting"/>' service method.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSyncSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MailSyncSetupDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MailSyncSetupDomainService/GetResourceSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract for completion of the asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.GetResourceSetting"/>' operation.
            /// </summary>
            /// <param name="result">
            /// Asynchronous result for the underlying service invocation.
            /// </param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.SubmitChanges"/>' service method.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSyncSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MailSyncSetupDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MailSyncSetupDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract for completion of the asynchronous invocation of the '<see cref="IMailSyncSetupDomainServiceContract.SubmitChanges"/>' operation.
            /// </summary>
            /// <param name="result">
            /// Asynchronous result for the underlying service invocation.
            /// </param>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The 'MailSyncSetupDomainContextEntityContainer' EntityContainer.
        /// </summary>
        internal sealed class MailSyncSetupDomainContextEntityContainer : EntityContainer {
            
            public MailSyncSetupDomainContextEntityContainer() {
                // EntitySetOperations.All allows entities in the set to be added, edited and
                // removed. This is what lets changes to RessSimple go through SubmitChanges.
                this.CreateEntitySet<RessSimple>(EntitySetOperations.All);
            }
        }
    }
    
    /// <summary>
    /// The 'RessSimple' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.MailSyncSet" +
        "up")]
    public sealed partial class RessSimple : Entity {
        
        /// <summary>
        /// Nullable: null is a distinct state from any action value, and the setter below treats it
        /// that way.
        /// </summary>
        private int? _emailImportAction;
        
        private string _emailImportActionDestination;
        
        private string _emailImportFolder;
        
        private string _emailImportPassword;
        
        private string _emailImportServer;
        
        private string _emailImportUser;
        
        /// <summary>
        /// These are plain value types, so a new RessSimple starts with false, 0 and false until
        /// the server or a caller sets them.
        /// </summary>
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        private int? _userAcountType;
        
        private System.DateTime? _userExpireDate;
        
        private string _validateMailFailedErrorMessage;
        
        private bool _validateMailSetting;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// This method is invoked from the set accessor whenever EmailImportAction is assigned.
        /// </summary>
        partial void OnEmailImportActionChanging(int? value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever EmailImportActionDestination is assigned.
        /// </summary>
        partial void OnEmailImportActionDestinationChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever EmailImportFolder is assigned.
        /// </summary>
        partial void OnEmailImportFolderChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever EmailImportPassword is assigned.
        /// </summary>
        partial void OnEmailImportPasswordChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever EmailImportServer is assigned.
        /// </summary>
        partial void OnEmailImportServerChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever EmailImportUser is assigned.
        /// </summary>
        partial void OnEmailImportUserChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever RessAktiv is assigned.
        /// </summary>
        partial void OnRessAktivChanging(bool value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever RessID is assigned.
        /// </summary>
        partial void OnRessIDChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever RessNavn is assigned.
        /// </summary>
        partial void OnRessNavnChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever RessTypeID is assigned.
        /// </summary>
        partial void OnRessTypeIDChanging(short value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever UserAcountType is assigned.
        /// </summary>
        partial void OnUserAcountTypeChanging(int? value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever UserExpireDate is assigned.
        /// </summary>
        partial void OnUserExpireDateChanging(System.DateTime? value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever validateMailFailedErrorMessage is assigned.
        /// </summary>
        partial void OnvalidateMailFailedErrorMessageChanging(string value);
        
        /// <summary>
        /// This method is invoked from the set accessor whenever validateMailSetting is assigned.
        /// </summary>
        partial void OnvalidateMailSettingChanging(bool value);
        
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessSimple"/> class.
        /// </summary>
        public RessSimple() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'EmailImportAction' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? EmailImportAction {
            get {
                return this._emailImportAction;
            }
            set {
                int? oldValue = this._emailImportAction;
                // A change is recognised when exactly one side is null (null to 3, or 3 to null)
                // or both hold values that differ (3 to 5). Null to null and 3 to 3 fail both
                // tests, so no events fire and the entity is not marked modified.
                if ((((oldValue != value) 
                            && (oldValue.HasValue != value.HasValue)) 
                            || ((oldValue.HasValue 
                            && (oldValue.Value != value.Value))))) {
                    this.OnEmailImportActionChanging(value);
                    // RaiseDataMemberChanging must come before the field is written. That order
                    // lets change tracking see the value that was loaded. [RoundtripOriginal] then
                    // sends that loaded value back to the server on submit.
                    this.RaiseDataMemberChanging("EmailImportAction");
                    // Validation runs after the changing notifications but before the field is
                    // written. If it throws, _emailImportAction keeps its old value and
                    // DataMemberChanged is never raised.
                    this.ValidateProperty("EmailImportAction", value);
                    this._emailImportAction = value;
                    this.RaiseDataMemberChanged("EmailImportAction");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmailImportActionDestination' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string EmailImportActionDestination {
            get {
                return this._emailImportActionDestination;
            }
            set {
                if ((this._emailImportActionDestination != value)) {
                    this.OnEmailImportActionDestinationChanging(value);
                    this.RaiseDataMemberChanging("EmailImportActionDestination");
                    this.ValidateProperty("EmailImportActionDestination", value);
                    this._emailImportActionDestination = value;
                    this.RaiseDataMemberChanged("EmailImportActionDestination");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmailImportFolder' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string EmailImportFolder {
            get {
                return this._emailImportFolder;
            }
            set {
                if ((this._emailImportFolder != value)) {
                    this.OnEmailImportFolderChanging(value);
                    this.RaiseDataMemberChanging("EmailImportFolder");
                    this.ValidateProperty("EmailImportFolder", value);
                    this._emailImportFolder = value;
                    this.RaiseDataMemberChanged("EmailImportFolder");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmailImportPassword' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string EmailImportPassword {
            get {
                return this._emailImportPassword;
            }
            set {
                if ((this._emailImportPassword != value)) {
                    this.OnEmailImportPasswordChanging(value);
                    this.RaiseDataMemberChanging("EmailImportPassword");
                    this.ValidateProperty("EmailImportPassword", value);
                    this._emailImportPassword = value;
                    // Like every [RoundtripOriginal] member, the password's loaded value is sent
                    // back with the edited one when changes are submitted.
                    this.RaiseDataMemberChanged("EmailImportPassword");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmailImportServer' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string EmailImportServer {
            get {
                return this._emailImportServer;
            }
            set {
                if ((this._emailImportServer != value)) {
                    this.OnEmailImportServerChanging(value);
                    this.RaiseDataMemberChanging("EmailImportServer");
                    this.ValidateProperty("EmailImportServer", value);
                    this._emailImportServer = value;
                    this.RaiseDataMemberChanged("EmailImportServer");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmailImportUser' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string EmailImportUser {
            get {
                return this._emailImportUser;
            }
            set {
                if ((this._emailImportUser != value)) {
                    this.OnEmailImportUserChanging(value);
                    this.RaiseDataMemberChanging("EmailImportUser");
                    this.ValidateProperty("EmailImportUser", value);
                    this._emailImportUser = value;
                    this.RaiseDataMemberChanged("EmailImportUser");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.OnRessAktivChanging(value);
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.OnRessIDChanging(value);
                    // RessID raises no DataMemberChanging or DataMemberChanged. The setter only
                    // validates, stores and raises PropertyChanged, so setting the key is not
                    // treated like an edit of the other members.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.OnRessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    // This enforces [Required] and [StringLength(255)]. A null value, or a name of
                    // 256 characters or more, throws here, after DataMemberChanging has already
                    // been raised and while the old name is still stored.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.OnRessTypeIDChanging(value);
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int? UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                int? oldValue = this._userAcountType;
                // The same null-aware test as EmailImportAction. Moving between null and any value
                // counts as a change, and so does moving between two different values.
                if ((((oldValue != value) 
                            && (oldValue.HasValue != value.HasValue)) 
                            || ((oldValue.HasValue 
                            && (oldValue.Value != value.Value))))) {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserExpireDate' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.DateTime? UserExpireDate {
            get {
                return this._userExpireDate;
            }
            set {
                System.DateTime? oldValue = this._userExpireDate;
                // The same null-aware test as EmailImportAction. DateTime values are compared with
                // !=, so two dates that differ only in Kind count as equal and raise no change.
                if ((((oldValue != value) 
                            && (oldValue.HasValue != value.HasValue)) 
                            || ((oldValue.HasValue 
                            && (oldValue.Value != value.Value))))) {
                    this.OnUserExpireDateChanging(value);
                    this.RaiseDataMemberChanging("UserExpireDate");
                    this.ValidateProperty("UserExpireDate", value);
                    this._userExpireDate = value;
                    this.RaiseDataMemberChanged("UserExpireDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'validateMailFailedErrorMessage' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string validateMailFailedErrorMessage {
            get {
                return this._validateMailFailedErrorMessage;
            }
            set {
                if ((this._validateMailFailedErrorMessage != value)) {
                    this.OnvalidateMailFailedErrorMessageChanging(value);
                    this.RaiseDataMemberChanging("validateMailFailedErrorMessage");
                    this.ValidateProperty("validateMailFailedErrorMessage", value);
                    this._validateMailFailedErrorMessage = value;
                    this.RaiseDataMemberChanged("validateMailFailedErrorMessage");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'validateMailSetting' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public bool validateMailSetting {
            get {
                return this._validateMailSetting;
            }
            set {
                if ((this._validateMailSetting != value)) {
                    this.OnvalidateMailSettingChanging(value);
                    this.RaiseDataMemberChanging("validateMailSetting");
                    this.ValidateProperty("validateMailSetting", value);
                    this._validateMailSetting = value;
                    this.RaiseDataMemberChanged("validateMailSetting");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // The identity is the bare RessID. Two RessSimple objects with the same RessID are
            // treated as the same entity, and loading one replaces or merges with the one already
            // in the set. Entities not yet saved keep the default 0 until the server assigns a
            // key.
            return this._ressID;
        }

        /// <summary>
        /// Returns a string representation of the entity.
        /// </summary>
        public override string ToString() {
            // This returns the name as stored. It is null until RessNavn has been set, although
            // [Required] rejects an explicit null.
            return this.RessNavn;
        }
    }
}
