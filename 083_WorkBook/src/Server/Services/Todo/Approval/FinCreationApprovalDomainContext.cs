/*
 * Gives client code typed access to a remote domain service: one entity query that loads
 * GetFinCreationApproval records, and several invoke operations that send arguments and get back a
 * single value. Every public method takes the same path: it packs its arguments into a dictionary
 * keyed by the service's parameter names, checks them with ValidateMethod, and hands them to the
 * DomainContext base, which sends them through the DomainClient chosen at construction. The nested
 * contract interface describes those calls to the transport as Begin/End pairs, and the nested
 * container holds the single entity set that loaded records go into. Calls complete
 * asynchronously, so results are read from the returned operation objects or their callbacks.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// Every constructor ends at the DomainClient overload. That client carries all queries and
    /// invokes, so passing a different DomainClient subclass changes the transport without touching
    /// any method below.
    /// </summary>
    public sealed class FinCreationApprovalDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance using the relative service address.
        /// </summary>
        public FinCreationApprovalDomainContext() : 
                this(new WebDomainClient<IFinCreationApprovalDomainServiceContract>(new Uri("WorkBook-Server-Services-Todo-Approval-FinCreationApprovalDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance with the given service address.
        /// </summary>
        public FinCreationApprovalDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IFinCreationApprovalDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance with the given domain client.
        /// </summary>
        public FinCreationApprovalDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Records loaded through GetFinCreationApprovalQuery collect here. The container creates
        /// this set with EntitySetOperations.None, so entities can only be loaded into it; the
        /// client cannot add, edit or remove them.
        /// </summary>
        public EntitySet<GetFinCreationApproval> GetFinCreationApprovals
        {
            get
            {
                // The set is looked up in the container returned by CreateEntityContainer. It
                // exists only because that container registers it; dropping that registration
                // makes this lookup fail.
                return base.EntityContainer.GetEntitySet<GetFinCreationApproval>();
            }
        }
        
        /// <summary>
        /// Only describes the query; nothing is sent until the caller passes the result to Load on
        /// this context. The loaded entities then appear in GetFinCreationApprovals. For example,
        /// GetFinCreationApprovalQuery(5) yields a query for the service operation
        /// GetFinCreationApproval carrying userId = 5.
        /// </summary>
        public EntityQuery<GetFinCreationApproval> GetFinCreationApprovalQuery(int userId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key must equal the contract's parameter name, because arguments are matched to
            // the service operation by name, not by position.
            parameters.Add("userId", userId);
            // ValidateMethod checks the arguments against any validation rules declared for the
            // named method and throws if they fail. A bad argument therefore stops the call before
            // any request is built.
            this.ValidateMethod("GetFinCreationApprovalQuery", parameters);
            // false declares the query free of side effects, which matches the WebGet on its
            // contract operation. true lets the caller compose operators such as Where or OrderBy
            // onto the query before loading it.
            return base.CreateQuery<GetFinCreationApproval>("GetFinCreationApproval", parameters, false, true);
        }
        
        /// <summary>
        /// Callback overload. The callback runs once the operation finishes, whether it succeeded
        /// or failed, and userState is carried on the operation so that overlapping calls can be
        /// told apart.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // true marks the invoke as having side effects. typeof(byte[]) tells the base what
            // type to read the reply as, so it must match the return type of
            // EndConvertTextBytesToUTF8.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same request without a callback. The caller must handle the returned operation's
        /// Completed event or check IsComplete before reading Value; until then Value holds no
        /// result.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Passing null for both callback and userState is the only difference from the
            // overload above; the request sent is the same.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Same input as ConvertTextBytesToUTF8, but the service's reply is read as a string
        /// instead of bytes. Value stays null until the operation completes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form; the result must be read from the returned operation once it has
        /// completed.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends every record id in one request, and the operation completes with a single int from
        /// the service. The callback receives that int through the operation's Value, or the
        /// failure through its Error.
        /// </summary>
        public InvokeOperation<int> FinCreationApproval(IEnumerable<int> recordIds, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The ids go over as an IEnumerable<int>, the same type as the recordIds parameter of
            // BeginFinCreationApproval in the contract.
            parameters.Add("recordIds", recordIds);
            this.ValidateMethod("FinCreationApproval", parameters);
            return this.InvokeOperation<int>("FinCreationApproval", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the batch call; read Value or Error on the returned operation
        /// after it completes.
        /// </summary>
        public InvokeOperation<int> FinCreationApproval(IEnumerable<int> recordIds)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recordIds", recordIds);
            this.ValidateMethod("FinCreationApproval", parameters);
            return this.InvokeOperation<int>("FinCreationApproval", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// nameOrNumber and throwException are both forwarded unchanged; what throwException
        /// changes is decided by the service, not by this client.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same request as the overload above, without a callback or user state.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Same shape as GetBasicSetting, with compId added as the first argument. Keys are added
        /// in contract order, although only the names tie them to parameters.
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
        
        /// <summary>
        /// Callback-free form; the reply string is read from Value after completion.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends only messageID; the service returns the message text as a string.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of GetMessageByID.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends the same messageID key as GetMessageByID plus lcid as a second argument. It is a
        /// separate operation name, so the service treats it as a different call.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of GetMessageByIDWithLcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Both ids are ints and both are required; the operation name GetResourceSetting must
        /// match BeginGetResourceSetting in the contract minus its Begin prefix.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of GetResourceSetting.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// DomainContext calls this to build its container. Every entity type the context exposes
        /// must be registered in the container returned here, or GetEntitySet for that type throws.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new FinCreationApprovalDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Describes each service operation to the WCF channel as an asynchronous Begin/End pair.
        /// The name after Begin must equal the operation name the context passes to CreateQuery or
        /// InvokeOperation, and the Action strings must match the service's own.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface IFinCreationApprovalDomainServiceContract
        {
            /// <summary>
            /// The FaultContract lets errors reported by the service come back as a typed
            /// DomainServiceFault message instead of an untyped communication failure.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinCreationApprovalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/FinCreationApprovalDomainService/ConvertTextBytesToUTF8Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FinCreationApprovalDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each End method takes the IAsyncResult from its matching Begin call and returns the
            /// decoded reply, here raw bytes.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinCreationApprovalDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/FinCreationApprovalDomainService/ConvertTextBytesToUTF8StringResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FinCreationApprovalDomainService/ConvertTextBytesToUTF8StringDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the reply of BeginConvertTextBytesToUTF8String as a string.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinCreationApprovalDomainService/FinCreationApproval", ReplyAction="http://tempuri.org/FinCreationApprovalDomainService/FinCreationApprovalResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FinCreationApprovalDomainService/FinCreationApprovalDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinCreationApproval(System.Collections.Generic.IEnumerable<int> recordIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the single int reply of the batch operation started by
            /// BeginFinCreationApproval.
            /// </summary>
            int EndFinCreationApproval(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinCreationApprovalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/FinCreationApprovalDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FinCreationApprovalDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinCreationApprovalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/FinCreationApprovalDomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FinCreationApprovalDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinCreationApprovalDomainService/GetFinCreationApproval", ReplyAction="http://tempuri.org/FinCreationApprovalDomainService/GetFinCreationApprovalResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FinCreationApprovalDomainService/GetFinCreationApprovalDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinCreationApproval(int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Unlike the invoke operations, the reply is a QueryResult wrapping the entities; the
            /// base loads them into the GetFinCreationApprovals set instead of returning a bare
            /// value.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Todo.Approval.GetFinCreationApproval> EndGetFinCreationApproval(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinCreationApprovalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/FinCreationApprovalDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FinCreationApprovalDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text for BeginGetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinCreationApprovalDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/FinCreationApprovalDomainService/GetMessageByIDWithLcidResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FinCreationApprovalDomainService/GetMessageByIDWithLcidDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text for BeginGetMessageByIDWithLcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinCreationApprovalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/FinCreationApprovalDomainService/GetResourceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FinCreationApprovalDomainService/GetResourceSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting string for BeginGetResourceSetting.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the DomainContext's EntityContainer.
        /// </summary>
        internal sealed class FinCreationApprovalDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Registers the container's single entity set when the context builds the container.
            /// </summary>
            public FinCreationApprovalDomainContextEntityContainer()
            {
                // EntitySetOperations.None permits loading from queries but no client-side add,
                // edit or remove. As a result, this set never holds pending changes to submit.
                this.CreateEntitySet<GetFinCreationApproval>(EntitySetOperations.None);
            }
        }
    }
}
