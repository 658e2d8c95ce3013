namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to the 'JobDimensionDomainService' DomainService.
    /// </summary>
    public sealed class JobDimensionDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobDimensionDomainContext"/> class.
        /// </summary>
        public JobDimensionDomainContext() : 
                this(new WebDomainClient<JobDimensionDomainContext.IJobDimensionDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Maintenance-JobDimensions-JobDimensi" +
                            "onDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobDimensionDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The URI of the service.</param>
        public JobDimensionDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<JobDimensionDomainContext.IJobDimensionDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobDimensionDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance used to send query and submit requests.</param>
        public JobDimensionDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Dimension"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Dimension> Dimensions {
            // The set returned holds only Dimension entities that have already been loaded. It
            // stays empty until a query built by GetDimensionQuery has been loaded.
            get {
                return this.EntityContainer.GetEntitySet<Dimension>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionDetailNameList"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DimensionDetailNameList> DimensionDetailNameLists {
            // This set fills as GetDimensionDetailNameList queries are loaded, so results from
            // different dimNum and compId values collect here side by side.
            get {
                return this.EntityContainer.GetEntitySet<DimensionDetailNameList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Job"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Job> Jobs {
            // This set holds the loaded jobs, and it is the only set in this context that accepts
            // edits.
            get {
                return this.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Dimension"/> entities.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> to query <see cref="Dimension"/> entities.</returns>
        public EntityQuery <Dimension> GetDimensionQuery() {
            // Each call is checked against the operation name before the query is built, so a name
            // or parameter set that does not match the service fails here on the client and is
            // never sent.
            this.ValidateMethod("GetDimensionQuery", null);
            // The arguments mean: no parameters, no side effects, and composable. Composable means
            // callers may add Where, OrderBy, Skip or Take to the returned query before loading
            // it. These query operations are marked WebGet in the contract, which matches the
            // no-side-effects flag.
            return ((EntityQuery <Dimension>)(this.CreateQuery<Dimension>("GetDimension", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="DimensionDetailNameList"/> entities.
        /// </summary>
        /// <param name="dimNum">The value for the 'dimNum' parameter of the query.</param>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> to query <see cref="DimensionDetailNameList"/> entities.</returns>
        public EntityQuery <DimensionDetailNameList> GetDimensionDetailNameListQuery(int dimNum, int compId) {
            // The dictionary keys must match the server method's parameter names exactly,
            // including case, because they are sent by name. Adding the same key twice would
            // throw.
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimNum", dimNum);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetDimensionDetailNameListQuery", parameters);
            // The query is composable. dimNum and compId are sent as they are, and any filtering
            // they imply is done on the server.
            return ((EntityQuery <DimensionDetailNameList>)(this.CreateQuery<DimensionDetailNameList>("GetDimensionDetailNameList", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Job"/> entities.
        /// </summary>
        /// <param name="dimNum">The value for the 'dimNum' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> to query <see cref="Job"/> entities.</returns>
        public EntityQuery <Job> GetJobListQuery(int dimNum) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimNum", dimNum);
            this.ValidateMethod("GetJobListQuery", parameters);
            // Loaded Job entities go into the Job set, which is the only editable set. They can be
            // changed locally and then sent back with SubmitChanges.
            return ((EntityQuery <Job>)(this.CreateQuery<Job>("GetJobList", parameters, false, true)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">The invoke completion callback.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument, true, marks the call as having side effects. The request is
            // therefore not issued as a cacheable read, even though the operation only converts
            // data. The callback and userState are passed through unchanged, and userState comes
            // back on the completed operation.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public new InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload sends no callback. Completion and errors must be read from the
            // returned operation, through its Completed event or its HasError and Error
            // properties.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">The invoke completion callback.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public new InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This overload returns the text as a string. The overload above returns the converted
            // bytes.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">The invoke completion callback.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is sent to the server as it is. The client code applies no meaning to
            // it. Any server error comes back as a DomainServiceFault on the completed operation
            // and does not surface as an exception at this call.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public new InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This is the same request as above, without a callback.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetColName operation.
        /// </summary>
        /// <param name="dimNum">The 'dimNum' parameter.</param>
        /// <param name="callback">The invoke completion callback.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public InvokeOperation<string> GetColName(int dimNum, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimNum", dimNum);
            this.ValidateMethod("GetColName", parameters);
            // dimNum is passed through with no range check on the client.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetColName", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetColName operation.
        /// </summary>
        /// <param name="dimNum">The 'dimNum' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public new InvokeOperation<string> GetColName(int dimNum) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimNum", dimNum);
            this.ValidateMethod("GetColName", parameters);
            // The result arrives later in the returned operation's Value. It is not available when
            // this method returns.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetColName", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">The invoke completion callback.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The parameter order is compId, nameOrNumber, throwException, and it has to match the
            // server operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public new InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // This is the same request as above, without a callback.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="callback">The invoke completion callback.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // messageID is passed through unchanged. GetMessageByIDWithLcid is the variant that
            // also takes an lcid.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public new InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <param name="callback">The invoke completion callback.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is an int culture identifier sent alongside messageID.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public new InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        /// <param name="callback">The invoke completion callback.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // resourceId and settingId are both plain ints, and their order must match the server
            // operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> to invoke the operation.</returns>
        public new InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the UpdateDimNum operation.
        /// </summary>
        /// <param name="job">The 'job' parameter.</param>
        /// <param name="dimNum">The 'dimNum' parameter.</param>
        /// <param name="callback">The invoke completion callback.</param>
        /// <param name="userState">An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation"/> to invoke the operation.</returns>
        public InvokeOperation UpdateDimNum(Job job, int dimNum, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("job", job);
            parameters.Add("dimNum", dimNum);
            this.ValidateMethod("UpdateDimNum", parameters);
            // The whole Job entity is serialized as an argument. This bypasses the change set, so
            // local edits still pending on that Job are not submitted by this call. The returned
            // operation has no value, because the return type is void.
            return this.InvokeOperation("UpdateDimNum", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the UpdateDimNum operation.
        /// </summary>
        /// <param name="job">The 'job' parameter.</param>
        /// <param name="dimNum">The 'dimNum' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> to invoke the operation.</returns>
        public new InvokeOperation UpdateDimNum(Job job, int dimNum) {
            System.Collections.Generic.Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("job", job);
            parameters.Add("dimNum", dimNum);
            this.ValidateMethod("UpdateDimNum", parameters);
            // This is the same request as above, without a callback.
            return this.InvokeOperation("UpdateDimNum", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> to contain loaded entities.
        /// </summary>
        /// <returns>A <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this to get the container that holds one entity set per
            // type. The set of types and their allowed operations is fixed by the container's
            // constructor.
            return new JobDimensionDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the client-side service contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobDimensionDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The 'data' parameter.</param>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobDimensionDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The 'data' parameter.</param>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobDimensionDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The 'throwException' parameter.</param>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobDimensionDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetColName operation.
            /// </summary>
            /// <param name="dimNum">The 'dimNum' parameter.</param>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/GetColName", ReplyAction="http://tempuri.org/JobDimensionDomainService/GetColNameResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/GetColNameDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetColName(int dimNum, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetColName operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the operation.</returns>
            string EndGetColName(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The 'throwException' parameter.</param>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobDimensionDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetDimension operation.
            /// </summary>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/GetDimension", ReplyAction="http://tempuri.org/JobDimensionDomainService/GetDimensionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/GetDimensionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimension(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetDimension operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The query results.</returns>
            QueryResult<Dimension> EndGetDimension(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetDimensionDetailNameList operation.
            /// </summary>
            /// <param name="dimNum">The 'dimNum' parameter.</param>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/GetDimensionDetailNameList", ReplyAction="http://tempuri.org/JobDimensionDomainService/GetDimensionDetailNameListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/GetDimensionDetailNameListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensionDetailNameList(int dimNum, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetDimensionDetailNameList operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The query results.</returns>
            QueryResult<DimensionDetailNameList> EndGetDimensionDetailNameList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetJobList operation.
            /// </summary>
            /// <param name="dimNum">The 'dimNum' parameter.</param>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/GetJobList", ReplyAction="http://tempuri.org/JobDimensionDomainService/GetJobListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/GetJobListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobList(int dimNum, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetJobList operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The query results.</returns>
            QueryResult<Job> EndGetJobList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobDimensionDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="lcid">The 'lcid' parameter.</param>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobDimensionDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' parameter.</param>
            /// <param name="settingId">The 'settingId' parameter.</param>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobDimensionDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the UpdateDimNum operation.
            /// </summary>
            /// <param name="job">The 'job' parameter.</param>
            /// <param name="dimNum">The 'dimNum' parameter.</param>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/UpdateDimNum", ReplyAction="http://tempuri.org/JobDimensionDomainService/UpdateDimNumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/UpdateDimNumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateDimNum(Job job, int dimNum, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the UpdateDimNum operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            void EndUpdateDimNum(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">The set of changes to apply.</param>
            /// <param name="callback">The asynchronous callback.</param>
            /// <param name="asyncState">An optional user-supplied state to pass to the <paramref name="callback"/> delegate when it is invoked.</param>
            /// <returns>The result of the asynchrnous invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDimensionDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobDimensionDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDimensionDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The ChangeSet that was successfully applied.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The internal EntityContainer class for the <see cref="JobDimensionDomainContext"/>.
        /// </summary>
        internal sealed class JobDimensionDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="JobDimensionDomainContextEntityContainer"/> class.
            /// </summary>
            public JobDimensionDomainContextEntityContainer() {
                // Only Job is created with EntitySetOperations.Edit, so Job is the only type here
                // whose changes can be tracked and sent through SubmitChanges. The other sets are
                // read-only on the client, and adding, editing or removing their entities locally
                // is refused. Comp, Cust and RessProjekter have sets even though no query on this
                // context returns them, because entities that arrive through associations on
                // loaded results still need a set to live in.
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<Dimension>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionDetailNameList>(EntitySetOperations.None);
                // Edit allows updates to existing jobs but not inserts or deletes. A job's
                // dimension is changed either by editing a loaded Job and submitting, or by
                // calling UpdateDimNum, which goes straight to the server outside the change set.
                this.CreateEntitySet<Job>(EntitySetOperations.Edit);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.None);
            }
        }
    }
    
    /// <summary>
    /// Represents a RessProjekter entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Ma" +
        "intenance.JobDimensions")]
    public sealed partial class RessProjekter : Entity {
        
        /// <summary>
        /// The backing field for the <see cref="Cust"/> property.
        /// </summary>
        private EntityRef<Cust> _cust;
        
        /// <summary>
        /// The backing field for the <see cref="Job"/> property.
        /// </summary>
        private EntityRef<Job> _job;
        
        /// <summary>
        /// The backing field for the <see cref="ProjektID"/> property.
        /// </summary>
        private int _projektID;
        
        /// <summary>
        /// The backing field for the <see cref="ProjektNavn"/> property.
        /// </summary>
        private string _projektNavn;
        
        /// <summary>
        /// The backing field for the <see cref="RessID"/> property.
        /// </summary>
        private int _ressID;
        
        /// <summary>
        /// These partial methods have no body in this file. If no other part of the partial class
        /// supplies one, the calls in the setters are removed at compile time and cost nothing.
        /// </summary>
        partial void OnProjektIDChanging(int value);
        partial void OnProjektIDChanged();
        partial void OnProjektNavnChanging(string value);
        partial void OnProjektNavnChanged();
        partial void OnRessIDChanging(int value);
        partial void OnRessIDChanged();
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessProjekter"/> class.
        /// </summary>
        public RessProjekter() {
        }
        
        /// <summary>
        /// Gets or sets the 'Cust' value.
        /// </summary>
        [Association("RessProjekter_Cust", "RessID", "CustId")]
        public Cust Cust {
            // The EntityRef is created on first read, not in the constructor. An entity that never
            // touches Cust never allocates one, and the filter is bound to this instance once.
            get {
                if ((this._cust == null)) {
                    this._cust = new EntityRef<Cust>(this, "Cust", this.FilterCust);
                }
                return this._cust.Entity;
            }
            // Unlike Job, this setter never writes RessID. The association is not marked
            // IsForeignKey, so assigning a Cust links the objects in memory but leaves RessID
            // unchanged. If RessID does not match the new Cust's CustId, FilterCust will no longer
            // resolve that Cust once the reference is reloaded.
            set {
                Cust previous = this.Cust;
                if ((previous != value)) {
                    this.ValidateProperty("Cust", value);
                    // The previous Cust is unlinked before the new one is linked, so the old
                    // customer does not keep pointing at this entity. Setting the same instance
                    // again does nothing, because the previous != value check above skips the
                    // body.
                    if ((previous != null)) {
                        this._cust.Entity = null;
                        previous.RessProjekter = null;
                    }
                    this._cust.Entity = value;
                    if ((value != null)) {
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("Cust");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Job' value.
        /// </summary>
        [Association("Job_RessProjekter", "ProjektID", "ProjektID", IsForeignKey=true)]
        public Job Job {
            // The EntityRef is created lazily, as for Cust. The setter reads this.Job through the
            // getter, so the reference exists before _job.Entity is assigned.
            get {
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            // The steps run in a fixed order. The old job is detached first, then the key is
            // copied, then the new job is attached. Clearing _job.Entity before setting
            // previous.RessProjekter to null means that when the old job's own setter reads back
            // its partner, it finds nothing still linked. Without this, the two setters could keep
            // calling each other.
            set {
                Job previous = this.Job;
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previous != null)) {
                        this._job.Entity = null;
                        previous.RessProjekter = null;
                    }
                    // ProjektID is copied from the new job before the reference is stored. This
                    // keeps the foreign key and the navigation property in step, and FilterJob
                    // matches on that key. If the key were copied after the reference, FilterJob
                    // would briefly compare against the old key and fail to find the new job.
                    if ((value != null)) {
                        this.ProjektID = value.ProjektID;
                    }
                    else {
                        // Clearing the job resets ProjektID to 0. ProjektID is also this entity's
                        // key, as GetIdentity shows, so removing the job also changes the identity
                        // the entity reports.
                        this.ProjektID = default(int);
                    }
                    this._job.Entity = value;
                    // The back link is set last, so the job sees this entity fully attached with
                    // its key already updated. The job's setter finds the link already in place,
                    // and the recursion ends.
                    if ((value != null)) {
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ProjektID {
            // ProjektID is the key and also carries ConcurrencyCheck and RoundtripOriginal. Its
            // value as loaded is kept and sent back with a submit, so the server can compare it
            // with the stored row.
            get {
                return this._projektID;
            }
            // The equality check keeps a repeated assignment of the same value from marking the
            // entity changed or raising notifications. The order is fixed. The partial hook and
            // RaiseDataMemberChanging run before validation and assignment, so change tracking can
            // record the original value before it is overwritten. RaiseDataMemberChanged and the
            // Changed hook run only after the new value is stored.
            set {
                if ((this._projektID != value)) {
                    this.OnProjektIDChanging(value);
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                    this.OnProjektIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjektNavn' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ProjektNavn {
            get {
                return this._projektNavn;
            }
            set {
                // Strings are compared by value, so assigning an equal string held in another
                // instance does not count as a change.
                if ((this._projektNavn != value)) {
                    this.OnProjektNavnChanging(value);
                    this.RaiseDataMemberChanging("ProjektNavn");
                    // Validation uses the Required and StringLength(255) attributes on this
                    // property. Null, and text longer than 255 characters, are reported as
                    // validation errors for ProjektNavn.
                    this.ValidateProperty("ProjektNavn", value);
                    this._projektNavn = value;
                    this.RaiseDataMemberChanged("ProjektNavn");
                    this.OnProjektNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                // RessID is not a key, but it still takes part in the concurrency check. It also
                // decides which Cust FilterCust matches, so changing it changes what the Cust
                // getter returns.
                if ((this._ressID != value)) {
                    this.OnRessIDChanging(value);
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }

        /// <summary>
        /// This association pairs RessID on this side with CustId on the Cust side, following the
        /// keys named in the Association attribute. A Cust is the match only when its CustId equals
        /// the current RessID. Because the comparison reads the live RessID, changing RessID
        /// changes which Cust the getter returns.
        /// </summary>
        private bool FilterCust(Cust entity) {
            return entity.CustId == RessID;
        }

        /// <summary>
        /// This matches on the current ProjektID, which the Job setter updates before it stores the
        /// reference.
        /// </summary>
        private bool FilterJob(Job entity) {
            return entity.ProjektID == ProjektID;
        }

        /// <summary>
        /// The identity is the ProjektID value alone, which matches the single [Key] member. Two
        /// RessProjekter with the same ProjektID are the same entity to the container, and a later
        /// load merges into the existing instance instead of adding a second one.
        /// </summary>
        public override object GetIdentity() {
            return this._projektID;
        }
    }
}
