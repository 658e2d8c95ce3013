namespace WorkBook.Server.Services.SchedulingBook.GanttView {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;

    /// <summary>
    /// DomainContext used to access the GanttViewDomainService.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    public sealed class GanttViewDomainContext : DomainContext {

        /// <summary>
        /// Initializes a new instance of the <see cref="GanttViewDomainContext"/> class.
        /// </summary>
        public GanttViewDomainContext() 
            : this(new WebDomainClient<IGanttViewDomainServiceContract>(new System.Uri("WorkBook-Server-Services-SchedulingBook-GanttView-GanttViewDomainService.svc", System.UriKind.Relative))) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GanttViewDomainContext"/> class.
        /// </summary>
        public GanttViewDomainContext(System.Uri serviceUri) 
            : this(new WebDomainClient<IGanttViewDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GanttViewDomainContext"/> class.
        /// </summary>
        public GanttViewDomainContext(DomainClient domainClient)
            : base(domainClient) {
        }

        /// <summary>
        /// Gets the set of <see cref="ScheduleGanttJobTask"/> entities that can be queried for this DomainContext.
        /// </summary>
        public EntitySet<ScheduleGanttJobTask> ScheduleGanttJobTasks {
            // The set is created in the container's constructor, so this getter never returns
            // null. It holds the loaded entities and any pending changes.
            get {
                return base.EntityContainer.GetEntitySet<ScheduleGanttJobTask>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="ScheduleGanttViewCustomerJobTaskResult"/> entities that can be queried for this DomainContext.
        /// </summary>
        public EntitySet<ScheduleGanttViewCustomerJobTaskResult> ScheduleGanttViewCustomerJobTaskResults {
            get {
                return base.EntityContainer.GetEntitySet<ScheduleGanttViewCustomerJobTaskResult>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{ScheduleGanttJobTask}"/> that can be used to invoke the 'GetScheduleGanttJobTask' query.
        /// </summary>
        /// <returns>The created <see cref="EntityQuery{ScheduleGanttJobTask}"/> instance.</returns>
        public EntityQuery<ScheduleGanttJobTask> GetScheduleGanttJobTaskQuery(System.Nullable<int> viewType, System.Nullable<int> taskPeriod, System.Nullable<int> scope, System.Nullable<int> scopeId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<bool> showResources, System.Nullable<bool> showCompletedTask, System.Nullable<bool> showTaskOnhold, System.Nullable<int> addTaskId2List) {
            // Each key must match the service's parameter name exactly, including odd ones such as
            // "addTaskId2List". A key that doesn't match leaves the service parameter unbound
            // rather than failing here. Every argument is nullable and is added even when null, so
            // the service gets an explicit null and applies its own default for it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("viewType", viewType);
            parameters.Add("taskPeriod", taskPeriod);
            parameters.Add("scope", scope);
            parameters.Add("scopeId", scopeId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("showResources", showResources);
            parameters.Add("showCompletedTask", showCompletedTask);
            parameters.Add("showTaskOnhold", showTaskOnhold);
            parameters.Add("addTaskId2List", addTaskId2List);
            // ValidateMethod checks the values against any validation attributes declared on this
            // method before a request is built. A failure throws on the calling thread, so no
            // request is sent.
            this.ValidateMethod("GetScheduleGanttJobTaskQuery", parameters);
            // The third argument marks the query as having no side effects, which lets it travel
            // as an HTTP GET; this matches the WebGet attribute on the contract. The fourth
            // argument lets callers add Where, OrderBy, Skip or Take before the query is loaded.
            // The service then applies those after its own filtering by the arguments above.
            return base.CreateQuery<ScheduleGanttJobTask>("GetScheduleGanttJobTask", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{ScheduleGanttViewCustomerJobTaskResult}"/> that can be used to invoke the 'GetScheduleGanttViewCustomerJobTask' query.
        /// </summary>
        /// <returns>The created <see cref="EntityQuery{ScheduleGanttViewCustomerJobTaskResult}"/> instance.</returns>
        public EntityQuery<ScheduleGanttViewCustomerJobTaskResult> GetScheduleGanttViewCustomerJobTaskQuery() {
            // The method takes no arguments, so null is passed for the parameter set. This query
            // returns the full customer job-task list, and any filtering must be composed onto the
            // query.
            this.ValidateMethod("GetScheduleGanttViewCustomerJobTaskQuery", null);
            return base.CreateQuery<ScheduleGanttViewCustomerJobTaskResult>("GetScheduleGanttViewCustomerJobTask", null, false, true);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value to send for the 'data' parameter.</param>
        /// <param name="callback">The callback action to invoke when the invocation completes. May be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>. May be null.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument marks the operation as having side effects, so it is sent as a
            // POST with the byte array in the body rather than the URL. A large array would not
            // fit in a GET query string. The result arrives asynchronously; read Value only after
            // the operation completes and HasError is false.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value to send for the 'data' parameter.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback. The caller must watch Completed on the returned
            // operation or poll IsComplete. The cast is valid because the typed return type given
            // here is byte[].
            return (InvokeOperation<byte[]>)this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value to send for the 'data' parameter.</param>
        /// <param name="callback">The callback action to invoke when the invocation completes. May be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>. May be null.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This operation returns the decoded text as a string, unlike ConvertTextBytesToUTF8,
            // which returns bytes. Choose this one when the caller needs text, so it doesn't have
            // to decode a second time.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value to send for the 'data' parameter.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to send for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value to send for the 'throwException' parameter.</param>
        /// <param name="callback">The callback action to invoke when the invocation completes. May be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>. May be null.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The throwException value is passed as sent; whether a missing setting comes back as
            // a fault or as a null string depends on the service. Callers that pass false should
            // be ready for a null Value.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to send for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value to send for the 'throwException' parameter.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value to send for the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value to send for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value to send for the 'throwException' parameter.</param>
        /// <param name="callback">The callback action to invoke when the invocation completes. May be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>. May be null.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId picks which company the setting is read for. The setting is looked up by
            // nameOrNumber, the same as GetBasicSetting.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value to send for the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value to send for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value to send for the 'throwException' parameter.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value to send for the 'messageID' parameter.</param>
        /// <param name="callback">The callback action to invoke when the invocation completes. May be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>. May be null.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text comes back in whatever language the service picks. Use
            // GetMessageByIDWithLcid when a particular culture is needed.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value to send for the 'messageID' parameter.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value to send for the 'messageID' parameter.</param>
        /// <param name="lcid">The value to send for the 'lcid' parameter.</param>
        /// <param name="callback">The callback action to invoke when the invocation completes. May be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>. May be null.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is a Windows locale identifier, for example 1033 for en-US. It is sent as an
            // int, without checking it on the client.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value to send for the 'messageID' parameter.</param>
        /// <param name="lcid">The value to send for the 'lcid' parameter.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value to send for the 'resourceId' parameter.</param>
        /// <param name="settingId">The value to send for the 'settingId' parameter.</param>
        /// <param name="callback">The callback action to invoke when the invocation completes. May be null.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>. May be null.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both identifiers are sent as plain ints. A setting that is not found is reported in
            // whatever way the service handles it, since no throwException flag exists here.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value to send for the 'resourceId' parameter.</param>
        /// <param name="settingId">The value to send for the 'settingId' parameter.</param>
        /// <returns>The <see cref="InvokeOperation{T}"/> instance that can be used to monitor the invoke status or set additional parameters.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        /// <summary>
        /// The base DomainContext calls this once to build its container. The sets registered here
        /// are the only entity types this context can hold.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new GanttViewDomainContextEntityContainer();
        }

        /// <summary>
        /// EntityContainer for GanttViewDomainContext.
        /// </summary>
        internal sealed class GanttViewDomainContextEntityContainer : EntityContainer {
            
            public GanttViewDomainContextEntityContainer() {
                // Only job tasks can be edited or removed on the client; adding a new one is not
                // allowed, and trying it raises an error before anything reaches the service.
                // Changes to these entities go to the service in one change set through
                // SubmitChanges.
                this.CreateEntitySet<ScheduleGanttJobTask>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                // Customer job-task results are read-only on the client. Any attempt to add, edit
                // or remove them is rejected locally, so this view cannot send changes to this
                // set.
                this.CreateEntitySet<ScheduleGanttViewCustomerJobTaskResult>(EntitySetOperations.None);
                // SysTaskColor gets its own set, although no query in this context returns it
                // directly. It has to be registered so that related color entities that arrive
                // with job-task results have a set to be loaded into. Without it, loading those
                // results would fail.
                this.CreateEntitySet<SysTaskColor>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// ServiceContract for GanttViewDomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IGanttViewDomainServiceContract {
        
            /// <summary>
            /// The Action and ReplyAction strings must match the server's contract exactly. The
            /// namespace shown has to stay the same on both sides, or messages are not routed.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/GanttViewDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
        
            /// <summary>
            /// Every Begin method needs a matching End method with the same name after the prefix,
            /// for the async pattern to be recognized.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
        
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/GanttViewDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
        
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
        
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/GanttViewDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
        
            string EndGetBasicSetting(IAsyncResult result);
        
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/GanttViewDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
        
            string EndGetCompanySetting(IAsyncResult result);
        
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetMessageByID", ReplyAction="http://tempuri.org/GanttViewDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
        
            string EndGetMessageByID(IAsyncResult result);
        
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/GanttViewDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
        
            string EndGetMessageByIDWithLcid(IAsyncResult result);
        
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/GanttViewDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
        
            string EndGetResourceSetting(IAsyncResult result);
        
            /// <summary>
            /// WebGet sends this query over HTTP GET with its arguments in the query string. That
            /// fits the query being marked as having no side effects on the client.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetScheduleGanttJobTask", ReplyAction="http://tempuri.org/GanttViewDomainService/GetScheduleGanttJobTaskResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetScheduleGanttJobTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetScheduleGanttJobTask(System.Nullable<int> viewType, System.Nullable<int> taskPeriod, System.Nullable<int> scope, System.Nullable<int> scopeId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<bool> showResources, System.Nullable<bool> showCompletedTask, System.Nullable<bool> showTaskOnhold, System.Nullable<int> addTaskId2List, AsyncCallback callback, object asyncState);
        
            QueryResult<ScheduleGanttJobTask> EndGetScheduleGanttJobTask(IAsyncResult result);
        
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetScheduleGanttViewCustomerJobTask", ReplyAction="http://tempuri.org/GanttViewDomainService/GetScheduleGanttViewCustomerJobTaskResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetScheduleGanttViewCustomerJobTaskDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            IAsyncResult BeginGetScheduleGanttViewCustomerJobTask(AsyncCallback callback, object asyncState);
        
            QueryResult<ScheduleGanttViewCustomerJobTaskResult> EndGetScheduleGanttViewCustomerJobTask(IAsyncResult result);
        
            /// <summary>
            /// All pending edits and removals in the container are sent together in one call. The
            /// returned entries carry server-assigned values and any errors for each entity.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/SubmitChanges", ReplyAction="http://tempuri.org/GanttViewDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
        
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
}
