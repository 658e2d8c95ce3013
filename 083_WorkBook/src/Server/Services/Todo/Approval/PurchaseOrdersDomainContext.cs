/*
 * Client-side proxy for a WCF RIA Services domain service that lists job requisitions awaiting
 * approval and approves or rejects them, plus lookups for settings, messages and UTF-8 text
 * conversion. Each public method puts its arguments into a name-keyed dictionary, has the base
 * DomainContext validate them, and then builds a query or starts an asynchronous invoke operation.
 * Loaded requisitions land in a read-only entity set held by the nested container. The nested
 * contract interface declares the Begin/End pairs that the WebDomainClient uses to send each call,
 * so each operation name used in the methods must match one of them.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'PurchaseOrdersDomainContext' class.
    /// </summary>
    public sealed class PurchaseOrdersDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseOrdersDomainContext"/> class.
        /// </summary>
        public PurchaseOrdersDomainContext()
            : this(new WebDomainClient<IPurchaseOrdersDomainServiceContract>(new Uri("WorkBook-Server-Services-Todo-Approval-PurchaseOrdersDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseOrdersDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public PurchaseOrdersDomainContext(Uri serviceUri)
            : this(new WebDomainClient<IPurchaseOrdersDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseOrdersDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public PurchaseOrdersDomainContext(DomainClient domainClient)
            : base(domainClient)
        {
        }

        /// <summary>
        /// Gets the 'JobRequisitionForApprovals' EntitySet.
        /// </summary>
        public EntitySet<JobRequisitionForApproval> JobRequisitionForApprovals
        {
            // Nothing is cached here; every read asks the base context's container, which the base
            // class builds through CreateEntityContainer below.
            get
            {
                // This returns the set that the container's constructor registered, so loading the
                // query from GetJobRequisitionForApprovalQuery fills the same set this property
                // exposes.
                return this.EntityContainer.GetEntitySet<JobRequisitionForApproval>();
            }
        }

        /// <summary>
        /// Gets the 'GetJobRequisitionForApprovalQuery' query.
        /// </summary>
        /// <param name="userId">The value for the 'userId' parameter of the query.</param>
        /// <returns>The EntityQuery instance.</returns>
        public EntityQuery<JobRequisitionForApproval> GetJobRequisitionForApprovalQuery(int userId)
        {
            // The dictionary keys must match the parameter names on the service contract, because
            // the domain client sends the arguments by these names.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            // ValidateMethod checks the arguments against the validation rules declared for this
            // method name, so bad input throws here, on the caller's thread, before any request
            // exists.
            this.ValidateMethod("GetJobRequisitionForApprovalQuery", parameters);
            // The two flags mark the query as free of side effects and composable. Free of side
            // effects fits the WebGet attribute on the contract. Composable means a caller may add
            // filters, sorting or paging to the returned query before passing it to Load. The
            // server-side name lacks the "Query" suffix that the client method carries.
            return base.CreateQuery<JobRequisitionForApproval>("GetJobRequisitionForApproval", parameters, false, true);
        }

        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>The InvokeOperation instance.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // Overload that takes a callback: the callback runs when the operation completes, and
            // userState is handed back on the operation so the caller can tell calls apart.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Passing true for side effects means the framework treats the call as one that may
            // change server state, so it is not sent as a cacheable GET. The generic overload
            // returns the typed operation directly, and its Value is the byte array once the call
            // completes.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback: the caller watches the returned operation, for example its
        /// Completed event, and reads Value or Error after completion.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // The steps match the callback overload, so the parameter keys and the operation name
            // must stay in step between the two.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation is given null for callback and state, and its result
            // is cast to the typed operation so callers get a typed Value.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>The InvokeOperation instance.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // Same pattern as ConvertTextBytesToUTF8, but the declared return type is string, so
            // the completed operation's Value is text rather than bytes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The return type passed here has to agree with EndConvertTextBytesToUTF8String on the
            // contract, or the result cannot be read as the declared type.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback; completion is observed on the returned operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Null callback and state; the cast exposes the string result as a typed Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>The InvokeOperation instance.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // The name-or-number argument and the exception flag travel to the server as they are;
            // how the server treats the flag is decided there.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Validation runs against both parameters together, keyed by the names added above.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback for GetBasicSetting; it builds the same two-entry
        /// dictionary.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Same operation name and return type as the callback overload, so both reach the same
            // server method.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>The InvokeOperation instance.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Three parameters are added: the company id, the setting name or number, and the
            // exception flag. Their key names must match BeginGetCompanySetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The call is flagged with side effects, as every invoke operation in this class is,
            // even though it only fetches a value.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback; the caller reads the string from the returned operation
        /// once it completes.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The cast gives the caller a typed string result for the company setting.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>The InvokeOperation instance.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // The single message id is the only argument; the server-side lookup decides which
            // language or fallback applies.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback for GetMessageByID.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>The InvokeOperation instance.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // Like GetMessageByID but with an explicit locale id, added under the key "lcid" to
            // match the contract parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback; the two parameter keys must stay identical to the callback
        /// overload.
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
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <returns>The InvokeOperation instance.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both ids are sent as plain integers; no range check happens on the client beyond
            // what ValidateMethod applies.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback for GetResourceSetting.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'JobReqApprove' operation.
        /// </summary>
        /// <param name="reqIds">The value for the 'reqIds' parameter of the operation.</param>
        /// <returns>The InvokeOperation instance.</returns>
        public InvokeOperation<int> JobReqApprove(IEnumerable<int> reqIds, Action<InvokeOperation<int>> callback, object userState)
        {
            // The requisition ids go into the dictionary as the sequence the caller supplied, and
            // the integer result comes back in the operation's Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reqIds", reqIds);
            this.ValidateMethod("JobReqApprove", parameters);
            // This call is flagged with side effects, which fits an approval that changes server
            // state.
            return this.InvokeOperation<int>("JobReqApprove", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback; the caller must check Error on the returned operation after
        /// completion to see whether the approval failed.
        /// </summary>
        public InvokeOperation<int> JobReqApprove(IEnumerable<int> reqIds)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reqIds", reqIds);
            this.ValidateMethod("JobReqApprove", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobReqApprove", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Asynchronously invokes the 'JobReqReject' operation.
        /// </summary>
        /// <param name="items">The value for the 'items' parameter of the operation.</param>
        /// <param name="rejectComment">The value for the 'rejectComment' parameter of the operation.</param>
        /// <returns>The InvokeOperation instance.</returns>
        public InvokeOperation<int> JobReqReject(List<ItemP> items, string rejectComment, Action<InvokeOperation<int>> callback, object userState)
        {
            // Rejection sends a list of items and one comment that goes with the whole list, keyed
            // to match BeginJobReqReject.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("items", items);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobReqReject", parameters);
            // The integer result is available through the operation's Value after completion;
            // failures surface on its Error.
            return this.InvokeOperation<int>("JobReqReject", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback for JobReqReject, with the same two parameters.
        /// </summary>
        public InvokeOperation<int> JobReqReject(List<ItemP> items, string rejectComment)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("items", items);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("JobReqReject", parameters);
            // The cast exposes the integer result as a typed Value.
            return ((InvokeOperation<int>)(this.InvokeOperation("JobReqReject", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new EntityContainer instance.
        /// </summary>
        /// <returns>A new PurchaseOrdersDomainContext.PurchaseOrdersDomainContextEntityContainer instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to build its container, and that container is what
            // the JobRequisitionForApprovals property reads from.
            return new PurchaseOrdersDomainContextEntityContainer();
        }

        /// <summary>
        /// The EntityContainer holding the entity sets of this context.
        /// </summary>
        internal sealed class PurchaseOrdersDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// The container holds exactly one entity set, so this context tracks no other entity
            /// type.
            /// </summary>
            public PurchaseOrdersDomainContextEntityContainer()
            {
                // With no operations allowed, requisitions can be loaded and read but not added,
                // edited or removed through this set. Approval and rejection therefore go through
                // the invoke operations instead of SubmitChanges.
                this.CreateEntitySet<JobRequisitionForApproval>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// The 'PurchaseOrdersDomainService' service contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPurchaseOrdersDomainServiceContract
        {
            
            /// <summary>
            /// Each operation is declared as an asynchronous Begin/End pair. The Action values name
            /// the message that the WebDomainClient sends for the call.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrdersDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PurchaseOrdersDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PurchaseOrdersDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method completes the call started by its matching Begin and returns the
            /// server's result.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrdersDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PurchaseOrdersDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PurchaseOrdersDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the converted text; the string type here agrees with the type passed in
            /// ConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrdersDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PurchaseOrdersDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PurchaseOrdersDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the basic setting as a string.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrdersDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PurchaseOrdersDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PurchaseOrdersDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the company setting as a string.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// The WebGet attribute lets this query be fetched with an HTTP GET, consistent with
            /// the query being created without side effects.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrdersDomainService/GetJobRequisitionForApproval", ReplyAction="http://tempuri.org/PurchaseOrdersDomainService/GetJobRequisitionForApprovalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PurchaseOrdersDomainService/GetJobRequisitionForApprovalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobRequisitionForApproval(int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query operations return a QueryResult of entities rather than a plain value; the
            /// context merges these into the JobRequisitionForApprovals set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobRequisitionForApproval> EndGetJobRequisitionForApproval(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrdersDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PurchaseOrdersDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PurchaseOrdersDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text for the given id.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrdersDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PurchaseOrdersDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PurchaseOrdersDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text for the given id and locale.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrdersDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PurchaseOrdersDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PurchaseOrdersDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the resource setting as a string.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// No WebGet attribute here, unlike the query, so this state-changing call is not
            /// exposed as a GET.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrdersDomainService/JobReqApprove", ReplyAction="http://tempuri.org/PurchaseOrdersDomainService/JobReqApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PurchaseOrdersDomainService/JobReqApproveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqApprove(System.Collections.Generic.IEnumerable<int> reqIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The integer returned here becomes the Value of the JobReqApprove operation.
            /// </summary>
            int EndJobReqApprove(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrdersDomainService/JobReqReject", ReplyAction="http://tempuri.org/PurchaseOrdersDomainService/JobReqRejectResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PurchaseOrdersDomainService/JobReqRejectDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqReject(System.Collections.Generic.List<ItemP> items, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The integer returned here becomes the Value of the JobReqReject operation. If the
            /// server raises an error, it arrives as the DomainServiceFault declared on the
            /// matching Begin method.
            /// </summary>
            int EndJobReqReject(System.IAsyncResult result);
        }
    }
}
