#pragma warning disable 1591

namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'TaskDoneApprovalDomainContext' DomainContext.
    /// </summary>
    public sealed class TaskDoneApprovalDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskDoneApprovalDomainContext"/> class.
        /// </summary>
        public TaskDoneApprovalDomainContext() : 
                this(new WebDomainClient<ITaskDoneApprovalDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-Approval-TaskDoneApprovalDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskDoneApprovalDomainContext"/> class.
        /// </summary>
        public TaskDoneApprovalDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITaskDoneApprovalDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskDoneApprovalDomainContext"/> class.
        /// </summary>
        public TaskDoneApprovalDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpListBasic"/> entities that can be queried using the current DomainContext.
        /// </summary>
        public EntitySet<EmpListBasic> EmpListBasics {
            get {
                return this.EntityContainer.GetEntitySet<EmpListBasic>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskDoneApprovalListResult"/> entities that can be queried using the current DomainContext.
        /// </summary>
        public EntitySet<TaskDoneApprovalListResult> TaskDoneApprovalListResults {
            get {
                return this.EntityContainer.GetEntitySet<TaskDoneApprovalListResult>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="EmpListBasic"/> entities using query method 'getEmpListBasic'.
        /// </summary>
        public EntityQuery<EmpListBasic> getEmpListBasicQuery() {
            this.ValidateMethod("getEmpListBasicQuery", null);
            return base.CreateQuery<EmpListBasic>("getEmpListBasic", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="EmpListBasic"/> entities using query method 'getEmpListBasicOnlyActive'.
        /// </summary>
        public EntityQuery<EmpListBasic> getEmpListBasicOnlyActiveQuery() {
            this.ValidateMethod("getEmpListBasicOnlyActiveQuery", null);
            return base.CreateQuery<EmpListBasic>("getEmpListBasicOnlyActive", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see cref="TaskDoneApprovalListResult"/> entities using query method 'GetTaskDoneApprovalList'.
        /// </summary>
        public EntityQuery<TaskDoneApprovalListResult> GetTaskDoneApprovalListQuery(System.Nullable<int> resourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetTaskDoneApprovalListQuery", parameters);
            return base.CreateQuery<TaskDoneApprovalListResult>("GetTaskDoneApprovalList", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter value.</param>
        /// <param name="callback">The callback to invoke when the 'ConvertTextBytesToUTF8' operation has completed.</param>
        /// <param name="userState">The user state to pass to the 'callback' delegate.</param>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter value.</param>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter value.</param>
        /// <param name="callback">The callback to invoke when the 'ConvertTextBytesToUTF8String' operation has completed.</param>
        /// <param name="userState">The user state to pass to the 'callback' delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter value.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter value.</param>
        /// <param name="throwException">The 'throwException' parameter value.</param>
        /// <param name="callback">The callback to invoke when the 'GetBasicSetting' operation has completed.</param>
        /// <param name="userState">The user state to pass to the 'callback' delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter value.</param>
        /// <param name="throwException">The 'throwException' parameter value.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter value.</param>
        /// <param name="throwException">The 'throwException' parameter value.</param>
        /// <param name="callback">The callback to invoke when the 'GetCompanySetting' operation has completed.</param>
        /// <param name="userState">The user state to pass to the 'callback' delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter value.</param>
        /// <param name="throwException">The 'throwException' parameter value.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter value.</param>
        /// <param name="callback">The callback to invoke when the 'GetMessageByID' operation has completed.</param>
        /// <param name="userState">The user state to pass to the 'callback' delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter value.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter value.</param>
        /// <param name="lcid">The 'lcid' parameter value.</param>
        /// <param name="callback">The callback to invoke when the 'GetMessageByIDWithLcid' operation has completed.</param>
        /// <param name="userState">The user state to pass to the 'callback' delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter value.</param>
        /// <param name="lcid">The 'lcid' parameter value.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter value.</param>
        /// <param name="settingId">The 'settingId' parameter value.</param>
        /// <param name="callback">The callback to invoke when the 'GetResourceSetting' operation has completed.</param>
        /// <param name="userState">The user state to pass to the 'callback' delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter value.</param>
        /// <param name="settingId">The 'settingId' parameter value.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'TaskResDoneApprove' operation.
        /// </summary>
        /// <param name="items">The 'items' parameter value.</param>
        /// <param name="callback">The callback to invoke when the 'TaskResDoneApprove' operation has completed.</param>
        /// <param name="userState">The user state to pass to the 'callback' delegate.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<int> TaskResDoneApprove(System.Collections.Generic.IEnumerable<int> items, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("items", items);
            this.ValidateMethod("TaskResDoneApprove", parameters);
            return this.InvokeOperation<int>("TaskResDoneApprove", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TaskResDoneApprove' operation.
        /// </summary>
        /// <param name="items">The 'items' parameter value.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<int> TaskResDoneApprove(System.Collections.Generic.IEnumerable<int> items) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("items", items);
            this.ValidateMethod("TaskResDoneApprove", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("TaskResDoneApprove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'TaskResDoneReject' operation.
        /// </summary>
        /// <param name="items">The 'items' parameter value.</param>
        /// <param name="rejectComment">The 'rejectComment' parameter value.</param>
        /// <param name="callback">The callback to invoke when the 'TaskResDoneReject' operation has completed.</param>
        /// <param name="userState">The user state to pass to the 'callback' delegate.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<int> TaskResDoneReject(System.Collections.Generic.IEnumerable<int> items, string rejectComment, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("items", items);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("TaskResDoneReject", parameters);
            return this.InvokeOperation<int>("TaskResDoneReject", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TaskResDoneReject' operation.
        /// </summary>
        /// <param name="items">The 'items' parameter value.</param>
        /// <param name="rejectComment">The 'rejectComment' parameter value.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<int> TaskResDoneReject(System.Collections.Generic.IEnumerable<int> items, string rejectComment) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("items", items);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("TaskResDoneReject", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("TaskResDoneReject", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'TaskRessApproverAddSP' operation.
        /// </summary>
        /// <param name="taskRessId">The 'taskRessId' parameter value.</param>
        /// <param name="newApproverResourceId">The 'newApproverResourceId' parameter value.</param>
        /// <param name="comment">The 'comment' parameter value.</param>
        /// <param name="callback">The callback to invoke when the 'TaskRessApproverAddSP' operation has completed.</param>
        /// <param name="userState">The user state to pass to the 'callback' delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation TaskRessApproverAddSP(Nullable<int> taskRessId, Nullable<int> newApproverResourceId, string comment, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskRessId", taskRessId);
            parameters.Add("newApproverResourceId", newApproverResourceId);
            parameters.Add("comment", comment);
            this.ValidateMethod("TaskRessApproverAddSP", parameters);
            return this.InvokeOperation("TaskRessApproverAddSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TaskRessApproverAddSP' operation.
        /// </summary>
        /// <param name="taskRessId">The 'taskRessId' parameter value.</param>
        /// <param name="newApproverResourceId">The 'newApproverResourceId' parameter value.</param>
        /// <param name="comment">The 'comment' parameter value.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation TaskRessApproverAddSP(Nullable<int> taskRessId, Nullable<int> newApproverResourceId, string comment) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskRessId", taskRessId);
            parameters.Add("newApproverResourceId", newApproverResourceId);
            parameters.Add("comment", comment);
            this.ValidateMethod("TaskRessApproverAddSP", parameters);
            return ((InvokeOperation)(this.InvokeOperation("TaskRessApproverAddSP", typeof(void), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="TaskDoneApprovalDomainContextEntityContainer"/> entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new TaskDoneApprovalDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The entity container holding the entity sets of this DomainContext.
        /// </summary>
        internal sealed class TaskDoneApprovalDomainContextEntityContainer : EntityContainer {
            
            public TaskDoneApprovalDomainContextEntityContainer() {
                this.CreateEntitySet<EmpListBasic>(EntitySetOperations.None);
                this.CreateEntitySet<TaskDoneApprovalListResult>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Represents the 'TaskDoneApprovalDomainService' DomainService service contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITaskDoneApprovalDomainServiceContract {
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/ConvertTextBytesToUTF8StringDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/GetBasicSettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/GetCompanySettingDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/getEmpListBasic", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/getEmpListBasicResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/getEmpListBasicDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetEmpListBasic(System.AsyncCallback callback, object asyncState);
            
            QueryResult<EmpListBasic> EndgetEmpListBasic(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/getEmpListBasicOnlyActive", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/getEmpListBasicOnlyActiveResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/getEmpListBasicOnlyActiveDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetEmpListBasicOnlyActive(System.AsyncCallback callback, object asyncState);
            
            QueryResult<EmpListBasic> EndgetEmpListBasicOnlyActive(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/GetMessageByIDDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/GetMessageByIDWithLcidDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/GetResourceSettingDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/GetTaskDoneApprovalList", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/GetTaskDoneApprovalListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/GetTaskDoneApprovalListDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskDoneApprovalList(System.Nullable<int> resourceId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TaskDoneApprovalListResult> EndGetTaskDoneApprovalList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/TaskResDoneApprove", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/TaskResDoneApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/TaskResDoneApproveDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskResDoneApprove(System.Collections.Generic.IEnumerable<int> items, System.AsyncCallback callback, object asyncState);
            
            int EndTaskResDoneApprove(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/TaskResDoneReject", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/TaskResDoneRejectResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/TaskResDoneRejectDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskResDoneReject(System.Collections.Generic.IEnumerable<int> items, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            int EndTaskResDoneReject(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskDoneApprovalDomainService/TaskRessApproverAddSP", ReplyAction="http://tempuri.org/TaskDoneApprovalDomainService/TaskRessApproverAddSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskDoneApprovalDomainService/TaskRessApproverAddSPDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskRessApproverAddSP(System.Nullable<int> taskRessId, System.Nullable<int> newApproverResourceId, string comment, System.AsyncCallback callback, object asyncState);
            
            void EndTaskRessApproverAddSP(System.IAsyncResult result);
        }
    }
}

#pragma warning restore 1591
