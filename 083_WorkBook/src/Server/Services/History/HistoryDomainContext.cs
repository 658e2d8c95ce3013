/*
 * Gives client code a typed gateway to one remote domain service that stores AppHistory records
 * and answers several lookup calls. The two query methods build requests whose loaded results are
 * merged into an AppHistory entity set held by a private entity container. Local edits to that set
 * go back through the SubmitChanges pair of the contract. Every other public method packs its
 * arguments into a name-to-value dictionary, checks them with ValidateMethod, then starts an
 * asynchronous invoke whose result arrives later on the returned operation. The nested contract
 * interface, handed to the web domain client by the constructors, describes each server operation
 * as a Begin/End pair.
 */
#pragma warning disable 1591


namespace WorkBook.Server.Services.History
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'HistoryDomainContext' DomainContext.
    /// </summary>
    public sealed class HistoryDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryDomainContext"/> class.
        /// </summary>
        public HistoryDomainContext() : 
                this(new WebDomainClient<HistoryDomainContext.IHistoryDomainServiceContract>(new System.Uri("WorkBook-Server-Services-History-HistoryDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryDomainContext"/> class.
        /// </summary>
        public HistoryDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<HistoryDomainContext.IHistoryDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HistoryDomainContext"/> class.
        /// </summary>
        public HistoryDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
#pragma warning restore 1591

        /// <summary>
        /// Gets the set of <see cref="AppHistory"/> entities that can be returned from or saved to the backing store.
        /// </summary>
        public EntitySet<AppHistory> AppHistories
        {
            get
            {
                // The set is fetched from the container made by CreateEntityContainer, so each
                // read returns the same instance that Load merges query results into and that
                // SubmitChanges scans for pending changes.
                return base.EntityContainer.GetEntitySet<AppHistory>();
            }
        }
        
        /// <summary>
        /// Create a new instance of the <see cref="GetAppHistoriesQuery"/> query.
        /// </summary>
        public EntityQuery<AppHistory> GetAppHistoriesQuery()
        {
            // Null stands for an empty argument list; the method name is given so the validation
            // step can find this method and check its parameters.
            this.ValidateMethod("GetAppHistoriesQuery", null);
            // The name must match the server query behind BeginGetAppHistories. The first flag
            // says the query has no side effects, in line with the WebGet attribute on that
            // contract method. The second makes it composable, so callers may add Where, OrderBy,
            // Skip or Take before passing it to Load. Nothing is sent until Load is called.
            return this.CreateQuery<AppHistory>("GetAppHistories", null, false, true);
        }
        
        /// <summary>
        /// Create a new instance of the <see cref="GetAppHistoriesByBookIdQuery"/> query.
        /// </summary>
        public EntityQuery<AppHistory> GetAppHistoriesByBookIdQuery(int bookId)
        {
            // Keys are matched by name to the server method's parameters, so "bookId" must equal
            // the parameter name in BeginGetAppHistoriesByBookId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("bookId", bookId);
            // Validation runs before the query object exists, so an argument that fails validation
            // throws here rather than later during Load.
            this.ValidateMethod("GetAppHistoriesByBookIdQuery", parameters);
            // Example: loading GetAppHistoriesByBookIdQuery(42) asks the server only for records
            // tied to book 42. Those records are merged into AppHistories beside any already
            // loaded, and the query stays composable like the unfiltered one.
            return this.CreateQuery<AppHistory>("GetAppHistoriesByBookId", parameters, false, true);
        }
        
        /// <summary>
        /// Each server operation has two overloads. In this one the callback receives the finished
        /// operation, with userState returned on it so the caller can tell concurrent calls apart.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation happens before any request is built, so invalid arguments raise an
            // exception synchronously instead of arriving as an error on the operation.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true flag marks the call as having side effects, unlike the queries above. The
            // type argument tells the base class what the reply deserializes to, and it must agree
            // with EndConvertTextBytesToUTF8.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// With no callback, the caller must watch the returned operation's Completed event or
        /// check IsComplete. Value is meaningful only once the call has finished without an error.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Null callback and state mean nothing is invoked on completion. The cast relies on
            // the base method building an operation typed by the return type given, here byte[].
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Same flow as the byte-array pair above. The reply comes back as text, so the declared
        /// return type is string in both the invoke call and the contract.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The operation name, result type and flags here must stay in step with
            // BeginConvertTextBytesToUTF8String and its End method.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same cast pattern as the other callback-free overloads: it holds only while string
            // is the type passed to the base method.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Both arguments are sent to the server as given. The client never reads throwException
        /// itself, so what it changes depends on the server method.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Both dictionary entries must exist before validation, because the check compares the
            // supplied values with the method's full parameter list.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetBasicSetting; read the returned operation's Value after
        /// completion.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Adds compId ahead of the same pair GetBasicSetting takes. All three keys must match the
        /// server parameter names, because values are matched by name, not by order.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetCompanySetting; errors surface through the returned
        /// operation's Error rather than as an exception here, except for validation failures.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Single-argument lookup; the integer goes to the server unchanged and the text reply is
        /// exposed as the operation's Value.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetMessageByID, following the same validate-then-invoke order.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Like GetMessageByID but with an lcid value sent alongside; the pair is validated
        /// together before the request starts.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetMessageByIDWithLcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Sends two integers under the keys resourceId and settingId and expects a string back.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetResourceSetting; the cast holds because string is the
        /// return type passed to the base method.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

#pragma warning disable 1591
        
        /// <summary>
        /// Creates a new instance of the <see cref="HistoryDomainContextEntityContainer"/> entity container.
        /// </summary>
        /// <returns>The new entity container instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base context calls this when it needs its container. Without the AppHistory set
            // registered by this container, the AppHistories property and any load of AppHistory
            // results would fail.
            return new HistoryDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the typed client ServiceContract for the 'HistoryDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IHistoryDomainServiceContract
        {
            
            /// <summary>
            /// AsyncPattern pairs each Begin method with its End method as one service operation.
            /// The fault contract lets a DomainServiceFault from the server be read as a typed
            /// fault and reported on the client operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HistoryDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/HistoryDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HistoryDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its return type must match the type passed in the ConvertTextBytesToUTF8 invoke
            /// calls, or the result cannot be read back.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HistoryDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/HistoryDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HistoryDomainService/ConvertTextBytesToUTF8StringDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Only the query operations carry WebGet, which fits their being created without side
            /// effects.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HistoryDomainService/GetAppHistories", ReplyAction="http://tempuri.org/HistoryDomainService/GetAppHistoriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HistoryDomainService/GetAppHistoriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAppHistories(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The query reply is a QueryResult wrapping the AppHistory entities, which the base
            /// context merges into the entity set.
            /// </summary>
            QueryResult<AppHistory> EndGetAppHistories(System.IAsyncResult result);
            
            /// <summary>
            /// The bookId parameter name must equal the dictionary key used in
            /// GetAppHistoriesByBookIdQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HistoryDomainService/GetAppHistoriesByBookId", ReplyAction="http://tempuri.org/HistoryDomainService/GetAppHistoriesByBookIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HistoryDomainService/GetAppHistoriesByBookIdDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAppHistoriesByBookId(int bookId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<AppHistory> EndGetAppHistoriesByBookId(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter names and order here define the request the GetBasicSetting overloads
            /// produce.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HistoryDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/HistoryDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HistoryDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the same three values as the GetCompanySetting overloads.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HistoryDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/HistoryDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HistoryDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Backs both GetMessageByID overloads.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HistoryDomainService/GetMessageByID", ReplyAction="http://tempuri.org/HistoryDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HistoryDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Backs both GetMessageByIDWithLcid overloads.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HistoryDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/HistoryDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HistoryDomainService/GetMessageByIDWithLcidDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Backs both GetResourceSetting overloads.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HistoryDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/HistoryDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HistoryDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// No public method here calls this pair. The base context's SubmitChanges sends the
            /// added, modified and removed AppHistory entities as ChangeSetEntry items.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/HistoryDomainService/SubmitChanges", ReplyAction="http://tempuri.org/HistoryDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/HistoryDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's per-entity results, which the base context
            /// applies back to the local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The entity container of the <see cref="HistoryDomainContext"/>.
        /// </summary>
        internal sealed class HistoryDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Runs once per context, when the base class asks for its container.
            /// </summary>
            public HistoryDomainContextEntityContainer()
            {
                // EntitySetOperations.All allows Add, edit and Remove on AppHistories. With fewer
                // flags, the disallowed operations on the set would throw on the client.
                this.CreateEntitySet<AppHistory>(EntitySetOperations.All);
            }
        }
    }
}
#pragma warning restore 1591
