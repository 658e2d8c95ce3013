using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.Web;

namespace WorkBook.Server.Services
{
    /// <summary>
    /// Each operation has two forms: one takes a completion callback and a user state, and one
    /// relies on the caller watching the returned operation object, which completes asynchronously.
    /// </summary>
    public sealed class TodoTaskDomainContext : DomainContext
    {
        /// <summary>
        /// Uses a relative service address, so the endpoint depends on where the application is
        /// hosted.
        /// </summary>
        public TodoTaskDomainContext()
            : this(new WebDomainClient<ITodoTaskDomainServiceContract>(new Uri("WorkBook-Server-Services-TodoTaskDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Lets the caller point the same contract at an explicit service address instead of the
        /// default relative one.
        /// </summary>
        public TodoTaskDomainContext(Uri serviceUri)
            : this(new WebDomainClient<ITodoTaskDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// The other two constructors chain here; any DomainClient can be supplied, so the
        /// transport can be swapped without touching the operation methods.
        /// </summary>
        public TodoTaskDomainContext(DomainClient domainClient)
            : base(domainClient)
        {
        }

        /// <summary>
        /// Entities loaded through GetTodoListTasksQuery are merged into this set. The container
        /// creates it with EntitySetOperations.None, so entities can be read here but not added,
        /// edited or removed through the context.
        /// </summary>
        public EntitySet<WorkBook.Server.Services.TodoTask.TodoListTask> TodoListTasks
        {
            get
            {
                return base.EntityContainer.GetEntitySet<WorkBook.Server.Services.TodoTask.TodoListTask>();
            }
        }

        /// <summary>
        /// Only builds the query object; no request is sent until the caller passes it to Load. The
        /// name "GetTodoListTasks" must match BeginGetTodoListTasks in the contract.
        /// </summary>
        public EntityQuery<WorkBook.Server.Services.TodoTask.TodoListTask> GetTodoListTasksQuery(int uid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uid", uid);
            // Validates the arguments against the method's metadata before any request exists, so
            // invalid input fails here on the client.
            this.ValidateMethod("GetTodoListTasksQuery", parameters);
            // hasSideEffects is false, which matches the WebGet attribute on the contract's query
            // operation. isComposable is true, so the caller can still add filtering, sorting or
            // paging before loading.
            return base.CreateQuery<WorkBook.Server.Services.TodoTask.TodoListTask>("GetTodoListTasks", parameters, false, true);
        }

        /// <summary>
        /// hasSideEffects is true for this and every other invoke below, so each call is treated as
        /// possibly changing server state. The callback runs when the operation completes, and
        /// userState is carried through to the returned operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Without a callback, the caller reads the result from the returned operation's Value once
        /// it has completed. The non-generic InvokeOperation returns the base type, so it is cast
        /// to the typed operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The callback and user state are passed as null because this overload has nothing to
            // report back to.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Same input as ConvertTextBytesToUTF8, but the server returns the result as a string
        /// rather than as bytes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback; the string result is read from the returned operation after
        /// completion.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// throwException is forwarded unchanged; what happens when the setting is missing is
        /// decided by the server.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback; the result is read from the returned operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Like GetBasicSetting, but also sends compId, so all three arguments must be registered
        /// under the contract's parameter names.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback; the result is read from the returned operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// The single messageID argument is sent as is; the client does no range check beyond
        /// ValidateMethod.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback; the result is read from the returned operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Sends lcid alongside messageID under its own name, so this maps to a separate server
        /// operation from GetMessageByID.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback; the result is read from the returned operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// resourceId and settingId are both ints, so swapping the arguments still compiles but
        /// sends the wrong values.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback; the result is read from the returned operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        protected override EntityContainer CreateEntityContainer()
        {
            return new TodoTaskDomainContextEntityContainer();
        }

        internal sealed class TodoTaskDomainContextEntityContainer : EntityContainer
        {

            public TodoTaskDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes the task set read-only on the client; allowing
                // edits would require changing this flag.
                this.CreateEntitySet<WorkBook.Server.Services.TodoTask.TodoListTask>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Describes the wire operations in the asynchronous Begin/End pattern. Each Begin takes
        /// the operation's arguments plus a callback and state, and the matching End takes the
        /// IAsyncResult and returns the result. Server errors arrive as DomainServiceFault.
        /// </summary>
        [ServiceContract()]
        public interface ITodoTaskDomainServiceContract
        {
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TodoTaskDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TodoTaskDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TodoTaskDomainService/ConvertTextBytesToUTF8Response")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);

            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TodoTaskDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TodoTaskDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TodoTaskDomainService/ConvertTextBytesToUTF8StringResponse")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);

            string EndConvertTextBytesToUTF8String(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TodoTaskDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TodoTaskDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TodoTaskDomainService/GetBasicSettingResponse")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TodoTaskDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TodoTaskDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TodoTaskDomainService/GetCompanySettingResponse")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);

            string EndGetCompanySetting(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TodoTaskDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TodoTaskDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TodoTaskDomainService/GetMessageByIDResponse")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);

            string EndGetMessageByID(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TodoTaskDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TodoTaskDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TodoTaskDomainService/GetMessageByIDWithLcidResponse")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TodoTaskDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TodoTaskDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TodoTaskDomainService/GetResourceSettingResponse")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);

            string EndGetResourceSetting(IAsyncResult result);

            /// <summary>
            /// Only this query operation is marked WebGet, which fits its hasSideEffects value of
            /// false; the invoke operations above lack the attribute.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TodoTaskDomainService/GetTodoListTasksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TodoTaskDomainService/GetTodoListTasks", ReplyAction="http://tempuri.org/TodoTaskDomainService/GetTodoListTasksResponse")]
            [WebGet()]
            IAsyncResult BeginGetTodoListTasks(int uid, AsyncCallback callback, object asyncState);

            QueryResult<WorkBook.Server.Services.TodoTask.TodoListTask> EndGetTodoListTasks(IAsyncResult result);
        }
    }
}
