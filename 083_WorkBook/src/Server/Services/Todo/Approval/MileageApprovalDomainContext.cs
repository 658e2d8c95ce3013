namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'MileageApprovalDomainContext' domain service proxy.
    /// </summary>
    public sealed class MileageApprovalDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="MileageApprovalDomainContext"/> class.
        /// </summary>
        public MileageApprovalDomainContext() : 
                this(new WebDomainClient<IMileageApprovalDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-Approval-MileageApprovalDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MileageApprovalDomainContext"/> class.
        /// </summary>
        public MileageApprovalDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMileageApprovalDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MileageApprovalDomainContext"/> class.
        /// </summary>
        public MileageApprovalDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobMileageForApproval"/> entities that can be queried using the
        /// operations in this context.
        /// </summary>
        public EntitySet<JobMileageForApproval> JobMileageForApprovals {
            // This set is shared by every query this context loads. Loading again merges entities
            // by identity rather than clearing the set.
            get {
                // GetEntitySet throws if the type was not registered in the container.
                // JobMileageForApproval is registered in the container constructor.
                return this.EntityContainer.GetEntitySet<JobMileageForApproval>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query <see
        /// cref="JobMileageForApproval"/> entities using the 'GetJobMileageForApproval' operation.
        /// </summary>
        /// <param name="userid">The value for the 'userid' parameter of the 'GetJobMileageForApproval'
        /// query.</param>
        /// <returns>An <see cref="EntityQuery{TEntity}"/> that can be executed to return query results.</returns>
        public EntityQuery<JobMileageForApproval> GetJobMileageForApprovalQuery(int userid) {
            // Parameter names become keys on the wire. They must match the server parameter names
            // exactly and be unique, because Dictionary.Add throws on a repeated key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userid", userid);
            // ValidateMethod checks the values against the validation attributes of the named
            // method. It throws before any request is sent, so a failed check never reaches the
            // server. The name must stay in step with the method name or the lookup fails.
            this.ValidateMethod("GetJobMileageForApprovalQuery", parameters);
            // The last two arguments are hasSideEffects false and isComposable true. Callers can
            // append Where, OrderBy, Skip or Take before loading, and the server applies them to
            // this operation's result. Loaded rows are merged into JobMileageForApprovals.
            return this.CreateQuery<JobMileageForApproval>("GetJobMileageForApproval", parameters, false, true);
        }
        
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8' operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null array is passed on as a null value. How an empty or null payload converts
            // depends on the server.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true here, as for every invoke operation in this class, so the
            // call is sent as a POST. The callback runs when the operation completes, whether it
            // succeeded or failed. Callers should check HasError, and call MarkErrorAsHandled to
            // stop the error being rethrown.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8' operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This overload omits the callback. Callers must attach to the Completed event or poll
            // IsComplete.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped InvokeOperation is cast to the typed form. The return type passed as
            // typeof(byte[]) must agree with the cast, or the cast throws. With a null callback,
            // completion is observed only through the Completed event on the returned operation.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8String' operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This is the same payload as ConvertTextBytesToUTF8, but the server returns the text
            // as a string instead of as bytes.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The result arrives asynchronously. Value stays at its default until the operation
            // completes without error.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8String' operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetBasicSetting' operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetBasicSetting' operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null nameOrNumber is not rejected on the client. It passes through ValidateMethod
            // unless the server method carries a Required attribute.
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded here. Whether a missing setting comes back as an
            // error or as a value is decided by the server.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetBasicSetting' operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetBasicSetting' operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The cast relies on InvokeOperation returning the typed form when given
            // typeof(string). Changing the type argument without changing the cast throws
            // InvalidCastException.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId and nameOrNumber are sent as given. A name and a number share the same string
            // parameter, so the caller chooses which form to pass.
            parameters.Add("compId", compId);
            // Dictionary order follows the order of insertion here, and this mirrors the parameter
            // order in the contract.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetCompanySetting' operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByID' operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // messageID is sent as an int without any range check. Zero and negative values reach
            // the server unchanged.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByID' operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed as a plain int and is not checked on the client. Any int value
            // reaches the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // The keys must match those used by the overload with a callback, since both call the
            // same server operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the 'GetResourceSetting' operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the 'GetResourceSetting' operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // resourceId comes before settingId in both the dictionary and the contract. Swapping
            // the arguments still compiles, because both are int.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the 'GetResourceSetting' operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the 'GetResourceSetting' operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'JobMileageApprove' operation.
        /// </summary>
        /// <param name="jobMileageIds">The value for the 'jobMileageIds' parameter of the 'JobMileageApprove' operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<int> JobMileageApprove(System.Collections.Generic.IEnumerable<int> jobMileageIds, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The ids sequence is serialized when the request is built. Changing a lazily
            // evaluated source after this call does not change what is sent. An empty sequence is
            // still sent as a request.
            parameters.Add("jobMileageIds", jobMileageIds);
            this.ValidateMethod("JobMileageApprove", parameters);
            // Both the approve and reject operations return an int from the server. It is exposed
            // as Value once the operation has completed.
            return this.InvokeOperation<int>("JobMileageApprove", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobMileageApprove' operation.
        /// </summary>
        /// <param name="jobMileageIds">The value for the 'jobMileageIds' parameter of the 'JobMileageApprove' operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<int> JobMileageApprove(System.Collections.Generic.IEnumerable<int> jobMileageIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null jobMileageIds is forwarded without a client-side check.
            parameters.Add("jobMileageIds", jobMileageIds);
            this.ValidateMethod("JobMileageApprove", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobMileageApprove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'JobMileageReject' operation.
        /// </summary>
        /// <param name="jobMileageIds">The value for the 'jobMileageIds' parameter of the 'JobMileageReject' operation.</param>
        /// <param name="rejectComment">The value for the 'rejectComment' parameter of the 'JobMileageReject' operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<int> JobMileageReject(System.Collections.Generic.IEnumerable<int> jobMileageIds, string rejectComment, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobMileageIds", jobMileageIds);
            // rejectComment is sent unchanged, so a null or empty comment reaches the server as it
            // is.
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobMileageReject", parameters);
            // Because a callback and userState are passed, userState reaches the callback through
            // the UserState property of the operation.
            return this.InvokeOperation<int>("JobMileageReject", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'JobMileageReject' operation.
        /// </summary>
        /// <param name="jobMileageIds">The value for the 'jobMileageIds' parameter of the 'JobMileageReject' operation.</param>
        /// <param name="rejectComment">The value for the 'rejectComment' parameter of the 'JobMileageReject' operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request and contains the result of the invocation when complete.</returns>
        public InvokeOperation<int> JobMileageReject(System.Collections.Generic.IEnumerable<int> jobMileageIds, string rejectComment) {
            // A repeated id in jobMileageIds is sent as it stands. The client does not remove
            // duplicates.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobMileageIds", jobMileageIds);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobMileageReject", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobMileageReject", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="MileageApprovalDomainContext.MileageApprovalDomainContextEntityContainer"/> entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this once to build the container behind EntityContainer. The
            // sets registered there are the only ones GetEntitySet can return.
            return new MileageApprovalDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Represents the service contract of the 'MileageApprovalDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMileageApprovalDomainServiceContract {
            
            /// <summary>
            /// Each Action and ReplyAction string must match the server operation exactly, or the
            /// call fails at the WCF dispatcher. A literal split with + "" is the same string as
            /// the unsplit one, so the split has no effect on matching.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageApprovalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MileageApprovalDomainService/ConvertTextBytesToUTF8Response" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MileageApprovalDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The return type of each End method is how the client deserializes the reply. It must
            /// agree with the server result type.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageApprovalDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MileageApprovalDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MileageApprovalDomainService/ConvertTextBytesToUTF8StringDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageApprovalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MileageApprovalDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MileageApprovalDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageApprovalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MileageApprovalDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MileageApprovalDomainService/GetCompanySettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query go over HTTP GET. That fits because the client creates it
            /// with hasSideEffects false. Everything else in this contract is sent by POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageApprovalDomainService/GetJobMileageForApproval", ReplyAction="http://tempuri.org/MileageApprovalDomainService/GetJobMileageForApprovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MileageApprovalDomainService/GetJobMileageForApprovalDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobMileageForApproval(int userid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query replies come back wrapped in QueryResult, which carries the entities and the
            /// total count. Invoke operations return the bare value instead.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobMileageForApproval> EndGetJobMileageForApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageApprovalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MileageApprovalDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MileageApprovalDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageApprovalDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MileageApprovalDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MileageApprovalDomainService/GetMessageByIDWithLcidDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageApprovalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MileageApprovalDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MileageApprovalDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageApprovalDomainService/JobMileageApprove", ReplyAction="http://tempuri.org/MileageApprovalDomainService/JobMileageApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MileageApprovalDomainService/JobMileageApproveDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMileageApprove(System.Collections.Generic.IEnumerable<int> jobMileageIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int returned here backs the Value of the InvokeOperation built by
            /// JobMileageApprove.
            /// </summary>
            int EndJobMileageApprove(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageApprovalDomainService/JobMileageReject", ReplyAction="http://tempuri.org/MileageApprovalDomainService/JobMileageRejectResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MileageApprovalDomainService/JobMileageRejectDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMileageReject(System.Collections.Generic.IEnumerable<int> jobMileageIds, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int returned here backs the Value of the InvokeOperation built by
            /// JobMileageReject.
            /// </summary>
            int EndJobMileageReject(System.IAsyncResult result);
            
            /// <summary>
            /// No wrapper in this context calls this directly. The base DomainContext.SubmitChanges
            /// uses it to send pending edits on JobMileageForApprovals, so removing it breaks
            /// saving edited entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageApprovalDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MileageApprovalDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MileageApprovalDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The change set returned from the server is merged back into the tracked entities by
            /// the base context.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains the client <see cref="EntitySetOperations"/> for the entities exposed through the
        /// domain context.
        /// </summary>
        internal sealed class MileageApprovalDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="MileageApprovalDomainContextEntityContainer"/> class.
            /// </summary>
            public MileageApprovalDomainContextEntityContainer() {
                // EntitySetOperations.Edit allows only changes to loaded entities. Calling Add or
                // Remove on JobMileageForApprovals throws on the client. Widening this also needs
                // matching insert or delete operations on the server.
                this.CreateEntitySet<JobMileageForApproval>(EntitySetOperations.Edit);
            }
        }
    }
}
