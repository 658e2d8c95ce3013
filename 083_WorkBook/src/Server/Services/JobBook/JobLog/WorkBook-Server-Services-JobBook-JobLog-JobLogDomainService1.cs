#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobLog
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The JobLogContext context.
    /// </summary>
    public sealed class JobLogDomainContext : DomainContext
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the JobLogDomainContext class.
        /// </summary>
        public JobLogDomainContext() : 
                this(new WebDomainClient<IJobLogDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobLog-JobLogDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the JobLogDomainContext class.
        /// </summary>
        /// <param name="serviceUri">Uri to the service to create a WebDomainClient{IJobLogDomainServiceContract} for.</param>
        public JobLogDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobLogDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the JobLogDomainContext class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public JobLogDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        #endregion
        #region Entity Sets
        
        /// <summary>
        /// Gets the set of all <see cref="JobLogView"/> entities that have been loaded into
        /// this <see cref="DomainContext"/>.
        /// Use the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> method
        /// to populate this set.
        /// </summary>
        public EntitySet<JobLogView> JobLogViews
        {
            get
            {
                // This returns the same set instance every time, so bindings on the property keep
                // seeing new entities as loads complete.
                return this.EntityContainer.GetEntitySet<JobLogView>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="Job_Log"/> entities that have been loaded into
        /// this <see cref="DomainContext"/>.
        /// Use the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> method
        /// to populate this set.
        /// </summary>
        public EntitySet<Job_Log> Job_Logs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Job_Log>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="JobLog"/> entities that have been loaded into
        /// this <see cref="DomainContext"/>.
        /// Use the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> method
        /// to populate this set.
        /// </summary>
        public EntitySet<JobLog> JobLogs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<JobLog>();
            }
        }
        
        /// <summary>
        /// Gets the set of all <see cref="Ress"/> entities that have been loaded into
        /// this <see cref="DomainContext"/>.
        /// Use the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> method
        /// to populate this set.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        #endregion
        #region Methods
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobLogView}"/> to query the underlying service
        /// using the FilterLogByDate operation.
        /// </summary>
        /// <param name="jobId">The value to use for the JobId parameter of the operation being queried.</param>
        /// <param name="date">The value to use for the Date parameter of the operation being queried.</param>
        public EntityQuery<JobLogView> FilterLogByDateQuery(int jobId, System.Nullable<System.DateTime> date)
        {
            // Parameter names are keys matched to the server operation's parameter names. Renaming
            // a key breaks the call even though it compiles.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // A null date is passed through as null. How the server filters on a null date is up
            // to the FilterLogByDate operation.
            parameters.Add("date", date);
            // ValidateMethod checks the parameter values against any validation attributes on the
            // operation before a request is built. Invalid values throw here, not on the server.
            this.ValidateMethod("FilterLogByDateQuery", parameters);
            // hasSideEffects is false, so the query may be sent as an HTTP GET, which matches the
            // WebGet attribute on the contract. isComposable is true, so callers can add Where,
            // OrderBy, Skip or Take to the returned query and the server applies them.
            return base.CreateQuery<JobLogView>("FilterLogByDate", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Job_Log}"/> to query the underlying service
        /// using the GetJob_Logs operation.
        /// </summary>
        public EntityQuery<Job_Log> GetJob_LogsQuery()
        {
            // A null parameter dictionary means the operation takes no arguments. ValidateMethod
            // still runs so that attributes on the operation itself are checked.
            this.ValidateMethod("GetJob_LogsQuery", null);
            return base.CreateQuery<Job_Log>("GetJob_Logs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobLog}"/> to query the underlying service
        /// using the GetJobLogs operation.
        /// </summary>
        public EntityQuery<JobLog> GetJobLogsQuery()
        {
            this.ValidateMethod("GetJobLogsQuery", null);
            return base.CreateQuery<JobLog>("GetJobLogs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobLogView}"/> to query the underlying service
        /// using the GetLogByJobId operation.
        /// </summary>
        /// <param name="jobId">The value to use for the JobId parameter of the operation being queried.</param>
        public EntityQuery<JobLogView> GetLogByJobIdQuery(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetLogByJobIdQuery", parameters);
            return base.CreateQuery<JobLogView>("GetLogByJobId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query the underlying service
        /// using the GetResses operation.
        /// </summary>
        public EntityQuery<Ress> GetRessesQuery()
        {
            this.ValidateMethod("GetRessesQuery", null);
            // GetResses returns every Ress the server exposes. Filtering is left to composition on
            // the query or to the caller.
            return base.CreateQuery<Ress>("GetResses", null, false, true);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value to use for the data parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Invoke operations pass hasSideEffects true, so they are always sent as POST, never
            // as cacheable GET requests, even when the operation only reads.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value to use for the data parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation overload returns the base type. It is cast back here
            // because the result type is given as typeof(byte[]), which must match the generic
            // argument or the cast throws.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value to use for the data parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The result is a string decoded on the server, so the caller never handles the
            // encoding of the input bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value to use for the data parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to use for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value to use for the throwException parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded. Whether a missing setting faults the operation or
            // returns a value is decided by the server.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Callers of the overloads without a callback must watch Completed or poll IsComplete.
            // Value is only set once the operation finishes.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to use for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value to use for the throwException parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value to use for the compId parameter.</param>
        /// <param name="nameOrNumber">The value to use for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value to use for the throwException parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId is sent as given. No range check happens on the client, so 0 or a negative id
            // reaches the server unchanged.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value to use for the compId parameter.</param>
        /// <param name="nameOrNumber">The value to use for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value to use for the throwException parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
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
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value to use for the messageID parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value to use for the messageID parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value to use for the messageID parameter.</param>
        /// <param name="lcid">The value to use for the lcid parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is an integer locale id sent as given. The client does not check that it is a
            // known culture.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value to use for the messageID parameter.</param>
        /// <param name="lcid">The value to use for the lcid parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value to use for the resourceId parameter.</param>
        /// <param name="settingId">The value to use for the settingId parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are plain ints, not nullable, so this call cannot express "no resource"
            // except through a value the server interprets.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value to use for the resourceId parameter.</param>
        /// <param name="settingId">The value to use for the settingId parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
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
        /// Creates a new instance of the entity container for this context.  This method is
        /// called from the constructor.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // This is called from the base DomainContext constructor, before any constructor body
            // of this class runs. It must not depend on instance state of JobLogDomainContext.
            return new JobLogDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the client service contract for this context.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobLogDomainServiceContract
        {
            
            /// <summary>
            /// Asynchronously invokes the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The value to use for the data parameter.</param>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobLogDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The result of the invoke operation.</param>
            /// <returns>The invoke operation results.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The value to use for the data parameter.</param>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobLogDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The result of the invoke operation.</param>
            /// <returns>The invoke operation results.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the FilterLogByDate operation.
            /// </summary>
            /// <param name="jobId">The value to use for the jobId parameter.</param>
            /// <param name="date">The value to use for the date parameter.</param>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/FilterLogByDate", ReplyAction="http://tempuri.org/JobLogDomainService/FilterLogByDateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/FilterLogByDateDomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFilterLogByDate(int jobId, System.Nullable<System.DateTime> date, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the FilterLogByDate operation.
            /// </summary>
            /// <param name="result">The result of the query operation.</param>
            /// <returns>The query results.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobLogView> EndFilterLogByDate(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The value to use for the nameOrNumber parameter.</param>
            /// <param name="throwException">The value to use for the throwException parameter.</param>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobLogDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/GetBasicSettingDomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result of the invoke operation.</param>
            /// <returns>The invoke operation results.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The value to use for the compId parameter.</param>
            /// <param name="nameOrNumber">The value to use for the nameOrNumber parameter.</param>
            /// <param name="throwException">The value to use for the throwException parameter.</param>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobLogDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/GetCompanySettingDomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The result of the invoke operation.</param>
            /// <returns>The invoke operation results.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetJob_Logs operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/GetJob_Logs", ReplyAction="http://tempuri.org/JobLogDomainService/GetJob_LogsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/GetJob_LogsDomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJob_Logs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the GetJob_Logs operation.
            /// </summary>
            /// <param name="result">The result of the query operation.</param>
            /// <returns>The query results.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Job_Log> EndGetJob_Logs(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetJobLogs operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/GetJobLogs", ReplyAction="http://tempuri.org/JobLogDomainService/GetJobLogsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/GetJobLogsDomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobLogs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the GetJobLogs operation.
            /// </summary>
            /// <param name="result">The result of the query operation.</param>
            /// <returns>The query results.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobLog> EndGetJobLogs(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetLogByJobId operation.
            /// </summary>
            /// <param name="jobId">The value to use for the jobId parameter.</param>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/GetLogByJobId", ReplyAction="http://tempuri.org/JobLogDomainService/GetLogByJobIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/GetLogByJobIdDomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLogByJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the GetLogByJobId operation.
            /// </summary>
            /// <param name="result">The result of the query operation.</param>
            /// <returns>The query results.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobLogView> EndGetLogByJobId(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The value to use for the messageID parameter.</param>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobLogDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/GetMessageByIDDomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result of the invoke operation.</param>
            /// <returns>The invoke operation results.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The value to use for the messageID parameter.</param>
            /// <param name="lcid">The value to use for the lcid parameter.</param>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobLogDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/GetMessageByIDWithLcidDomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result of the invoke operation.</param>
            /// <returns>The invoke operation results.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The value to use for the resourceId parameter.</param>
            /// <param name="settingId">The value to use for the settingId parameter.</param>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobLogDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/GetResourceSettingDomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The result of the invoke operation.</param>
            /// <returns>The invoke operation results.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the GetResses operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/GetResses", ReplyAction="http://tempuri.org/JobLogDomainService/GetRessesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/GetRessesDomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResses(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the GetResses operation.
            /// </summary>
            /// <param name="result">The result of the query operation.</param>
            /// <returns>The query results.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResses(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">The set of entity changes to process.</param>
            /// <param name="callback">Callback to invoke on operation completion.</param>
            /// <param name="asyncState">An optional asynchronous state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that can be used to identify the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobLogDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobLogDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobLogDomainService/SubmitChangesDomainServiceFault", Name=
                "DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result of the operation.</param>
            /// <returns>The list of change set entries.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Entity container for the JobLogContext context.
        /// </summary>
        internal sealed class JobLogDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Every entity type a query or submit can return must be registered here. An
            /// unregistered type makes GetEntitySet and Load throw at run time.
            /// </summary>
            public JobLogDomainContextEntityContainer()
            {
                // EntitySetOperations.All allows add, edit and remove. The server still needs a
                // matching insert, update or delete method for SubmitChanges to succeed.
                this.CreateEntitySet<Job_Log>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<JobLog>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                // JobLogView is registered with EntitySetOperations.None, so this set is read-only
                // on the client. Adding, removing or editing a JobLogView and then submitting
                // fails. Only Job_Log, JobLog and Ress entities can take part in SubmitChanges.
                this.CreateEntitySet<JobLogView>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Ress>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
            }
        }
    }

    /// <summary>
    /// The 'JobLogView' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobLog")]
    public sealed class JobLogView : Entity
    {
        /// <summary>
        /// Initializes a new instance of the JobLogView class.
        /// </summary>
        public JobLogView()
        {
        }
        
        /// <summary>
        /// RoundtripOriginal and ConcurrencyCheck mean the value loaded from the server is kept and
        /// sent back with any change. The server can then compare it to the stored value to detect
        /// a conflicting edit.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // The equality check keeps an unchanged assignment from raising change events or
                // marking the entity as modified. Assigning the same string therefore leaves
                // HasChanges untouched.
                if ((this._comment != value))
                {
                    // RaiseDataMemberChanging lets the entity record its original state before the
                    // first edit. It must come before the field is written, or the original value
                    // is lost.
                    this.RaiseDataMemberChanging("Comment");
                    // Validation runs before the field is written. A value over 255 characters
                    // throws a ValidationException and the old value stays in place, after
                    // DataMemberChanging has already been raised.
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        private string _comment;
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        public Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Comparing Nullable<int> treats null and a value as different, and two nulls as
                // equal. Changing null to 0 therefore counts as a change.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        private Nullable<int> _jobId;
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        /// <summary>
        /// Gets or sets the 'LogDate' value.
        /// </summary>
        public Nullable<System.DateTime> LogDate
        {
            get
            {
                return this._logDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Local and a Utc value
                // with the same ticks count as equal, so no change is raised.
                if ((this._logDate != value))
                {
                    this.RaiseDataMemberChanging("LogDate");
                    this.ValidateProperty("LogDate", value);
                    this._logDate = value;
                    this.RaiseDataMemberChanged("LogDate");
                }
            }
        }
        private Nullable<System.DateTime> _logDate;
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(1000)]
        [ConcurrencyCheckAttribute()]
        /// <summary>
        /// Gets or sets the 'ObjectDescr' value.
        /// </summary>
        public string ObjectDescr
        {
            get
            {
                return this._objectDescr;
            }
            set
            {
                if ((this._objectDescr != value))
                {
                    this.RaiseDataMemberChanging("ObjectDescr");
                    this.ValidateProperty("ObjectDescr", value);
                    this._objectDescr = value;
                    this.RaiseDataMemberChanged("ObjectDescr");
                }
            }
        }
        private string _objectDescr;
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        /// <summary>
        /// Gets or sets the 'ObjectId' value.
        /// </summary>
        public Nullable<int> ObjectId
        {
            get
            {
                return this._objectId;
            }
            set
            {
                if ((this._objectId != value))
                {
                    this.RaiseDataMemberChanging("ObjectId");
                    this.ValidateProperty("ObjectId", value);
                    this._objectId = value;
                    this.RaiseDataMemberChanged("ObjectId");
                }
            }
        }
        private Nullable<int> _objectId;
        
        [DataMemberAttribute()]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        public int RecId
        {
            get
            {
                return this._recId;
            }
            // The identity used by the entity set is taken from RecId. Changing it after the
            // entity is tracked would separate the instance from its cache entry, which the
            // Editable rule prevents.
            set
            {
                if ((this._recId != value))
                {
                    // RecId does not raise DataMemberChanging, unlike the other members. As the
                    // key, it may only be set before the entity is attached, because
                    // EditableAttribute(false, AllowInitialValue=true) makes ValidateProperty
                    // reject later changes.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // RaisePropertyChanged rather than RaiseDataMemberChanged is used here, so
                    // setting the key does not mark the entity as modified.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        private int _recId;
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        [ConcurrencyCheckAttribute()]
        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        private string _resInitials;
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        private string _resourceName;
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(1000)]
        [ConcurrencyCheckAttribute()]
        /// <summary>
        /// Gets or sets the 'UpdateDescr' value.
        /// </summary>
        public string UpdateDescr
        {
            get
            {
                return this._updateDescr;
            }
            set
            {
                if ((this._updateDescr != value))
                {
                    this.RaiseDataMemberChanging("UpdateDescr");
                    this.ValidateProperty("UpdateDescr", value);
                    this._updateDescr = value;
                    this.RaiseDataMemberChanged("UpdateDescr");
                }
            }
        }
        private string _updateDescr;
        
        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies this
        /// entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this JobLogView
        /// instance.</returns>
        public override object GetIdentity()
        {
            // Identity is RecId alone. A loaded JobLogView with the same RecId as one already in
            // the set is merged into the existing instance, not added as a second one, so RecId
            // must be unique among the rows returned.
            return this._recId;
        }
    }
}

#pragma warning restore 1591
