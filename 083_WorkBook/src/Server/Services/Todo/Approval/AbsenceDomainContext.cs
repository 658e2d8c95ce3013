namespace WorkBook.Server.Services.Todo.Approval
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'AbsenceDomainContext' DomainContext wraps the 'IAbsenceDomainServiceContract' ServiceContract
    /// by inheriting from 'DomainContext' and exposing an EntityContainer with
    /// EntitySets and exposing Query methods for each ServiceContract method that returns an entity
    /// or collection of entities. In addition it will expose an Invoke method for each ServiceContract
    /// method that returns void or a non-entity.
    /// </summary>
    public sealed class AbsenceDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the 'AbsenceDomainContext' class.
        /// </summary>
        public AbsenceDomainContext() : 
                this(new WebDomainClient<AbsenceDomainContext.IAbsenceDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-Todo-Approval-AbsenceDomainService.svc", global::System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the 'AbsenceDomainContext' class.
        /// </summary>
        /// <param name="serviceUri">Uri of the service this DomainContext should connect to.</param>
        public AbsenceDomainContext(global::System.Uri serviceUri) : 
                this(new WebDomainClient<AbsenceDomainContext.IAbsenceDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the 'AbsenceDomainContext' class with the
        /// specified 'domainClient'.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public AbsenceDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="AbsenceRequestForApproval"/> entities that can be queried
        /// using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<AbsenceRequestForApproval> AbsenceRequestForApprovals
        {
            get
            {
                // This returns the single set held by the container, so every query loaded through
                // this context merges its results into the same cached collection. Entities are
                // identified by key, so loading twice does not duplicate them.
                return base.EntityContainer.GetEntitySet<AbsenceRequestForApproval>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AbsenceRequestForApproval}"/> that
        /// loads entities returned by an invocation of the
        /// 'GetAbsenceRequestForApproval' operation using the specified parameter values.
        /// </summary>
        public EntityQuery<AbsenceRequestForApproval> GetAbsenceRequestForApprovalQuery(int userId)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("userId", userId);
            base.ValidateMethod("GetAbsenceRequestForApprovalQuery", _parameters);
            // The two flags mark the query as side-effect free and composable. Side-effect free
            // lets it travel as an HTTP GET, which fits the WebGet attribute on
            // BeginGetAbsenceRequestForApproval. Composable lets callers add Where, OrderBy, Skip
            // or Take on the client before loading. The operation name must match the contract
            // method name without the Begin prefix, or the call cannot be resolved.
            return base.CreateQuery<AbsenceRequestForApproval>("GetAbsenceRequestForApproval", _parameters, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'AbsenceRequestApprove' operation.
        /// </summary>
        /// <param name="ids">The value to use for parameter 'ids'.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that will be
        /// passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation AbsenceRequestApprove(global::System.Collections.Generic.IEnumerable<int> ids, global::System.Action<InvokeOperation> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // The dictionary key must match the parameter name in the contract exactly, including
            // case. ValidateMethod and the request serializer look the value up by this name, and
            // a mismatch fails before anything is sent.
            _parameters.Add("ids", ids);
            // ValidateMethod checks the arguments against the validation attributes declared for
            // the operation and throws on the calling thread when one fails. Nothing is sent in
            // that case, and the callback is never invoked.
            base.ValidateMethod("AbsenceRequestApprove", _parameters);
            // The true argument declares side effects, so the call is not sent as a GET and is not
            // treated as a cacheable read. typeof(void) means the callback gets no return value;
            // success or failure can only be read from the operation's HasError and Error
            // properties. The ids sequence is stored in the dictionary as given and is read when
            // the request is serialized, so a lazily built sequence should not change before then.
            return base.InvokeOperation("AbsenceRequestApprove", typeof(void), _parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'AbsenceRequestApprove' operation.
        /// </summary>
        /// <param name="ids">The value to use for parameter 'ids'.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation AbsenceRequestApprove(global::System.Collections.Generic.IEnumerable<int> ids)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("ids", ids);
            base.ValidateMethod("AbsenceRequestApprove", _parameters);
            // This overload passes null for both the callback and the user state. A caller has to
            // watch the returned InvokeOperation, through its Completed event or its properties,
            // to learn the outcome.
            return base.InvokeOperation("AbsenceRequestApprove", typeof(void), _parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'AbsenceRequestApproveAdd' operation.
        /// </summary>
        /// <param name="absenceRequestId">The value to use for parameter 'absenceRequestId'.</param>
        /// <param name="resourceId">The value to use for parameter 'resourceId'.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that will be
        /// passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation AbsenceRequestApproveAdd(int absenceRequestId, int resourceId, global::System.Action<InvokeOperation> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("absenceRequestId", absenceRequestId);
            _parameters.Add("resourceId", resourceId);
            base.ValidateMethod("AbsenceRequestApproveAdd", _parameters);
            // absenceRequestId and resourceId are ints, so both are always present, and a default
            // of 0 is sent unchanged rather than rejected.
            return base.InvokeOperation("AbsenceRequestApproveAdd", typeof(void), _parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'AbsenceRequestApproveAdd' operation.
        /// </summary>
        /// <param name="absenceRequestId">The value to use for parameter 'absenceRequestId'.</param>
        /// <param name="resourceId">The value to use for parameter 'resourceId'.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation AbsenceRequestApproveAdd(int absenceRequestId, int resourceId)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("absenceRequestId", absenceRequestId);
            _parameters.Add("resourceId", resourceId);
            base.ValidateMethod("AbsenceRequestApproveAdd", _parameters);
            return base.InvokeOperation("AbsenceRequestApproveAdd", typeof(void), _parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'AbsenceRequestReject' operation.
        /// </summary>
        /// <param name="ids">The value to use for parameter 'ids'.</param>
        /// <param name="rejectComment">The value to use for parameter 'rejectComment'.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that will be
        /// passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation AbsenceRequestReject(global::System.Collections.Generic.IEnumerable<int> ids, string rejectComment, global::System.Action<InvokeOperation> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("ids", ids);
            _parameters.Add("rejectComment", rejectComment);
            base.ValidateMethod("AbsenceRequestReject", _parameters);
            // rejectComment may be null; whether null or empty text is accepted depends only on
            // validation attributes checked by ValidateMethod and on the server.
            return base.InvokeOperation("AbsenceRequestReject", typeof(void), _parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'AbsenceRequestReject' operation.
        /// </summary>
        /// <param name="ids">The value to use for parameter 'ids'.</param>
        /// <param name="rejectComment">The value to use for parameter 'rejectComment'.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation AbsenceRequestReject(global::System.Collections.Generic.IEnumerable<int> ids, string rejectComment)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("ids", ids);
            _parameters.Add("rejectComment", rejectComment);
            base.ValidateMethod("AbsenceRequestReject", _parameters);
            // The overload without a callback differs only in passing null for the callback and
            // state; the parameter names, operation name and side-effect flag must stay identical
            // to the callback overload.
            return base.InvokeOperation("AbsenceRequestReject", typeof(void), _parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value to use for parameter 'data'.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that will be
        /// passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{Byte[]}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(global::System.Byte[] data, global::System.Action<InvokeOperation<byte[]>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", _parameters);
            // The generic overload already returns InvokeOperation<byte[]>, so no cast is needed
            // here, unlike the overload without a callback. The result bytes are available on the
            // operation's Value once it completes without error.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), _parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value to use for parameter 'data'.</param>
        /// <returns>An <see cref="InvokeOperation{Byte[]}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(global::System.Byte[] data)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", _parameters);
            // The base InvokeOperation overload without a type argument returns the non-generic
            // InvokeOperation. The cast to InvokeOperation<byte[]> relies on the declared return
            // type typeof(byte[]) making the base create a generic operation of that type. If the
            // two are changed separately, the cast throws InvalidCastException.
            return ((InvokeOperation<global::System.Byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value to use for parameter 'data'.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that will be
        /// passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(global::System.Byte[] data, global::System.Action<InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", _parameters);
            // The converted text is returned as a string in Value. A failed call leaves Value at
            // its default, so callers check HasError first.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), _parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value to use for parameter 'data'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(global::System.Byte[] data)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", _parameters);
            // The cast depends on typeof(string) here matching the generic argument. Keep the type
            // argument and the cast in step if the return type changes.
            return ((InvokeOperation<global::System.String>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to use for parameter 'nameOrNumber'.</param>
        /// <param name="throwException">The value to use for parameter 'throwException'.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that will be
        /// passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("nameOrNumber", nameOrNumber);
            _parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", _parameters);
            // throwException is only passed through to the server. Whether a missing setting then
            // yields a fault or some other value is decided there, and with a fault the error
            // arrives in the operation's Error rather than as an exception thrown here.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), _parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to use for parameter 'nameOrNumber'.</param>
        /// <param name="throwException">The value to use for parameter 'throwException'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("nameOrNumber", nameOrNumber);
            _parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", _parameters);
            // This cast has the same pairing as the other callback-less overloads: the cast type
            // and typeof(string) must agree, or the cast fails at run time.
            return ((InvokeOperation<global::System.String>)(base.InvokeOperation("GetBasicSetting", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value to use for parameter 'compId'.</param>
        /// <param name="nameOrNumber">The value to use for parameter 'nameOrNumber'.</param>
        /// <param name="throwException">The value to use for parameter 'throwException'.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that will be
        /// passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.Action<InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("compId", compId);
            _parameters.Add("nameOrNumber", nameOrNumber);
            _parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", _parameters);
            // compId goes into the dictionary before nameOrNumber and throwException, but the
            // order of insertion does not matter, since values are matched by key name.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), _parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value to use for parameter 'compId'.</param>
        /// <param name="nameOrNumber">The value to use for parameter 'nameOrNumber'.</param>
        /// <param name="throwException">The value to use for parameter 'throwException'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("compId", compId);
            _parameters.Add("nameOrNumber", nameOrNumber);
            _parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", _parameters);
            return ((InvokeOperation<global::System.String>)(base.InvokeOperation("GetCompanySetting", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value to use for parameter 'messageID'.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that will be
        /// passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", _parameters);
            // The message text comes back asynchronously. Value is read only after Completed
            // fires, because until then it holds the default for string.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), _parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value to use for parameter 'messageID'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", _parameters);
            return ((InvokeOperation<global::System.String>)(base.InvokeOperation("GetMessageByID", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value to use for parameter 'messageID'.</param>
        /// <param name="lcid">The value to use for parameter 'lcid'.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that will be
        /// passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("messageID", messageID);
            _parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", _parameters);
            // lcid is sent unchanged; the client does not check whether it names a valid culture,
            // so any such check happens on the server.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), _parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value to use for parameter 'messageID'.</param>
        /// <param name="lcid">The value to use for parameter 'lcid'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("messageID", messageID);
            _parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", _parameters);
            return ((InvokeOperation<global::System.String>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value to use for parameter 'resourceId'.</param>
        /// <param name="settingId">The value to use for parameter 'settingId'.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that will be
        /// passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, global::System.Action<InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("resourceId", resourceId);
            _parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", _parameters);
            // resourceId and settingId are plain ints with no range check on the client. Zero or
            // negative ids reach the server as given.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), _parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value to use for parameter 'resourceId'.</param>
        /// <param name="settingId">The value to use for parameter 'settingId'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the
        /// state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            global::System.Collections.Generic.Dictionary<string, object> _parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            _parameters.Add("resourceId", resourceId);
            _parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", _parameters);
            return ((InvokeOperation<global::System.String>)(base.InvokeOperation("GetResourceSetting", typeof(string), _parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the container used for client-side representation and caching of
        /// the entities returned by the service.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> used for the cache.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this factory to build the cache, which is why every entity set
            // has to be registered in that container's constructor. Returning a container without
            // the AbsenceRequestForApproval set makes the AbsenceRequestForApprovals property
            // throw when it is read.
            return new AbsenceDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The ServiceContractClient interface used to generate the WebDomainClient.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IAbsenceDomainServiceContract
        {
            /// <summary>
            /// The Action URIs and the fault contract must match what the server publishes. A
            /// server fault is delivered as DomainServiceFault and is surfaced in the operation's
            /// Error.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/AbsenceRequestApprove", ReplyAction="http://tempuri.org/AbsenceDomainService/AbsenceRequestApproveResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/AbsenceRequestApproveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginAbsenceRequestApprove(global::System.Collections.Generic.IEnumerable<int> ids, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin method needs a matching End method whose return type agrees with the type
            /// given to InvokeOperation. A void End pairs with typeof(void), and the other End
            /// methods pair with the string and byte[] types used above.
            /// </summary>
            void EndAbsenceRequestApprove(global::System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/AbsenceRequestApproveAdd", ReplyAction="http://tempuri.org/AbsenceDomainService/AbsenceRequestApproveAddResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/AbsenceRequestApproveAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginAbsenceRequestApproveAdd(int absenceRequestId, int resourceId, global::System.AsyncCallback callback, object asyncState);
            
            void EndAbsenceRequestApproveAdd(global::System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/AbsenceRequestReject", ReplyAction="http://tempuri.org/AbsenceDomainService/AbsenceRequestRejectResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/AbsenceRequestRejectDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginAbsenceRequestReject(global::System.Collections.Generic.IEnumerable<int> ids, string rejectComment, global::System.AsyncCallback callback, object asyncState);
            
            void EndAbsenceRequestReject(global::System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/AbsenceDomainService/ConvertTextBytesToUTF8Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8(global::System.Byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(global::System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/AbsenceDomainService/ConvertTextBytesToUTF8StringResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8String(global::System.Byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(global::System.IAsyncResult result);
            
            /// <summary>
            /// WebGet is needed because CreateQuery passes hasSideEffects as false, which sends
            /// this query as a GET. Removing the attribute while the flag stays false breaks that
            /// routing. Only this operation carries it; every invoke operation is sent with side
            /// effects and so is not a GET.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetAbsenceRequestForApproval", ReplyAction="http://tempuri.org/AbsenceDomainService/GetAbsenceRequestForApprovalResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetAbsenceRequestForApprovalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetAbsenceRequestForApproval(int userId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns QueryResult rather than a bare list, because the query result
            /// carries the entities and a total count for paged queries.
            /// </summary>
            QueryResult<AbsenceRequestForApproval> EndGetAbsenceRequestForApproval(global::System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/AbsenceDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(global::System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/AbsenceDomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(global::System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/AbsenceDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(global::System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/AbsenceDomainService/GetMessageByIDWithLcidResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/AbsenceDomainService/GetResourceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, global::System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(global::System.IAsyncResult result);
        }
        
        /// <summary>
        /// Strongly-typed container for the rowsets
        /// returned by the service.
        /// </summary>
        internal sealed class AbsenceDomainContextEntityContainer : EntityContainer
        {
            public AbsenceDomainContextEntityContainer()
            {
                // The set is registered with EntitySetOperations.None, so the client cache treats
                // AbsenceRequestForApproval as read-only: adding, editing or removing one of these
                // entities on the client throws. Approval and rejection therefore go through the
                // invoke operations by id, not through entity changes submitted with
                // SubmitChanges.
                this.CreateEntitySet<AbsenceRequestForApproval>(EntitySetOperations.None);
            }
        }
    }
}
