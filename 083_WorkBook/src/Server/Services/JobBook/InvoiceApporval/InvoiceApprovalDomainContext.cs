#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.InvoiceApporval {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'InvoiceApprovalDomainContext' DomainContext.
    /// </summary>
    public sealed class InvoiceApprovalDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceApprovalDomainContext"/> class.
        /// </summary>
        public InvoiceApprovalDomainContext() : 
                this(new WebDomainClient<InvoiceApprovalDomainContext.IInvoiceApprovalDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-InvoiceApporval-InvoiceApprovalDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceApprovalDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        public InvoiceApprovalDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<InvoiceApprovalDomainContext.IInvoiceApprovalDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceApprovalDomainContext"/> class with the
        /// specified domain client.
        /// </summary>
        public InvoiceApprovalDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ApproverList"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<ApproverList> ApproverLists {
            get {
                // GetEntitySet returns the container's single set for the type, so every read of
                // this property sees the same accumulating collection. Loads add to it rather than
                // replacing it unless a LoadBehavior says otherwise.
                return base.EntityContainer.GetEntitySet<ApproverList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that can be queried using
        /// the current DomainContext.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                // This is the same single set as above; edits made here stay pending until
                // SubmitChanges.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ApproverList}"/> to query <see cref="ApproverList"/> entities.
        /// </summary>
        public EntityQuery<ApproverList> GetApproverListQuery(int recId) {
            // A new dictionary is built on every call, so a returned query or operation never
            // shares parameter state with another call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Dictionary keys are matched to the server operation's parameters by name. A key that
            // differs from the server parameter name, including in case, leaves that parameter
            // unbound on the server.
            parameters.Add("recId", recId);
            // ValidateMethod checks the arguments against any validation attributes declared for
            // this method and throws before a request is sent. The name passed must be this client
            // method's own name, GetApproverListQuery, not the server operation name used on the
            // next line.
            this.ValidateMethod("GetApproverListQuery", parameters);
            // The last two arguments mark the query as free of side effects and as composable.
            // Free of side effects lets it travel as an HTTP GET, which matches the WebGet
            // attribute on BeginGetApproverList. Composable lets callers append Where, OrderBy,
            // Skip or Take, which are applied on the server. Turning off the side-effect flag's
            // pairing with WebGet breaks the request.
            return base.CreateQuery<ApproverList>("GetApproverList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public EntityQuery<Ress> GetRessesQuery() {
            this.ValidateMethod("GetRessesQuery", null);
            // The query takes no arguments, so null is passed for the parameters both to
            // validation and to the query. The same flag pair as GetApproverListQuery applies,
            // matching the WebGet attribute on BeginGetResses.
            return base.CreateQuery<Ress>("GetResses", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional user-defined state object to pass to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation&lt;byte[]&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<System.Byte[]>> callback, object userState) {
            // The byte array is handed over as is; a null array is forwarded without a local
            // check.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the invoke as having side effects, so it is sent as an HTTP
            // POST. The byte array travels in the request body rather than the URL. The callback
            // runs when the operation completes, including on failure, so it must check HasError
            // and call MarkErrorAsHandled, or the error is rethrown.
            return this.InvokeOperation<System.Byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;byte[]&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation overload returns the base type, so the result is
            // cast. No callback is given, so callers must subscribe to Completed or bind to the
            // returned operation to read Value.
            return ((InvokeOperation<System.Byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional user-defined state object to pass to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation&lt;string&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;string&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional user-defined state object to pass to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation&lt;string&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded to the server; what the server does when the
            // setting is absent is decided there. A server exception reaches this client as a
            // DomainServiceFault on the returned operation, not as a thrown exception.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Every invoke operation here is sent with the side-effect flag set, including plain
            // reads of settings. That keeps them as POST requests, matching the contract, which
            // gives these operations no WebGet attribute.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;string&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional user-defined state object to pass to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation&lt;string&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Parameters are added in the same order as the server signature. Binding is by key,
            // so the order is not what makes binding work, but the keys must stay exactly compId,
            // nameOrNumber and throwException.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;string&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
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
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional user-defined state object to pass to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation&lt;string&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;string&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <param name="lcid">The value for the lcid parameter.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional user-defined state object to pass to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation&lt;string&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed through unchanged; the client does not check that it is a valid
            // locale identifier.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <param name="lcid">The value for the lcid parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;string&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter.</param>
        /// <param name="settingId">The value for the settingId parameter.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional user-defined state object to pass to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation&lt;string&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter.</param>
        /// <param name="settingId">The value for the settingId parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;string&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobInvoiceApproverAdd operation.
        /// </summary>
        /// <param name="invoiceId">The value for the invoiceId parameter.</param>
        /// <param name="resId">The value for the resId parameter.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional user-defined state object to pass to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation&lt;int&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<int> JobInvoiceApproverAdd(int invoiceId, int resId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("resId", resId);
            this.ValidateMethod("JobInvoiceApproverAdd", parameters);
            // The int result is whatever the server operation returns; this proxy does not
            // interpret it. Nothing local changes, so cached ApproverList entities stay stale
            // until the list is queried again.
            return this.InvokeOperation<int>("JobInvoiceApproverAdd", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobInvoiceApproverAdd operation.
        /// </summary>
        /// <param name="invoiceId">The value for the invoiceId parameter.</param>
        /// <param name="resId">The value for the resId parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;int&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<int> JobInvoiceApproverAdd(int invoiceId, int resId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("resId", resId);
            this.ValidateMethod("JobInvoiceApproverAdd", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobInvoiceApproverAdd", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobInvoiceApproverRemove operation.
        /// </summary>
        /// <param name="invoiceId">The value for the invoiceId parameter.</param>
        /// <param name="resId">The value for the resId parameter.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional user-defined state object to pass to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation&lt;int&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<int> JobInvoiceApproverRemove(int invoiceId, int resId, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("resId", resId);
            this.ValidateMethod("JobInvoiceApproverRemove", parameters);
            // Like the add operation, this changes nothing in the local entity sets. Reload
            // GetApproverListQuery afterwards to see the removal.
            return this.InvokeOperation<int>("JobInvoiceApproverRemove", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobInvoiceApproverRemove operation.
        /// </summary>
        /// <param name="invoiceId">The value for the invoiceId parameter.</param>
        /// <param name="resId">The value for the resId parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;int&gt;"/> that can be used to get information about the operation as well as the results.</returns>
        public InvokeOperation<int> JobInvoiceApproverRemove(int invoiceId, int resId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("resId", resId);
            this.ValidateMethod("JobInvoiceApproverRemove", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobInvoiceApproverRemove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> used by this
        /// <see cref="DomainContext"/> to manage its entities.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once and keeps the container, so all entity sets
            // share one identity cache. Loading the same entity twice merges it into the existing
            // instance instead of duplicating it.
            return new InvoiceApprovalDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the client-side <see cref="EntityContainer"/> used by the
        /// <see cref="InvoiceApprovalDomainContext"/> <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class InvoiceApprovalDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Each entity type must be registered here before the context can hold it. A type that
            /// is missing makes GetEntitySet and every query for that type fail at run time.
            /// </summary>
            public InvoiceApprovalDomainContextEntityContainer() {
                // ApproverList is registered with EntitySetOperations.None, so the set is
                // read-only on the client. Entities loaded through GetApproverListQuery can be
                // shown and queried, but adding, editing or removing one makes the set throw. To
                // change who approves an invoice, call JobInvoiceApproverAdd or
                // JobInvoiceApproverRemove and reload the query, rather than editing this set.
                this.CreateEntitySet<ApproverList>(EntitySetOperations.None);
                // Ress is registered with EntitySetOperations.All, so Ress entities can be added,
                // edited and removed locally. Those changes are held until SubmitChanges sends
                // them through the BeginSubmitChanges contract operation. Narrowing this flag
                // makes any code that edits Ress entities throw at the point of the edit.
                this.CreateEntitySet<Ress>(EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// Contract for the service operations exposed by the InvoiceApprovalDomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IInvoiceApprovalDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction URIs must equal those the server publishes for the
            /// operation, or the message is rejected. The tempuri namespace is the WCF default and
            /// is part of the contract, not an address that is contacted.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceApprovalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/InvoiceApprovalDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InvoiceApprovalDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin method must have a matching End method with the operation's return type,
            /// as required by the WCF asynchronous pattern. Silverlight only supports asynchronous
            /// calls.
            /// </summary>
            System.Byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceApprovalDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/InvoiceApprovalDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InvoiceApprovalDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceApprovalDomainService/GetApproverList", ReplyAction="http://tempuri.org/InvoiceApprovalDomainService/GetApproverListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InvoiceApprovalDomainService/GetApproverListDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetApproverList(int recId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the returned entities and, for paged queries, a total count. The
            /// framework unwraps it into the ApproverLists set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ApproverList> EndGetApproverList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceApprovalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/InvoiceApprovalDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InvoiceApprovalDomainService/GetBasicSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceApprovalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/InvoiceApprovalDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InvoiceApprovalDomainService/GetCompanySettingDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceApprovalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/InvoiceApprovalDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InvoiceApprovalDomainService/GetMessageByIDDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceApprovalDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/InvoiceApprovalDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InvoiceApprovalDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceApprovalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/InvoiceApprovalDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InvoiceApprovalDomainService/GetResourceSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceApprovalDomainService/GetResses", ReplyAction="http://tempuri.org/InvoiceApprovalDomainService/GetRessesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InvoiceApprovalDomainService/GetRessesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResses(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResses(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceApprovalDomainService/JobInvoiceApproverAdd", ReplyAction="http://tempuri.org/InvoiceApprovalDomainService/JobInvoiceApproverAddResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InvoiceApprovalDomainService/JobInvoiceApproverAddDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvoiceApproverAdd(int invoiceId, int resId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int return type must match the server operation, or deserialising the reply
            /// fails.
            /// </summary>
            int EndJobInvoiceApproverAdd(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceApprovalDomainService/JobInvoiceApproverRemove", ReplyAction="http://tempuri.org/InvoiceApprovalDomainService/JobInvoiceApproverRemoveRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InvoiceApprovalDomainService/JobInvoiceApproverRemoveD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobInvoiceApproverRemove(int invoiceId, int resId, System.AsyncCallback callback, object asyncState);
            
            int EndJobInvoiceApproverRemove(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges is used by DomainContext.SubmitChanges to send pending Ress changes;
            /// application code does not call it directly.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/InvoiceApprovalDomainService/SubmitChanges", ReplyAction="http://tempuri.org/InvoiceApprovalDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/InvoiceApprovalDomainService/SubmitChangesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry server-generated values and validation errors for each
            /// submitted entity. The framework merges them back into the local Ress entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}

#pragma warning restore 1591
