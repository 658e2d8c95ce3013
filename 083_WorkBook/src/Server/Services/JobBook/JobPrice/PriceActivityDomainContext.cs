namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'PriceActivityDomainService' DomainService.
    /// </summary>
    public sealed partial class PriceActivityDomainContext : DomainContext
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceActivityDomainContext"/> class.
        /// </summary>
        public PriceActivityDomainContext() : 
                this(new WebDomainClient<PriceActivityDomainContext.IPriceActivityDomainServiceContract>(new Uri("WorkBook-Server-Services-JobBook-JobPrice-PriceActivityDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceActivityDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public PriceActivityDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<PriceActivityDomainContext.IPriceActivityDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceActivityDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">Client used to send and receive messages for this domain context.</param>
        public PriceActivityDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            // This runs after the base constructor has wired up the domain client, so a partial
            // OnCreated implementation can already use the context's entity sets and operations.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPriceActivity"/> entities that have been loaded into this <see cref="PriceActivityDomainContext"/>.
        /// </summary>
        public EntitySet<JobPriceActivity> JobPriceActivities
        {
            get
            {
                // This returns the single set held by this context's container, so every call
                // gives back the same instance. It contains only entities that have been loaded,
                // attached or added through this context. Before any load it is empty, never null.
                return base.EntityContainer.GetEntitySet<JobPriceActivity>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobPriceActivityListResult"/> entities that have been loaded into this <see cref="PriceActivityDomainContext"/>.
        /// </summary>
        public EntitySet<GetJobPriceActivityListResult> GetJobPriceActivityListResults
        {
            get
            {
                // The rows here are read-only, because this set is created with
                // EntitySetOperations.None.
                return base.EntityContainer.GetEntitySet<GetJobPriceActivityListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPricePhase"/> entities that have been loaded into this <see cref="PriceActivityDomainContext"/>.
        /// </summary>
        public EntitySet<JobPricePhase> JobPricePhases
        {
            get
            {
                // This set is read-only, because it is created with EntitySetOperations.None.
                return base.EntityContainer.GetEntitySet<JobPricePhase>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that have been loaded into this <see cref="PriceActivityDomainContext"/>.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            get
            {
                // This set is read-only, because it is created with EntitySetOperations.None.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query for instances of <see cref="JobPriceActivity"/> entities using the 'GetJobPriceActivities' query.
        /// </summary>
        /// <param name="priceId">The 'priceId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{JobPriceActivity}"/> instance that may be loaded to retrieve the results of the query.</returns>
        public EntityQuery<JobPriceActivity> GetJobPriceActivitiesQuery(int priceId)
        {
            // A new dictionary is built for each call, so queries created one after another share
            // no parameter state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            // ValidateMethod checks the parameters against validation attributes declared for the
            // method and throws before any request is sent. The name passed in must be this client
            // method's name, including "Query". The dictionary keys must match the service
            // operation's parameter names exactly, or the server cannot bind them.
            this.ValidateMethod("GetJobPriceActivitiesQuery", parameters);
            // The two flags are hasSideEffects = false and isComposable = true. With no side
            // effects the query can be sent as an HTTP GET, which matches the WebGet attribute on
            // BeginGetJobPriceActivities. Because it is composable, callers may add Where,
            // OrderBy, Skip or Take to the returned query, and those clauses are sent to the
            // server and run there. The first argument is the service operation name, without the
            // "Query" suffix that this method's own name carries.
            return base.CreateQuery<JobPriceActivity>("GetJobPriceActivities", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query for instances of <see cref="GetJobPriceActivityListResult"/> entities using the 'GetJobPriceActivityList' query.
        /// </summary>
        /// <param name="priceId">The 'priceId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{GetJobPriceActivityListResult}"/> instance that may be loaded to retrieve the results of the query.</returns>
        public EntityQuery<GetJobPriceActivityListResult> GetJobPriceActivityListQuery(int priceId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("GetJobPriceActivityListQuery", parameters);
            // Same flags as the other queries: the query is sent as a GET and the caller may
            // compose clauses onto it. Results go into the read-only
            // GetJobPriceActivityListResults set, so they cannot be edited and then submitted.
            return base.CreateQuery<GetJobPriceActivityListResult>("GetJobPriceActivityList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query for instances of <see cref="JobPricePhase"/> entities using the 'GetJobPricePhases' query.
        /// </summary>
        /// <param name="priceId">The 'priceId' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{JobPricePhase}"/> instance that may be loaded to retrieve the results of the query.</returns>
        public EntityQuery<JobPricePhase> GetJobPricePhasesQuery(int priceId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("GetJobPricePhasesQuery", parameters);
            // Same flags: sent as a GET and composable. Loaded phases land in the read-only
            // JobPricePhases set.
            return base.CreateQuery<JobPricePhase>("GetJobPricePhases", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to query for instances of <see cref="Ress"/> entities using the 'GetJobResources' query.
        /// </summary>
        /// <param name="jobID">The 'jobID' parameter of the query.</param>
        /// <returns>An <see cref="EntityQuery{Ress}"/> instance that may be loaded to retrieve the results of the query.</returns>
        public EntityQuery<Ress> GetJobResourcesQuery(int jobID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            this.ValidateMethod("GetJobResourcesQuery", parameters);
            // Same flags: sent as a GET and composable. The query name is "GetJobResources", but
            // the results are Ress entities that go into the read-only Resses set.
            return base.CreateQuery<Ress>("GetJobResources", parameters, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke on completion.</param>
        /// <param name="userState">An optional asynchronous user-supplied state to associate with the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The array is placed into the parameter dictionary as given. Its contents are
            // serialized when the request is sent, not at this point.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true, so the call is sent as a POST and is never treated as a
            // cacheable GET. The returned operation completes later. Its Value is only meaningful
            // once IsComplete is true and HasError is false. The callback runs on completion
            // whether the call succeeded or failed, and it must check HasError itself.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload does not block either. It returns the pending operation at once, with
            // no callback. The caller has to watch the Completed event or IsComplete before
            // reading Value. The cast is needed because the non-generic InvokeOperation call
            // returns the base type, while the runtime object is an InvokeOperation<byte[]>.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke on completion.</param>
        /// <param name="userState">An optional asynchronous user-supplied state to associate with the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same as the byte[] variant, except the result type is string. The returned value is
            // only valid after the operation completes without error.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Returns at once, without waiting for the result. The cast is needed because the
            // non-generic InvokeOperation call returns the base type.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke on completion.</param>
        /// <param name="userState">An optional asynchronous user-supplied state to associate with the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Both arguments are forwarded unchanged, and throwException is sent to the service as
            // a plain flag. What the result looks like when a setting is not found is decided on
            // the server. If the server fails, the error shows up in the operation's Error
            // property and not as an exception here.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This overload returns before the value arrives. The caller reads Value only after
            // completion.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke on completion.</param>
        /// <param name="userState">An optional asynchronous user-supplied state to associate with the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The three parameters are sent in this order under these exact names. The keys must
            // match the service's parameter names, because they are bound by name and not by
            // position.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Returns the pending operation at once, and its Value stays unset until the call
            // completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke on completion.</param>
        /// <param name="userState">An optional asynchronous user-supplied state to associate with the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message ID is sent without the lcid argument. Any language selection for this
            // variant happens on the server.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Returns at once. Read Value only once IsComplete is true and HasError is false.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The 'lcid' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke on completion.</param>
        /// <param name="userState">An optional asynchronous user-supplied state to associate with the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Sends both the message ID and the lcid under the parameter names the service
            // expects.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The 'lcid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Returns the pending operation at once, without waiting for the result.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The 'settingId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke on completion.</param>
        /// <param name="userState">An optional asynchronous user-supplied state to associate with the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both IDs are sent as ints under the keys "resourceId" and "settingId", which must
            // match the service's parameter names.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The 'settingId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to identify the operation invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Returns at once, and the result is available only after completion.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="PriceActivityDomainContextEntityContainer"/> entity container.
        /// </summary>
        /// <returns>A new instance of the <see cref="PriceActivityDomainContextEntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to build its container. Every entity type that the
            // queries or entity-set properties use must be registered in this container. If one is
            // missing, GetEntitySet and loading that type both throw.
            return new PriceActivityDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contract corresponding to the 'PriceActivityDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPriceActivityDomainServiceContract
        {
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation on the 'PriceActivityDomainService' DomainService.
            /// </summary>
            /// <param name="data">The 'data' parameter of the service operation.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">An optional asynchronous user-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the operation invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceActivityDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceActivityDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PriceActivityDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The return value of the operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation on the 'PriceActivityDomainService' DomainService.
            /// </summary>
            /// <param name="data">The 'data' parameter of the service operation.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">An optional asynchronous user-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the operation invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceActivityDomainService/ConvertTextBytesToUTF8StringDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceActivityDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PriceActivityDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The return value of the operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation on the 'PriceActivityDomainService' DomainService.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the service operation.</param>
            /// <param name="throwException">The 'throwException' parameter of the service operation.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">An optional asynchronous user-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the operation invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceActivityDomainService/GetBasicSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceActivityDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PriceActivityDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The return value of the operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanySetting' operation on the 'PriceActivityDomainService' DomainService.
            /// </summary>
            /// <param name="compId">The 'compId' parameter of the service operation.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the service operation.</param>
            /// <param name="throwException">The 'throwException' parameter of the service operation.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">An optional asynchronous user-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the operation invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceActivityDomainService/GetCompanySettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceActivityDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PriceActivityDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The return value of the operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobPriceActivities' operation on the 'PriceActivityDomainService' DomainService.
            /// </summary>
            /// <param name="priceId">The 'priceId' parameter of the service operation.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">An optional asynchronous user-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the operation invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceActivityDomainService/GetJobPriceActivitiesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceActivityDomainService/GetJobPriceActivities", ReplyAction="http://tempuri.org/PriceActivityDomainService/GetJobPriceActivitiesResponse")]
            System.IAsyncResult BeginGetJobPriceActivities(int priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of the 'GetJobPriceActivities' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The return value of the operation.</returns>
            QueryResult<JobPriceActivity> EndGetJobPriceActivities(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobPriceActivityList' operation on the 'PriceActivityDomainService' DomainService.
            /// </summary>
            /// <param name="priceId">The 'priceId' parameter of the service operation.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">An optional asynchronous user-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the operation invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceActivityDomainService/GetJobPriceActivityListDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceActivityDomainService/GetJobPriceActivityList", ReplyAction="http://tempuri.org/PriceActivityDomainService/GetJobPriceActivityListResponse")]
            System.IAsyncResult BeginGetJobPriceActivityList(int priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of the 'GetJobPriceActivityList' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The return value of the operation.</returns>
            QueryResult<GetJobPriceActivityListResult> EndGetJobPriceActivityList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobPricePhases' operation on the 'PriceActivityDomainService' DomainService.
            /// </summary>
            /// <param name="priceId">The 'priceId' parameter of the service operation.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">An optional asynchronous user-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the operation invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceActivityDomainService/GetJobPricePhasesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceActivityDomainService/GetJobPricePhases", ReplyAction="http://tempuri.org/PriceActivityDomainService/GetJobPricePhasesResponse")]
            System.IAsyncResult BeginGetJobPricePhases(int priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of the 'GetJobPricePhases' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The return value of the operation.</returns>
            QueryResult<JobPricePhase> EndGetJobPricePhases(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobResources' operation on the 'PriceActivityDomainService' DomainService.
            /// </summary>
            /// <param name="jobID">The 'jobID' parameter of the service operation.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">An optional asynchronous user-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the operation invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceActivityDomainService/GetJobResourcesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceActivityDomainService/GetJobResources", ReplyAction="http://tempuri.org/PriceActivityDomainService/GetJobResourcesResponse")]
            System.IAsyncResult BeginGetJobResources(int jobID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous invocation of the 'GetJobResources' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The return value of the operation.</returns>
            QueryResult<Ress> EndGetJobResources(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation on the 'PriceActivityDomainService' DomainService.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter of the service operation.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">An optional asynchronous user-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the operation invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceActivityDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceActivityDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PriceActivityDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The return value of the operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation on the 'PriceActivityDomainService' DomainService.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter of the service operation.</param>
            /// <param name="lcid">The 'lcid' parameter of the service operation.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">An optional asynchronous user-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the operation invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceActivityDomainService/GetMessageByIDWithLcidDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceActivityDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PriceActivityDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The return value of the operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResourceSetting' operation on the 'PriceActivityDomainService' DomainService.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' parameter of the service operation.</param>
            /// <param name="settingId">The 'settingId' parameter of the service operation.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">An optional asynchronous user-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the operation invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceActivityDomainService/GetResourceSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceActivityDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PriceActivityDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The return value of the operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SubmitChanges' operation on the 'PriceActivityDomainService' DomainService.
            /// </summary>
            /// <param name="changeSet">The set of changes to be submitted.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">An optional asynchronous user-supplied state to associate with the operation.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to identify the operation invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceActivityDomainService/SubmitChangesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceActivityDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PriceActivityDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The results of the operation.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The entity container holding the entity sets of this <see cref="PriceActivityDomainContext"/>.
        /// </summary>
        internal sealed class PriceActivityDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="PriceActivityDomainContextEntityContainer"/> class.
            /// </summary>
            public PriceActivityDomainContextEntityContainer()
            {
                // Only the JobPriceActivity set below is created with EntitySetOperations.All, so
                // JobPriceActivity is the only type that can be added, edited or removed on the
                // client. The other three sets are read-only. Entities in them can be loaded and
                // read, but adding, removing or changing one throws on the client. As a result, a
                // SubmitChanges call from this context can only carry JobPriceActivity changes.
                // Allowing edits to another type needs both a different flag here and matching
                // update methods on the service.
                this.CreateEntitySet<GetJobPriceActivityListResult>(EntitySetOperations.None);
                // All permits insert, update and delete on the client. The server still rejects
                // any kind of change for which the domain service defines no method.
                this.CreateEntitySet<JobPriceActivity>(EntitySetOperations.All);
                this.CreateEntitySet<JobPricePhase>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
            }
        }
    }
}
