/*
 * Loads the invoices awaiting approval for a user and calls remote operations on the matching
 * server domain service: settings and message lookups, converting bytes to UTF-8, and approving or
 * rejecting invoices by id in bulk. Every public method puts its arguments into a dictionary keyed
 * by name, checks them with ValidateMethod, and hands them to the base DomainContext. The base
 * sends the request through the DomainClient chosen in the constructor. The query puts loaded rows
 * into the single read-only entity set held by the nested container, while the invoke methods
 * return operations that finish asynchronously. The nested service contract sets the operation
 * names and actions that client and server must share.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'SalesInvoiceDomainContext' DomainContext.
    /// </summary>
    public sealed class SalesInvoiceDomainContext : DomainContext
    {
        /// <summary>
        /// DomainContext to be used with the default endpoint.
        /// </summary>
        public SalesInvoiceDomainContext() : 
                this((DomainClient)new WebDomainClient<ISalesInvoiceDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-Approval-SalesInvoiceDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// DomainContext to be used with the specified endpoint address.
        /// </summary>
        public SalesInvoiceDomainContext(System.Uri serviceUri) : 
                this((DomainClient)new WebDomainClient<ISalesInvoiceDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// DomainContext to be used with the specified DomainClient.
        /// </summary>
        public SalesInvoiceDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        #region Entity Set Properties
        
        /// <summary>
        /// Gets the set of <see cref="GetJobInvoiceForApprovalResult"/> entities retrieved via this <see cref="SalesInvoiceDomainContext"/>.
        /// </summary>
        public EntitySet<GetJobInvoiceForApprovalResult> GetJobInvoiceForApprovalResults
        {
            get
            {
                // The container comes from CreateEntityContainer below, which registers this set.
                // The set starts empty and fills only when a query from
                // GetJobInvoiceForApprovalQuery is passed to Load.
                return this.EntityContainer.GetEntitySet<GetJobInvoiceForApprovalResult>();
            }
        }
        #endregion Entity Set Properties
        
        #region Query Methods
        
        /// <summary>
        /// Describes the query without sending anything; the request goes out only when the caller
        /// passes the returned query to Load. Because the query is composable, Where, OrderBy, Skip
        /// or Take clauses added by the caller are sent along and applied on the server. Loaded
        /// rows are merged into GetJobInvoiceForApprovalResults.
        /// </summary>
        public EntityQuery<GetJobInvoiceForApprovalResult> GetJobInvoiceForApprovalQuery(int userId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The server matches parameters by this key, so it must stay the same as the userId
            // argument in the contract.
            parameters.Add("userId", userId);
            // Checks the values against any validation rules declared for the named operation and
            // throws before a request is built if one fails, so input that breaks a rule never
            // reaches the service.
            base.ValidateMethod("GetJobInvoiceForApprovalQuery", parameters);
            // The name here lacks the Query suffix used for ValidateMethod, because it names the
            // server operation. false marks the query as free of side effects, which fits the
            // WebGet attribute on its contract method, and true lets callers compose it further.
            return base.CreateQuery<GetJobInvoiceForApprovalResult>("GetJobInvoiceForApproval", parameters, false, true);
        }
        #endregion Query Methods
        
        #region Invoke Methods
        
        /// <summary>
        /// Returns at once with a pending operation. When the server finishes, callback receives
        /// that same operation: its UserState carries userState, and its Value holds the converted
        /// bytes unless HasError is set.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // true flags the call as having side effects, so the base sends it as a POST rather
            // than a GET. Every invoke method in this class passes true.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Takes no callback, so the caller must watch the returned operation's Completed event or
        /// IsComplete before reading Value.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic base call builds its typed operation from the typeof(byte[])
            // argument. The cast holds only while that type matches the generic argument of the
            // return type.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Same pattern as ConvertTextBytesToUTF8, but the server sends back text, so Value is a
        /// string.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Takes no callback; completion and any error must be read from the returned operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Looks up a setting by name or number. throwException is passed on unchanged and the
        /// server decides what it does. An exception on the server reaches the client as an error
        /// on the returned operation, not as an exception thrown here.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // Dictionary.Add throws on a repeated key, so each parameter name may appear only once
            // per call.
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Takes no callback; this is the form of GetBasicSetting without one.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Works like GetBasicSetting but also sends compId, the first parameter in the contract.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Takes no callback; this is the form of GetCompanySetting without one.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Fetches a message text by numeric id. The string appears in Value only after the
        /// operation completes.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Takes no callback; this is the form of GetMessageByID without one.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Works like GetMessageByID but also sends lcid, as a separate named parameter.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Takes no callback; this is the form of GetMessageByIDWithLcid without one.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Reads a setting for a resource. Apart from ValidateMethod, nothing on the client checks
        /// the two integers.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Takes no callback; this is the form of GetResourceSetting without one.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Sends the whole id collection in a single request and gets an int computed by the
        /// server. Nothing here checks the count, so an empty sequence is still sent.
        /// </summary>
        public InvokeOperation<int> JobInvoiceApprove(System.Collections.Generic.IEnumerable<int> invoiceIds, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceIds", invoiceIds);
            base.ValidateMethod("JobInvoiceApprove", parameters);
            // Called with callback, the server's int arrives in Value once the operation
            // completes.
            return base.InvokeOperation<int>("JobInvoiceApprove", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Takes no callback; this is the form of JobInvoiceApprove without one.
        /// </summary>
        public InvokeOperation<int> JobInvoiceApprove(System.Collections.Generic.IEnumerable<int> invoiceIds)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceIds", invoiceIds);
            base.ValidateMethod("JobInvoiceApprove", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("JobInvoiceApprove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Rejects all listed invoices in one request with one comment shared by every id. It gets
        /// back an int computed by the server.
        /// </summary>
        public InvokeOperation<int> JobInvoiceReject(System.Collections.Generic.IEnumerable<int> invoiceIds, string rejectComment, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceIds", invoiceIds);
            // rejectComment is passed as given; nothing on the client checks it except
            // ValidateMethod.
            parameters.Add("rejectComment", rejectComment);
            base.ValidateMethod("JobInvoiceReject", parameters);
            return base.InvokeOperation<int>("JobInvoiceReject", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Takes no callback; this is the form of JobInvoiceReject without one.
        /// </summary>
        public InvokeOperation<int> JobInvoiceReject(System.Collections.Generic.IEnumerable<int> invoiceIds, string rejectComment)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("invoiceIds", invoiceIds);
            parameters.Add("rejectComment", rejectComment);
            base.ValidateMethod("JobInvoiceReject", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("JobInvoiceReject", typeof(int), parameters, true, null, null)));
        }
        #endregion Invoke Methods
        
        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base calls this when it first needs its container. Returning the nested type
            // registers the entity set that GetJobInvoiceForApprovalResults reads; without it that
            // lookup would find no set.
            return new SalesInvoiceDomainContextEntityContainer();
        }
        
        #region Nested Types
        
        /// <summary>
        /// Contract to be implemented by the (Server) DomainService in order to be exposed to the (client) DomainClient.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISalesInvoiceDomainServiceContract
        {
            /// <summary>
            /// Each operation is an asynchronous Begin/End pair. The Action and ReplyAction strings
            /// identify it on the wire and must match the server's. Splitting a string across lines
            /// with + is only line wrapping; the parts join into one constant when compiled.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesInvoiceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SalesInvoiceDomainService/ConvertTextBytesToUTF8Respons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SalesInvoiceDomainService/ConvertTextBytesToUTF8DomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the matching Begin call and returns the raw result. It has no attributes,
            /// because the async pattern takes the contract from the Begin method.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The FaultContract lets a server error come back as a DomainServiceFault, which the
            /// client reports as an error on the operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesInvoiceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SalesInvoiceDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SalesInvoiceDomainService/ConvertTextBytesToUTF8StringDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BeginConvertTextBytesToUTF8String and returns the decoded text.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Attribute order on a member has no effect, so placing FaultContract first here works
            /// the same as the reversed order above.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SalesInvoiceDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesInvoiceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SalesInvoiceDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BeginGetBasicSetting and returns the setting string.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The parameter order here matches the dictionary order in GetCompanySetting: compId,
            /// then nameOrNumber, then throwException.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SalesInvoiceDomainService/GetCompanySettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesInvoiceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SalesInvoiceDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BeginGetCompanySetting and returns the setting string.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the only operation here marked WebGet, which lets it be served over HTTP
            /// GET. That fits the query's false side-effects flag.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SalesInvoiceDomainService/GetJobInvoiceForApprovalDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesInvoiceDomainService/GetJobInvoiceForApproval", ReplyAction="http://tempuri.org/SalesInvoiceDomainService/GetJobInvoiceForApprovalResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvoiceForApproval(int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult wrapper instead of a bare list; the base unpacks it into
            /// entities for the entity set.
            /// </summary>
            QueryResult<GetJobInvoiceForApprovalResult> EndGetJobInvoiceForApproval(System.IAsyncResult result);
            
            /// <summary>
            /// Faults for this operation use their own fault action but share the
            /// DomainServiceFault name and namespace with every other operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SalesInvoiceDomainService/GetMessageByIDDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesInvoiceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SalesInvoiceDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BeginGetMessageByID and returns the message text.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// lcid follows messageID, the same order as in the client method's dictionary.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesInvoiceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SalesInvoiceDomainService/GetMessageByIDWithLcidRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SalesInvoiceDomainService/GetMessageByIDWithLcidDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BeginGetMessageByIDWithLcid and returns the message text.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Takes two integer ids and returns a string, like the client method.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SalesInvoiceDomainService/GetResourceSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesInvoiceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SalesInvoiceDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BeginGetResourceSetting and returns the setting string.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The id sequence is sent as one argument, so the server gets every id in a single
            /// call.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesInvoiceDomainService/JobInvoiceApprove", ReplyAction="http://tempuri.org/SalesInvoiceDomainService/JobInvoiceApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SalesInvoiceDomainService/JobInvoiceApproveDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvoiceApprove(System.Collections.Generic.IEnumerable<int> invoiceIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BeginJobInvoiceApprove and returns the server's int.
            /// </summary>
            int EndJobInvoiceApprove(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the shared reject comment after the id sequence.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesInvoiceDomainService/JobInvoiceReject", ReplyAction="http://tempuri.org/SalesInvoiceDomainService/JobInvoiceRejectResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SalesInvoiceDomainService/JobInvoiceRejectDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvoiceReject(System.Collections.Generic.IEnumerable<int> invoiceIds, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BeginJobInvoiceReject and returns the server's int.
            /// </summary>
            int EndJobInvoiceReject(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Container for all EntitySets contained within the 'SalesInvoiceDomainContext'.
        /// </summary>
        internal sealed class SalesInvoiceDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Holds exactly one entity set. Loading any other entity type through this context
            /// would find no set to put the rows in.
            /// </summary>
            public SalesInvoiceDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes the set read-only on the client: adding, removing
                // or editing its entities throws, so SubmitChanges has nothing to send for it.
                this.CreateEntitySet<GetJobInvoiceForApprovalResult>(EntitySetOperations.None);
            }
        }
        #endregion Nested Types
    }
}
