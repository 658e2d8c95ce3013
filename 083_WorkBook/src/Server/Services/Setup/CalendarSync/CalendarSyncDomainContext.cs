namespace WorkBook.Server.Services.Setup.CalendarSync {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// The CalendarSyncDomainContext serves as an in-memory representation of the data
    /// that can be retrieved and worked with from an associated DomainService.
    /// </summary>
    public sealed partial class CalendarSyncDomainContext : DomainContext {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// A catch-all overridable method invoked at the end of the constructor.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarSyncDomainContext"/> class.
        /// </summary>
        public CalendarSyncDomainContext() : 
                this(new WebDomainClient<ICalendarSyncDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CalendarSync-CalendarSyncDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarSyncDomainContext"/> class with the
        /// specific URI.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public CalendarSyncDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ICalendarSyncDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CalendarSyncDomainContext"/> class with the
        /// specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="DomainContext"/>.</param>
        public CalendarSyncDomainContext(DomainClient domainClient) : 
                base(domainClient) {
            // Runs last, so a partial OnCreated implementation sees the base DomainContext already
            // bound to the domain client and able to reach the entity container.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="CalendarImportLog"/> entities that can be queried using
        /// this <see cref="DomainContext"/>
        /// </summary>
        public EntitySet<CalendarImportLog> CalendarImportLogs {
            get {
                // The set is created once by CalendarSyncDomainContextEntityContainer, so this
                // getter returns that same set on every call and never creates a new one.
                return this.EntityContainer.GetEntitySet<CalendarImportLog>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Ress"/> entities that can be queried using
        /// this <see cref="DomainContext"/>
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                // Resses are registered with Edit operations, so entities in this set can be
                // changed locally and sent back through SubmitChanges.
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets a <see cref="EntityQuery{TEntity}"/> 
        /// that can be used to query for <see cref="CalendarImportLog"/> entities
        /// using the 'GetLog' query.
        /// 
        /// Returns the import log for the requested resource
        /// </summary>
        public EntityQuery<CalendarImportLog> GetLogQuery(int ressId) {
            // Dictionary keys must match the server parameter names exactly, because
            // ValidateMethod and the query request look parameters up by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            // Runs client-side validation on the parameters before any request is built, so
            // invalid arguments fail here rather than on the server.
            this.ValidateMethod("GetLogQuery", parameters);
            // The query name is "GetLog", not the method name "GetLogQuery". The third argument
            // false marks this as a query without side effects, and true asks for a composable
            // query.
            return base.CreateQuery<CalendarImportLog>("GetLog", parameters, false, true);
        }
        
        /// <summary>
        /// Gets a <see cref="EntityQuery{TEntity}"/> 
        /// that can be used to query for <see cref="Ress"/> entities
        /// using the 'GetResses' query.
        /// </summary>
        public EntityQuery<Ress> GetRessesQuery() {
            // Passes null instead of an empty dictionary because the query takes no parameters.
            this.ValidateMethod("GetRessesQuery", null);
            // Loading Ress entities through this query also fills the Resses set, which Emp.Ress
            // then searches through its RessID filter.
            return base.CreateQuery<Ress>("GetResses", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation asynchronously and invokes the specified callback upon completion.
        /// </summary>
        /// <param name="data">The 'data' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes. If null, the operation will not invoke a callback upon completion.</param>
        /// <param name="userState">The user state that is passed to the <see cref="InvokeOperation"/> that is returned.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The callback overloads build the same parameter dictionary as the overloads without
            // callback. A change to a parameter name has to be made in both places.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the operation as side-effect free, in line with the matching
            // contract method having no state change. The callback is optional, and a null
            // callback means no completion notification.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation asynchronously and invokes the specified callback upon completion (without user state).
        /// </summary>
        /// <param name="data">The 'data' value for the operation invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation returns a base InvokeOperation, so the result is
            // cast to the typed form that the generic overload returns directly.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation asynchronously and invokes the specified callback upon completion.
        /// </summary>
        /// <param name="data">The 'data' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes. If null, the operation will not invoke a callback upon completion.</param>
        /// <param name="userState">The user state that is passed to the <see cref="InvokeOperation"/> that is returned.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Returns the server result as a string, while ConvertTextBytesToUTF8 returns the
            // converted text as a byte array.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation asynchronously and invokes the specified callback upon completion (without user state).
        /// </summary>
        /// <param name="data">The 'data' value for the operation invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'DecryptString' operation asynchronously and invokes the specified callback upon completion.
        /// </summary>
        /// <param name="Message">The 'Message' value for the operation invocation.</param>
        /// <param name="Passphrase">The 'Passphrase' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes. If null, the operation will not invoke a callback upon completion.</param>
        /// <param name="userState">The user state that is passed to the <see cref="InvokeOperation"/> that is returned.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> DecryptString(string Message, string Passphrase, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The parameter names keep their capitalised form, "Message" and "Passphrase", because
            // that is how they are keyed for the server call.
            parameters.Add("Message", Message);
            parameters.Add("Passphrase", Passphrase);
            this.ValidateMethod("DecryptString", parameters);
            // The passphrase goes to the server as an ordinary operation parameter, like every
            // other value in this dictionary.
            return this.InvokeOperation<string>("DecryptString", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'DecryptString' operation asynchronously and invokes the specified callback upon completion (without user state).
        /// </summary>
        /// <param name="Message">The 'Message' value for the operation invocation.</param>
        /// <param name="Passphrase">The 'Passphrase' value for the operation invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> DecryptString(string Message, string Passphrase) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("Message", Message);
            parameters.Add("Passphrase", Passphrase);
            this.ValidateMethod("DecryptString", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("DecryptString", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation asynchronously and invokes the specified callback upon completion.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation invocation.</param>
        /// <param name="throwException">The 'throwException' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes. If null, the operation will not invoke a callback upon completion.</param>
        /// <param name="userState">The user state that is passed to the <see cref="InvokeOperation"/> that is returned.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // Passes the throwException flag to the server as is. The client gets back only a
            // string and cannot tell which behaviour the server applied.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation asynchronously and invokes the specified callback upon completion (without user state).
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation invocation.</param>
        /// <param name="throwException">The 'throwException' value for the operation invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation asynchronously and invokes the specified callback upon completion.
        /// </summary>
        /// <param name="compId">The 'compId' value for the operation invocation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation invocation.</param>
        /// <param name="throwException">The 'throwException' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes. If null, the operation will not invoke a callback upon completion.</param>
        /// <param name="userState">The user state that is passed to the <see cref="InvokeOperation"/> that is returned.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId is sent alongside nameOrNumber to choose the company whose setting is read.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation asynchronously and invokes the specified callback upon completion (without user state).
        /// </summary>
        /// <param name="compId">The 'compId' value for the operation invocation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation invocation.</param>
        /// <param name="throwException">The 'throwException' value for the operation invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation asynchronously and invokes the specified callback upon completion.
        /// </summary>
        /// <param name="messageID">The 'messageID' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes. If null, the operation will not invoke a callback upon completion.</param>
        /// <param name="userState">The user state that is passed to the <see cref="InvokeOperation"/> that is returned.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation asynchronously and invokes the specified callback upon completion (without user state).
        /// </summary>
        /// <param name="messageID">The 'messageID' value for the operation invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation asynchronously and invokes the specified callback upon completion.
        /// </summary>
        /// <param name="messageID">The 'messageID' value for the operation invocation.</param>
        /// <param name="lcid">The 'lcid' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes. If null, the operation will not invoke a callback upon completion.</param>
        /// <param name="userState">The user state that is passed to the <see cref="InvokeOperation"/> that is returned.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is sent as a plain int and is not checked on the client.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation asynchronously and invokes the specified callback upon completion (without user state).
        /// </summary>
        /// <param name="messageID">The 'messageID' value for the operation invocation.</param>
        /// <param name="lcid">The 'lcid' value for the operation invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation asynchronously and invokes the specified callback upon completion.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value for the operation invocation.</param>
        /// <param name="settingId">The 'settingId' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes. If null, the operation will not invoke a callback upon completion.</param>
        /// <param name="userState">The user state that is passed to the <see cref="InvokeOperation"/> that is returned.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both IDs are plain ints and are not checked on the client. Any range rules on them
            // are applied by the server, if at all.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation asynchronously and invokes the specified callback upon completion (without user state).
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value for the operation invocation.</param>
        /// <param name="settingId">The 'settingId' value for the operation invocation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this factory to build its container, so every context
            // gets its own container and its own entity sets.
            return new CalendarSyncDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the service contract that the CalendarSyncDomainContext can use.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ICalendarSyncDomainServiceContract {
            
            /// <summary>
            /// Action and ReplyAction must match the server contract exactly, since they route each
            /// message. WebGet makes both queries HTTP GET requests.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CalendarSyncDomainService/GetLog", ReplyAction="http://tempuri.org/CalendarSyncDomainService/GetLogResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CalendarSyncDomainService/GetLogDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetLog(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin method must have a matching End method with the same operation name, or
            /// the async pattern contract fails.
            /// </summary>
            QueryResult<CalendarImportLog> EndGetLog(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CalendarSyncDomainService/GetResses", ReplyAction="http://tempuri.org/CalendarSyncDomainService/GetRessesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CalendarSyncDomainService/GetRessesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetResses(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult wrapper instead of bare entities, so the framework can unpack
            /// the entity list and any side data.
            /// </summary>
            QueryResult<Ress> EndGetResses(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke operations have no WebGet, so they are not sent as GET requests the way the
            /// two queries are.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CalendarSyncDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/CalendarSyncDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CalendarSyncDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The return type must match the typeof(byte[]) given to InvokeOperation in
            /// ConvertTextBytesToUTF8.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Long action strings are split with + only to break the line. The joined value must
            /// stay identical to the server action.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CalendarSyncDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/CalendarSyncDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CalendarSyncDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CalendarSyncDomainService/DecryptString", ReplyAction="http://tempuri.org/CalendarSyncDomainService/DecryptStringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CalendarSyncDomainService/DecryptStringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDecryptString(string Message, string Passphrase, System.AsyncCallback callback, object asyncState);
            
            string EndDecryptString(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CalendarSyncDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CalendarSyncDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CalendarSyncDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CalendarSyncDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CalendarSyncDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CalendarSyncDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CalendarSyncDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CalendarSyncDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CalendarSyncDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CalendarSyncDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/CalendarSyncDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CalendarSyncDomainService/GetMessageByIDWithLcidDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CalendarSyncDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/CalendarSyncDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CalendarSyncDomainService/GetResourceSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries the changes for every editable set: Emp and Ress, but not
            /// CalendarImportLog.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CalendarSyncDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CalendarSyncDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CalendarSyncDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The server returns the change set entries, which the framework uses to apply
            /// generated values and errors back onto the entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// The entity container of CalendarSyncDomainContext.
        /// </summary>
        internal sealed class CalendarSyncDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The sets listed here are the only entity types this context can hold. Emp has no
            /// public set accessor, but it still needs a set here so Emp entities can be held and
            /// its Ress association resolved.
            /// </summary>
            public CalendarSyncDomainContextEntityContainer() {
                // EntitySetOperations.None makes import logs read-only: adding, editing or
                // removing one on the client throws.
                this.CreateEntitySet<CalendarImportLog>(EntitySetOperations.None);
                // Edit allows changes to existing Emp entities but not adding or removing them.
                this.CreateEntitySet<Emp>(EntitySetOperations.Edit);
                this.CreateEntitySet<Ress>(EntitySetOperations.Edit);
            }
        }
    }
}
