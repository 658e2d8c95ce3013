/*
 * Acts as the client proxy for a price-approval domain service. It builds a query for job prices
 * awaiting approval by a resource, and it wraps remote operations for text-byte conversion,
 * setting and message lookups, and approving or rejecting prices. Every public call takes the same
 * path: its arguments go into a dictionary keyed by parameter name, ValidateMethod checks them
 * under the client method's name, and the base DomainContext sends the server operation's name
 * through the DomainClient chosen by the constructor. The call then returns an operation object
 * that completes asynchronously. The nested contract interface declares the Begin/End pairs that
 * WebDomainClient turns into service calls. The nested entity container holds the single read-only
 * set into which loaded JobPriceForApproval entities go.
 */
namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel;
    
    
    /// <summary>
    /// The 'PriceEstimateDomainContext' class.
    /// </summary>
    public sealed class PriceEstimateDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceEstimateDomainContext"/> class.
        /// </summary>
        public PriceEstimateDomainContext() : 
                this(new WebDomainClient<IPriceEstimateDomainServiceContract>(new Uri("WorkBook-Server-Services-Todo-Approval-PriceEstimateDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceEstimateDomainContext"/> class.
        /// </summary>
        public PriceEstimateDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IPriceEstimateDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceEstimateDomainContext"/> class.
        /// </summary>
        public PriceEstimateDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPriceForApproval"/> entities that can be queried using this <see cref="PriceEstimateDomainContext"/> instance.
        /// </summary>
        public EntitySet<JobPriceForApproval> JobPriceForApprovals {
            get {
                // Returns the set registered in the PriceEstimateDomainContextEntityContainer
                // constructor. The base class builds that container through CreateEntityContainer,
                // so entities loaded here stay in memory as long as this context instance does.
                return this.EntityContainer.GetEntitySet<JobPriceForApproval>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobPriceForApproval}"/> that can be used to query the set of <see cref="JobPriceForApproval"/> entities that can be queried using this <see cref="PriceEstimateDomainContext"/> instance.
        /// </summary>
        public EntityQuery<JobPriceForApproval> GetJobPriceForApprovalQuery(int resourceId) {
            // The dictionary keys must equal the server method's parameter names, here the
            // resourceId of BeginGetJobPriceForApproval. For resourceId 7 the dictionary holds a
            // single entry, resourceId mapped to 7.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Validation uses the client method name, with its Query suffix, while CreateQuery
            // below takes the server operation name without the suffix. Renaming either side means
            // keeping both strings in step.
            this.ValidateMethod("GetJobPriceForApprovalQuery", parameters);
            // The false hasSideEffects flag marks a read-only query, which matches the WebGet
            // attribute on the contract. The true isComposable flag lets callers append Where,
            // OrderBy, Skip or Take before handing the query to Load. Building the query sends
            // nothing; the request goes out only when the query is loaded.
            return ((EntityQuery<JobPriceForApproval>)(this.CreateQuery<JobPriceForApproval>("GetJobPriceForApproval", parameters, false, true)));
        }
        
        /// <summary>
        /// In this overload the callback runs when the call finishes, whether it succeeded or
        /// failed, and userState is carried on the returned operation. Check HasError in the
        /// callback before reading Value, and call MarkErrorAsHandled if the failure is dealt with
        /// there, because an unhandled operation error is rethrown.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // ValidateMethod runs before any request is built, so an argument that fails
            // validation throws here on the caller's thread and never reaches the server.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true hasSideEffects flag is passed for every invoke operation in this class, so
            // each call is treated as one that may change server state and never as a plain read.
            // The typed InvokeOperation returns InvokeOperation<byte[]> directly, so no cast is
            // needed.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation asynchronously.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Sends the same request as the callback overload. Without a callback, the caller
            // learns of completion through the returned operation's Completed event or its
            // IsComplete flag.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation is declared to return the base operation type, so
            // the result is cast to InvokeOperation<byte[]>. The typeof(byte[]) argument names the
            // result type the cast expects.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Takes the same byte-array argument as ConvertTextBytesToUTF8, but the server reply is
        /// decoded as a string, so the operation's Value is text instead of bytes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation asynchronously.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Apart from the operation name and result type, the dictionary and validation steps
            // match the callback overload exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Both arguments are forwarded unchanged. How throwException affects the reply is decided
        /// by the server. A server-side exception reaches the client as a DomainServiceFault on the
        /// operation's Error, not as a thrown exception at this call.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // For GetBasicSetting("X", true) the dictionary holds nameOrNumber mapped to "X" and
            // throwException mapped to true. The keys mirror BeginGetBasicSetting's parameter
            // names.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation asynchronously.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// This has the same shape as GetBasicSetting plus a leading compId. For (3, "X", false)
        /// the dictionary holds three entries: compId 3, nameOrNumber "X" and throwException false.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation asynchronously.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // This overload returns before the reply arrives, so the operation's Value stays unset
            // until the operation completes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Sends a single integer key. The returned operation's Value is the string the server
        /// returns for that messageID once the call completes.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation asynchronously.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds lcid as a second integer parameter next to messageID. Both are passed through as
        /// given, and the client does not check their ranges.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation asynchronously.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Both ids go to the server as plain integers, so for (12, 4) the dictionary holds
        /// resourceId 12 and settingId 4.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation asynchronously.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The priceIds sequence is stored in the dictionary as the reference passed in. Passing a
        /// materialized collection such as a List&lt;int&gt; avoids depending on when a lazy
        /// sequence is enumerated. The meaning of the returned int is decided by the server.
        /// </summary>
        public InvokeOperation<int> JobPriceApproveUserApproval(IEnumerable<int> priceIds, string newTitle, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceIds", priceIds);
            parameters.Add("newTitle", newTitle);
            this.ValidateMethod("JobPriceApproveUserApproval", parameters);
            // The int result is typed here and read from the operation's Value after completion,
            // never from the return value of this call itself.
            return this.InvokeOperation<int>("JobPriceApproveUserApproval", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobPriceApproveUserApproval' operation asynchronously.
        /// </summary>
        public InvokeOperation<int> JobPriceApproveUserApproval(IEnumerable<int> priceIds, string newTitle) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceIds", priceIds);
            parameters.Add("newTitle", newTitle);
            this.ValidateMethod("JobPriceApproveUserApproval", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobPriceApproveUserApproval", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Mirrors JobPriceApproveUserApproval, but sends rejectComment where the approve call
        /// sends newTitle. Validation and sending follow the same steps.
        /// </summary>
        public InvokeOperation<int> JobPriceApproveUserReject(IEnumerable<int> priceIds, string rejectComment, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceIds", priceIds);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobPriceApproveUserReject", parameters);
            return this.InvokeOperation<int>("JobPriceApproveUserReject", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobPriceApproveUserReject' operation asynchronously.
        /// </summary>
        public InvokeOperation<int> JobPriceApproveUserReject(IEnumerable<int> priceIds, string rejectComment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceIds", priceIds);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobPriceApproveUserReject", parameters);
            // The caller must keep the returned operation to observe completion or errors, because
            // this overload has no callback.
            return ((InvokeOperation<int>)(this.InvokeOperation("JobPriceApproveUserReject", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The base DomainContext calls this to build the container behind EntityContainer. The
        /// container type decides which entity sets exist, so adding an entity type means
        /// registering it in PriceEstimateDomainContextEntityContainer.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new PriceEstimateDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The 'PriceEstimateDomainService' service contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPriceEstimateDomainServiceContract {
            /// <summary>
            /// Each operation is a Begin/End pair with AsyncPattern set to true, and
            /// WebDomainClient uses the pair to issue the call and collect its reply. The Action
            /// and ReplyAction strings must match the service's own. The FaultContract lets server
            /// failures arrive typed as DomainServiceFault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PriceEstimateDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End receives the IAsyncResult returned by the matching Begin and yields the decoded
            /// reply, here the byte array.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceEstimateDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/PriceEstimateDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceEstimateDomainService/ConvertTextBytesToUTF8StringDomainServic" +
                    "eFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The parameter list matches the ConvertTextBytesToUTF8 pair, so only the Action
            /// strings and the string result tell the two operations apart.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceEstimateDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/PriceEstimateDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceEstimateDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The Begin parameter names nameOrNumber and throwException must stay identical to the
            /// dictionary keys used in GetBasicSetting.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceEstimateDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/PriceEstimateDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceEstimateDomainService/GetCompanySettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the reply for GetCompanySetting, whose Begin method takes compId first.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// This query operation is the only one that carries WebGet, so it is fetched with an
            /// HTTP GET, which matches the false hasSideEffects flag in
            /// GetJobPriceForApprovalQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceEstimateDomainService/GetJobPriceForApproval", ReplyAction = "http://tempuri.org/PriceEstimateDomainService/GetJobPriceForApprovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceEstimateDomainService/GetJobPriceForApprovalDomainServiceFau" +
                    "lt", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobPriceForApproval(int resourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult wraps the returned entities, and the base context merges them into
            /// JobPriceForApprovals during Load.
            /// </summary>
            QueryResult<JobPriceForApproval> EndGetJobPriceForApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceEstimateDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/PriceEstimateDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceEstimateDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the string reply for a GetMessageByID call.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceEstimateDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/PriceEstimateDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceEstimateDomainService/GetMessageByIDWithLcidDomainService" +
                    "Fault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Pairs with BeginGetMessageByIDWithLcid, which takes the extra lcid integer.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceEstimateDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/PriceEstimateDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceEstimateDomainService/GetResourceSettingDomainServiceF" +
                    "ault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the string reply for GetResourceSetting, keyed on resourceId and settingId.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The priceIds parameter is declared as IEnumerable&lt;int&gt; here too, so the type
            /// sent must serialize as a collection of integers.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/JobPriceApproveUserApproval", ReplyAction="http://tempuri.org/PriceEstimateDomainService/JobPriceApproveUserApprovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/JobPriceApproveUserApprovalDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobPriceApproveUserApproval(System.Collections.Generic.IEnumerable<int> priceIds, string newTitle, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the integer result of the approval call, matching the typeof(int) passed in
            /// JobPriceApproveUserApproval.
            /// </summary>
            int EndJobPriceApproveUserApproval(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PriceEstimateDomainService/JobPriceApproveUserReject", ReplyAction = "http://tempuri.org/PriceEstimateDomainService/JobPriceApproveUserRejectResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PriceEstimateDomainService/JobPriceApproveUserRejectDomainSe" +
                    "rviceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginJobPriceApproveUserReject(System.Collections.Generic.IEnumerable<int> priceIds, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the integer result of the reject call, which is typed the same way as the
            /// approval reply.
            /// </summary>
            int EndJobPriceApproveUserReject(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The 'PriceEstimateDomainContext' entity container.
        /// </summary>
        internal sealed class PriceEstimateDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Only one set is registered. The base EntityContainer exposes sets by entity type,
            /// which is how the JobPriceForApprovals property finds this one.
            /// </summary>
            public PriceEstimateDomainContextEntityContainer() {
                // EntitySetOperations.None makes the set read-only: entities can be loaded and
                // read but not added, edited or removed, so SubmitChanges finds nothing in it to
                // send.
                this.CreateEntitySet<JobPriceForApproval>(EntitySetOperations.None);
            }
        }
    }
}
