namespace WorkBook.Server.Services.Topbar.TrafficLight
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'TrafficLightDomainContext' DomainContext.
    /// </summary>
    public sealed class TrafficLightDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TrafficLightDomainContext"/> class.
        /// </summary>
        public TrafficLightDomainContext() : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<ITrafficLightDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-Topbar-TrafficLight-TrafficLightDomainService.svc", global::System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TrafficLightDomainContext"/> class.
        /// </summary>
        public TrafficLightDomainContext(global::System.Uri serviceUri) : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<ITrafficLightDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TrafficLightDomainContext"/> class.
        /// </summary>
        public TrafficLightDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities that can be loaded using this <see cref="DomainContext"/>, or added to it for submission.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<Cust> Custs
        {
            get
            {
                // This returns the same set instance on every call. Entities loaded by any query
                // of that type merge into it, keyed by identity.
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPlan"/> entities that can be loaded using this <see cref="DomainContext"/>, or added to it for submission.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<JobPlan> JobPlans
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobPlan>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Job"/> entities that can be loaded using this <see cref="DomainContext"/>, or added to it for submission.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<Job> Jobs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessProjekter"/> entities that can be loaded using this <see cref="DomainContext"/>, or added to it for submission.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<RessProjekter> RessProjekters
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RessProjekter>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Task"/> entities that can be loaded using this <see cref="DomainContext"/>, or added to it for submission.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<Task> Tasks
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Task>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that can be used to load <see cref="Cust"/> entities using the 'GetCusts' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Cust> GetCustsQuery()
        {
            // The name passed here must be the method's own name. It is used to find the
            // validation attributes for the call, and a mismatch skips or breaks that check.
            this.ValidateMethod("GetCustsQuery", null);
            // With hasSideEffects false the query goes out as an HTTP GET, which matches the
            // WebGet attribute on BeginGetCusts. Composable true lets the caller add Where,
            // OrderBy, Skip or Take on the client, and the server applies them before returning
            // rows.
            return base.CreateQuery<Cust>("GetCusts", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that can be used to load <see cref="JobPlan"/> entities using the 'GetJobPlans' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<JobPlan> GetJobPlansQuery()
        {
            this.ValidateMethod("GetJobPlansQuery", null);
            return base.CreateQuery<JobPlan>("GetJobPlans", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that can be used to load <see cref="Job"/> entities using the 'GetJobsBuCustID' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Job> GetJobsBuCustIDQuery()
        {
            this.ValidateMethod("GetJobsBuCustIDQuery", null);
            // The server query is named "GetJobsBuCustID" exactly as spelled, and no customer ID
            // parameter is sent. Any narrowing to one customer has to be composed onto the
            // returned query.
            return base.CreateQuery<Job>("GetJobsBuCustID", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that can be used to load <see cref="RessProjekter"/> entities using the 'GetRessProjekters' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<RessProjekter> GetRessProjektersQuery()
        {
            this.ValidateMethod("GetRessProjektersQuery", null);
            return base.CreateQuery<RessProjekter>("GetRessProjekters", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that can be used to load <see cref="Task"/> entities using the 'GetTasksByJobID' query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Task> GetTasksByJobIDQuery()
        {
            this.ValidateMethod("GetTasksByJobIDQuery", null);
            // No job ID parameter is sent. Filtering to one job has to be composed onto the
            // returned query on the client.
            return base.CreateQuery<Task>("GetTasksByJobID", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value to send as the 'data' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If not specified, the DomainContext OperationCompleted event will be raised.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            // Dictionary keys must equal the server parameter names. Renaming the key alone stops
            // the value from binding, and the server then receives the type default.
            paramMap.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramMap);
            // The true argument marks the call as having side effects, so it is sent as a POST and
            // never served from an HTTP cache. The operation name string must match the server
            // method name exactly.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value to send as the 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramMap);
            // The cast holds because the base call builds a generic InvokeOperation from the
            // typeof(byte[]) argument. With no callback, the result is only available after the
            // returned operation's Completed event fires.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value to send as the 'data' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If not specified, the DomainContext OperationCompleted event will be raised.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramMap);
            // The call returns at once. Value is unset until the operation completes, and a server
            // error shows up in Error rather than being thrown here.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value to send as the 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value to send as the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The throwException value to send as the 'throwException' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If not specified, the DomainContext OperationCompleted event will be raised.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("nameOrNumber", nameOrNumber);
            // The flag is passed to the server unchanged. Whether a missing setting faults or
            // yields a null or empty string depends on it.
            paramMap.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramMap);
            // This read is sent as a POST like every invoke operation here, so repeated calls
            // always reach the server.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value to send as the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The throwException value to send as the 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("nameOrNumber", nameOrNumber);
            paramMap.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value to send as the 'messageID' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If not specified, the DomainContext OperationCompleted event will be raised.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramMap);
            // The int result cannot be checked until Completed fires. Reading Value earlier gives
            // the default.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value to send as the 'messageID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value to send as the 'messageID' parameter.</param>
        /// <param name="lcid">The lcid value to send as the 'lcid' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If not specified, the DomainContext OperationCompleted event will be raised.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("messageID", messageID);
            // The lcid is sent as a plain int and nothing on the client checks it. Both keys must
            // keep these exact names.
            paramMap.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramMap);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value to send as the 'messageID' parameter.</param>
        /// <param name="lcid">The lcid value to send as the 'lcid' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("messageID", messageID);
            paramMap.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TimeRegTrafficCancel operation.
        /// </summary>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If not specified, the DomainContext OperationCompleted event will be raised.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegTrafficCancel(global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            this.ValidateMethod("TimeRegTrafficCancel", null);
            // Passing null instead of a parameter map is how an operation with no arguments is
            // sent. Cancel, Pause and Resume act on whatever registration the server holds for the
            // current session, not on anything held in this context.
            return base.InvokeOperation<int>("TimeRegTrafficCancel", typeof(int), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegTrafficCancel operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegTrafficCancel()
        {
            this.ValidateMethod("TimeRegTrafficCancel", null);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("TimeRegTrafficCancel", typeof(int), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TimeRegTrafficPause operation.
        /// </summary>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If not specified, the DomainContext OperationCompleted event will be raised.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegTrafficPause(global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            this.ValidateMethod("TimeRegTrafficPause", null);
            // The int returned is passed back without any client-side interpretation. Callers
            // decide what each code means.
            return base.InvokeOperation<int>("TimeRegTrafficPause", typeof(int), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegTrafficPause operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegTrafficPause()
        {
            this.ValidateMethod("TimeRegTrafficPause", null);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("TimeRegTrafficPause", typeof(int), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TimeRegTrafficResume operation.
        /// </summary>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If not specified, the DomainContext OperationCompleted event will be raised.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegTrafficResume(global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            this.ValidateMethod("TimeRegTrafficResume", null);
            // Nothing here orders Resume after Pause. The calls are independent asynchronous
            // requests and may complete in any order if issued back to back.
            return base.InvokeOperation<int>("TimeRegTrafficResume", typeof(int), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegTrafficResume operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegTrafficResume()
        {
            this.ValidateMethod("TimeRegTrafficResume", null);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("TimeRegTrafficResume", typeof(int), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TimeRegTrafficSave operation.
        /// </summary>
        /// <param name="jobID">The jobID value to send as the 'jobID' parameter.</param>
        /// <param name="taskID">The taskID value to send as the 'taskID' parameter.</param>
        /// <param name="suppText">The suppText value to send as the 'suppText' parameter.</param>
        /// <param name="internalDescription">The internalDescription value to send as the 'internalDescription' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If not specified, the DomainContext OperationCompleted event will be raised.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegTrafficSave(global::System.Nullable<int> jobID, global::System.Nullable<int> taskID, string suppText, string internalDescription, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            // A null jobID or taskID is sent as null rather than 0, so the server can tell "not
            // chosen" apart from an ID of zero.
            paramMap.Add("jobID", jobID);
            paramMap.Add("taskID", taskID);
            paramMap.Add("suppText", suppText);
            paramMap.Add("internalDescription", internalDescription);
            this.ValidateMethod("TimeRegTrafficSave", paramMap);
            // Save sends the text fields as given. Null and empty strings are passed through
            // unchanged and are not distinguished on the client.
            return base.InvokeOperation<int>("TimeRegTrafficSave", typeof(int), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegTrafficSave operation.
        /// </summary>
        /// <param name="jobID">The jobID value to send as the 'jobID' parameter.</param>
        /// <param name="taskID">The taskID value to send as the 'taskID' parameter.</param>
        /// <param name="suppText">The suppText value to send as the 'suppText' parameter.</param>
        /// <param name="internalDescription">The internalDescription value to send as the 'internalDescription' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegTrafficSave(global::System.Nullable<int> jobID, global::System.Nullable<int> taskID, string suppText, string internalDescription)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("jobID", jobID);
            paramMap.Add("taskID", taskID);
            paramMap.Add("suppText", suppText);
            paramMap.Add("internalDescription", internalDescription);
            this.ValidateMethod("TimeRegTrafficSave", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("TimeRegTrafficSave", typeof(int), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TimeRegTrafficStart operation.
        /// </summary>
        /// <param name="jobID">The jobID value to send as the 'jobID' parameter.</param>
        /// <param name="taskID">The taskID value to send as the 'taskID' parameter.</param>
        /// <param name="suppText">The suppText value to send as the 'suppText' parameter.</param>
        /// <param name="custID">The custID value to send as the 'custID' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If not specified, the DomainContext OperationCompleted event will be raised.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegTrafficStart(global::System.Nullable<int> jobID, global::System.Nullable<int> taskID, string suppText, global::System.Nullable<int> custID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            // The parameter order and names match BeginTimeRegTrafficStart in the contract below.
            // Changing one side without the other breaks the call.
            paramMap.Add("jobID", jobID);
            paramMap.Add("taskID", taskID);
            paramMap.Add("suppText", suppText);
            paramMap.Add("custID", custID);
            this.ValidateMethod("TimeRegTrafficStart", paramMap);
            // Start returns immediately. Issuing Pause or Save before this completes does not wait
            // for it.
            return base.InvokeOperation<int>("TimeRegTrafficStart", typeof(int), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegTrafficStart operation.
        /// </summary>
        /// <param name="jobID">The jobID value to send as the 'jobID' parameter.</param>
        /// <param name="taskID">The taskID value to send as the 'taskID' parameter.</param>
        /// <param name="suppText">The suppText value to send as the 'suppText' parameter.</param>
        /// <param name="custID">The custID value to send as the 'custID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegTrafficStart(global::System.Nullable<int> jobID, global::System.Nullable<int> taskID, string suppText, global::System.Nullable<int> custID)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("jobID", jobID);
            paramMap.Add("taskID", taskID);
            paramMap.Add("suppText", suppText);
            paramMap.Add("custID", custID);
            this.ValidateMethod("TimeRegTrafficStart", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("TimeRegTrafficStart", typeof(int), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TimeRegTrafficUpdateSettings operation.
        /// </summary>
        /// <param name="jobID">The jobID value to send as the 'jobID' parameter.</param>
        /// <param name="taskID">The taskID value to send as the 'taskID' parameter.</param>
        /// <param name="custID">The custID value to send as the 'custID' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes.  If not specified, the DomainContext OperationCompleted event will be raised.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegTrafficUpdateSettings(global::System.Nullable<int> jobID, global::System.Nullable<int> taskID, global::System.Nullable<int> custID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            // custID, jobID and taskID are all optional. Any of them may be sent as null.
            paramMap.Add("jobID", jobID);
            paramMap.Add("taskID", taskID);
            paramMap.Add("custID", custID);
            this.ValidateMethod("TimeRegTrafficUpdateSettings", paramMap);
            // The callback overload raises the given callback on completion. When the callback is
            // null, completion is observed through the returned operation instead.
            return base.InvokeOperation<int>("TimeRegTrafficUpdateSettings", typeof(int), paramMap, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegTrafficUpdateSettings operation.
        /// </summary>
        /// <param name="jobID">The jobID value to send as the 'jobID' parameter.</param>
        /// <param name="taskID">The taskID value to send as the 'taskID' parameter.</param>
        /// <param name="custID">The custID value to send as the 'custID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegTrafficUpdateSettings(global::System.Nullable<int> jobID, global::System.Nullable<int> taskID, global::System.Nullable<int> custID)
        {
            global::System.Collections.Generic.Dictionary<string, object> paramMap = new global::System.Collections.Generic.Dictionary<string, object>();
            paramMap.Add("jobID", jobID);
            paramMap.Add("taskID", taskID);
            paramMap.Add("custID", custID);
            this.ValidateMethod("TimeRegTrafficUpdateSettings", paramMap);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("TimeRegTrafficUpdateSettings", typeof(int), paramMap, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="TrafficLightDomainContextEntityContainer"/> entity container.
        /// </summary>
        protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            // The base class calls this once to build its container. Every entity set property
            // reads from the instance returned here.
            return new TrafficLightDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The 'ITrafficLightDomainServiceContract' sub-interface of the configured <see cref="DomainClient"/>.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface ITrafficLightDomainServiceContract
        {
            /// <summary>
            /// Begins invoking the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The 'data' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TrafficLightDomainService/ConvertTextBytesToUTF8Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>The return value of the operation.</returns>
            byte[] EndConvertTextBytesToUTF8(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The 'data' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TrafficLightDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/ConvertTextBytesToUTF8StringDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>The return value of the operation.</returns>
            string EndConvertTextBytesToUTF8String(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The 'throwException' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TrafficLightDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>The return value of the operation.</returns>
            string EndGetBasicSetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'GetCusts' operation.
            /// </summary>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/GetCusts", ReplyAction="http://tempuri.org/TrafficLightDomainService/GetCustsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/GetCustsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetCusts(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetCusts' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>A <see cref="QueryResult{T}"/> containing the results of the operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCusts(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'GetJobPlans' operation.
            /// </summary>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/GetJobPlans", ReplyAction="http://tempuri.org/TrafficLightDomainService/GetJobPlansResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/GetJobPlansDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJobPlans(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetJobPlans' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>A <see cref="QueryResult{T}"/> containing the results of the operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<JobPlan> EndGetJobPlans(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'GetJobsBuCustID' operation.
            /// </summary>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/GetJobsBuCustID", ReplyAction="http://tempuri.org/TrafficLightDomainService/GetJobsBuCustIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/GetJobsBuCustIDDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetJobsBuCustID(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetJobsBuCustID' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>A <see cref="QueryResult{T}"/> containing the results of the operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJobsBuCustID(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TrafficLightDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/GetMessageByIDDomainServiceFault", Name="" +
                    "DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>The return value of the operation.</returns>
            string EndGetMessageByID(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter of the operation.</param>
            /// <param name="lcid">The 'lcid' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TrafficLightDomainService/GetMessageByIDWithLcidResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/GetMessageByIDWithLcidDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>The return value of the operation.</returns>
            string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'GetRessProjekters' operation.
            /// </summary>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/GetRessProjekters", ReplyAction="http://tempuri.org/TrafficLightDomainService/GetRessProjektersResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/GetRessProjektersDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetRessProjekters(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetRessProjekters' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>A <see cref="QueryResult{T}"/> containing the results of the operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetRessProjekters(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'GetTasksByJobID' operation.
            /// </summary>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/GetTasksByJobID", ReplyAction="http://tempuri.org/TrafficLightDomainService/GetTasksByJobIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/GetTasksByJobIDDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetTasksByJobID(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetTasksByJobID' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>A <see cref="QueryResult{T}"/> containing the results of the operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<Task> EndGetTasksByJobID(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'TimeRegTrafficCancel' operation.
            /// </summary>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficCancel", ReplyAction="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficCancelResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficCancelDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginTimeRegTrafficCancel(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'TimeRegTrafficCancel' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>The return value of the operation.</returns>
            int EndTimeRegTrafficCancel(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'TimeRegTrafficPause' operation.
            /// </summary>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficPause", ReplyAction="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficPauseResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficPauseDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginTimeRegTrafficPause(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'TimeRegTrafficPause' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>The return value of the operation.</returns>
            int EndTimeRegTrafficPause(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'TimeRegTrafficResume' operation.
            /// </summary>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficResume", ReplyAction="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficResumeResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficResumeDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginTimeRegTrafficResume(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'TimeRegTrafficResume' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>The return value of the operation.</returns>
            int EndTimeRegTrafficResume(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'TimeRegTrafficSave' operation.
            /// </summary>
            /// <param name="jobID">The 'jobID' parameter of the operation.</param>
            /// <param name="taskID">The 'taskID' parameter of the operation.</param>
            /// <param name="suppText">The 'suppText' parameter of the operation.</param>
            /// <param name="internalDescription">The 'internalDescription' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficSave", ReplyAction="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficSaveResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficSaveDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginTimeRegTrafficSave(global::System.Nullable<int> jobID, global::System.Nullable<int> taskID, string suppText, string internalDescription, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'TimeRegTrafficSave' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>The return value of the operation.</returns>
            int EndTimeRegTrafficSave(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'TimeRegTrafficStart' operation.
            /// </summary>
            /// <param name="jobID">The 'jobID' parameter of the operation.</param>
            /// <param name="taskID">The 'taskID' parameter of the operation.</param>
            /// <param name="suppText">The 'suppText' parameter of the operation.</param>
            /// <param name="custID">The 'custID' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficStart", ReplyAction="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficStartResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficStartDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginTimeRegTrafficStart(global::System.Nullable<int> jobID, global::System.Nullable<int> taskID, string suppText, global::System.Nullable<int> custID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'TimeRegTrafficStart' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>The return value of the operation.</returns>
            int EndTimeRegTrafficStart(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins invoking the 'TimeRegTrafficUpdateSettings' operation.
            /// </summary>
            /// <param name="jobID">The 'jobID' parameter of the operation.</param>
            /// <param name="taskID">The 'taskID' parameter of the operation.</param>
            /// <param name="custID">The 'custID' parameter of the operation.</param>
            /// <param name="callback">An optional callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state parameter.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to track the request.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficUpdateSettings", ReplyAction="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficUpdateSettingsResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TrafficLightDomainService/TimeRegTrafficUpdateSettingsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginTimeRegTrafficUpdateSettings(global::System.Nullable<int> jobID, global::System.Nullable<int> taskID, global::System.Nullable<int> custID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'TimeRegTrafficUpdateSettings' operation.
            /// </summary>
            /// <param name="result">An <see cref="IAsyncResult"/> that represents the request.</param>
            /// <returns>The return value of the operation.</returns>
            int EndTimeRegTrafficUpdateSettings(global::System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains all Entity Sets exposed by the <see cref="TrafficLightDomainContext"/> for easy modification at the construction site.
        /// </summary>
        internal sealed class TrafficLightDomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer
        {
            
            /// <summary>
            /// Each entity type a query returns must have a set registered here. GetEntitySet
            /// throws for a type that was never created, and loading a query for it fails.
            /// </summary>
            public TrafficLightDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes every set read-only, so calling Add, Remove or
                // editing an entity throws, and SubmitChanges has nothing to send from here. The
                // "added to it for submission" wording on the set properties does not hold for
                // this container.
                this.CreateEntitySet<Cust>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Job>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobPlan>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Task>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
