/*
 * TaskControlDomainContext is the client-side access point to the task control domain service. It
 * holds a local container with one Task set, builds the GetTasks query and wraps seven service
 * operations: two byte-conversion calls, settings lookups by name or number, by company and by
 * resource, and message lookups by id with or without an lcid. Each operation has two overloads,
 * one taking a callback and user state and one without. Each wrapper packs its arguments into a
 * dictionary keyed by parameter name, validates them and starts an asynchronous call through the
 * DomainClient. The nested contract declares the Begin/End pairs that WebDomainClient uses to
 * reach the server, and the nested container decides which entity sets the context holds.
 */
namespace WorkBook.Server.Services.Development
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;


    /// <summary>
    /// Auto Generated Domain Context
    /// </summary>
    public sealed partial class TaskControlDomainContext : DomainContext
    {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// The hook has no body here and runs at the end of construction if another part of the
        /// class implements it.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        
        #region Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public TaskControlDomainContext() : 
                this(new WebDomainClient<ITaskControlDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Development-TaskControlDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Constructor parameterized by service Uri.
        /// </summary>
        public TaskControlDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITaskControlDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Constructor parameterized by a DomainClient.
        /// </summary>
        public TaskControlDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
            // Every constructor chains to this one, so OnCreated runs once whichever overload is
            // used. The parameterless constructor addresses the service through a relative .svc
            // URI, which is resolved against the application's own location.
            this.OnCreated();
        }
        #endregion

        #region Entity queries

        /// <summary>
        /// Tasks is the container's Task set, the same set that loaded query results go into.
        /// </summary>
        public EntitySet<Task> Tasks
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Task>();
            }
        }
        #endregion
        
        #region Named queries

        public EntityQuery<Task> GetTasksQuery()
        {
            // The query takes no arguments, so null is validated in place of a parameter
            // dictionary.
            this.ValidateMethod("GetTasksQuery", null);
            // The arguments give the server method name, no parameters, no side effects and a
            // composable query, so the caller can add filtering or ordering before loading.
            // Nothing is fetched until the query is passed to Load.
            return base.CreateQuery<Task>("GetTasks", null, false, true);
        }
        #endregion
        
        #region Invoke operations

        /// <summary>
        /// The dictionary keys must match the server's parameter names, because the operation's
        /// arguments are sent to the server by those names.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // ValidateMethod checks the arguments against the operation's validation rules before
            // any request is started.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The call returns at once with a pending operation; the callback receives it,
            // together with userState, once the server replies or fails. The true argument flags
            // the call as having side effects, while the query passes false.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation returns the base type, so the result is cast to the
            // typed operation. With no callback, the caller watches the returned operation for
            // completion.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Same steps as the byte-array call, except that the server's reply is typed as a string.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// throwException is only forwarded to the server; the client does nothing with it.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The three arguments are added under their server parameter names, in the order the
        /// server method declares them.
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
        /// The callback overload passes userState through untouched, so one callback can tell
        /// several pending lookups apart.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The lcid is sent beside the message id; the plain GetMessageByID overloads send the id
        /// alone.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Both ids are plain ints and are sent unchanged; the server's reply arrives as a string.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        #endregion
        
        /// <summary>
        /// Creates the entity container for DomainContext composition.
        /// </summary>
        /// <returns>Entity container for DomainContext composition.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this to obtain the container behind EntityContainer, and
            // returning the nested container limits the context to the one Task set.
            return new TaskControlDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract of the TaskControlDomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ITaskControlDomainServiceContract
        {
            /// <summary>
            /// Each operation is a Begin/End pair. The Action strings name the request and reply
            /// messages, and the FaultContract lets a server-side DomainServiceFault come back as a
            /// typed fault instead of a generic communication error.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TaskControlDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/ConvertTextBytesToUTF8DomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method receives the IAsyncResult from the matching Begin call and yields the
            /// operation's result.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TaskControlDomainService/ConvertTextBytesToUTF8StringRespons" +
                "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TaskControlDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TaskControlDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TaskControlDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TaskControlDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetMessageByIDWithLcidDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TaskControlDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Only GetTasks carries WebGet, so it is fetched with an HTTP GET, which fits its
            /// being passed as free of side effects.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskControlDomainService/GetTasks", ReplyAction="http://tempuri.org/TaskControlDomainService/GetTasksResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskControlDomainService/GetTasksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTasks(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The query's End method returns a QueryResult wrapping the Task entities, not a bare
            /// list.
            /// </summary>
            QueryResult<Task> EndGetTasks(System.IAsyncResult result);
        }

        /// <summary>
        /// The container holds the context's entity sets and determines which entity types the
        /// context can hold.
        /// </summary>
        internal sealed class TaskControlDomainContextEntityContainer : EntityContainer
        {
            public TaskControlDomainContextEntityContainer()
            {
                // EntitySetOperations.None creates the Task set with none of the add, edit or
                // remove operations enabled.
                this.CreateEntitySet<WorkBook.Server.Services.Development.Task>(EntitySetOperations.None);
            }
        }
    }
}
