namespace WorkBook.Server.Services.Setup.Finance {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// Context class for domain service: ARAPGroupDomainService.
    /// </summary>
    public sealed class ARAPGroupDomainContext : DomainContext {
        
        /// <summary>
        /// Create new domain context. Default service uri will use the domain service's Url attribute.
        /// </summary>
        public ARAPGroupDomainContext() : 
                this(new WebDomainClient<IARAPGroupDomainServiceContract>( new Uri("WorkBook-Server-Services-Setup-Finance-ARAPGroupDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Create new domain context.
        /// </summary>
        public ARAPGroupDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IARAPGroupDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Create new domain context.
        /// </summary>
        public ARAPGroupDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ArpAccGrp"/> entities.
        /// </summary>
        public EntitySet<ArpAccGrp> ArpAccGrps {
            get {
                // The same EntitySet instance is returned on every read. Entities from repeated
                // loads accumulate in it and are merged by identity rather than replaced.
                return base.EntityContainer.GetEntitySet<ArpAccGrp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ArpGrp"/> entities.
        /// </summary>
        public EntitySet<ArpGrp> ArpGrps {
            get {
                // Like ArpAccGrps, this set keeps every loaded ArpGrp until the context is cleared
                // or the entities are detached.
                return base.EntityContainer.GetEntitySet<ArpGrp>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="FinAccounting"/> entities.
        /// </summary>
        public EntitySet<FinAccounting> FinAccountings {
            get {
                // Entities in this set are read-only here; changes must be made on the server
                // side.
                return base.EntityContainer.GetEntitySet<FinAccounting>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that loads <see cref="ArpAccGrp"/> entities
        /// based on the GetArpAccGrpByCompIdQuery method.
        /// </summary>
        public EntityQuery<ArpAccGrp> GetArpAccGrpByCompIdQuery(int compId) {
            // The first argument to ValidateMethod must match this public method's own name,
            // including the Query suffix. It resolves the method's validation metadata by
            // reflection, while the name passed to CreateQuery below is the bare service operation
            // name.
            this.ValidateMethod("GetArpAccGrpByCompIdQuery", new Dictionary<string, object>{{"compId", compId}});
            // The two flags mark the query as free of side effects, which allows the HTTP GET that
            // the WebGet contract attribute permits, and as composable. Any LINQ Where, OrderBy,
            // Skip or Take added to the returned query is therefore sent to the server rather than
            // applied after loading.
            return base.CreateQuery<ArpAccGrp>("GetArpAccGrpByCompId", new Dictionary<string, object>{{"compId", compId}}, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that loads <see cref="ArpGrp"/> entities based on
        /// the GetArpGrpByCompIdQuery method.
        /// </summary>
        public EntityQuery<ArpGrp> GetArpGrpByCompIdQuery(int compId) {
            this.ValidateMethod("GetArpGrpByCompIdQuery", new Dictionary<string, object>{{"compId", compId}});
            // compId is the only filter sent to the server. Narrower selections can be composed
            // onto the returned query.
            return base.CreateQuery<ArpGrp>("GetArpGrpByCompId", new Dictionary<string, object>{{"compId", compId}}, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that loads <see cref="FinAccounting"/> entities
        /// based on the GetFinAccountByCompanyIdQuery method.
        /// </summary>
        public EntityQuery<FinAccounting> GetFinAccountByCompanyIdQuery(int compId, int accType) {
            // The dictionary keys must match the parameter names of the contract operation, here
            // compId and accType. Renaming a key makes the server receive a default or missing
            // argument instead of a compile error.
            this.ValidateMethod("GetFinAccountByCompanyIdQuery", new Dictionary<string, object>{{"compId", compId}, {"accType", accType}});
            return base.CreateQuery<FinAccounting>("GetFinAccountByCompanyId", new Dictionary<string, object>{{"compId", compId}, {"accType", accType}}, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            this.ValidateMethod("ConvertTextBytesToUTF8", new Dictionary<string, object>{{"data", data}});
            // Passing true as the side-effect flag makes this invoke go out as a POST. The
            // contract declares no WebGet for it, and the byte array travels in the request body
            // rather than the URL.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), new Dictionary<string, object>{{"data", data}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            this.ValidateMethod("ConvertTextBytesToUTF8", new Dictionary<string, object>{{"data", data}});
            // The non-generic InvokeOperation returns the base type. The cast holds because
            // typeof(byte[]) is passed as the return type, and it must be kept in step with the
            // declared result type.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), new Dictionary<string, object>{{"data", data}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("ConvertTextBytesToUTF8String", new Dictionary<string, object>{{"data", data}});
            // The string result is available only after the operation completes. Reading Value
            // earlier yields no result.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), new Dictionary<string, object>{{"data", data}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            this.ValidateMethod("ConvertTextBytesToUTF8String", new Dictionary<string, object>{{"data", data}});
            // With no callback, completion must be observed through the Completed event or the
            // IsComplete property of the returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), new Dictionary<string, object>{{"data", data}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object>{{"nameOrNumber", nameOrNumber}, {"throwException", throwException}});
            // throwException is only forwarded to the server. How the result differs when it is
            // false is decided by the service, not by this proxy.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), new Dictionary<string, object>{{"nameOrNumber", nameOrNumber}, {"throwException", throwException}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object>{{"nameOrNumber", nameOrNumber}, {"throwException", throwException}});
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), new Dictionary<string, object>{{"nameOrNumber", nameOrNumber}, {"throwException", throwException}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("GetCompanySetting", new Dictionary<string, object>{{"compId", compId}, {"nameOrNumber", nameOrNumber}, {"throwException", throwException}});
            // compId, nameOrNumber and throwException are sent as named values. Their order in the
            // dictionary does not matter, but their names do.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), new Dictionary<string, object>{{"compId", compId}, {"nameOrNumber", nameOrNumber}, {"throwException", throwException}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            this.ValidateMethod("GetCompanySetting", new Dictionary<string, object>{{"compId", compId}, {"nameOrNumber", nameOrNumber}, {"throwException", throwException}});
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), new Dictionary<string, object>{{"compId", compId}, {"nameOrNumber", nameOrNumber}, {"throwException", throwException}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object>{{"messageID", messageID}});
            // Both overloads send the same request. The callback overload only adds a completion
            // delegate and a userState object that is handed back unchanged.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), new Dictionary<string, object>{{"messageID", messageID}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object>{{"messageID", messageID}});
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), new Dictionary<string, object>{{"messageID", messageID}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object>{{"messageID", messageID}, {"lcid", lcid}});
            // lcid is sent as a plain int and is not checked on the client.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object>{{"messageID", messageID}, {"lcid", lcid}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object>{{"messageID", messageID}, {"lcid", lcid}});
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object>{{"messageID", messageID}, {"lcid", lcid}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("GetResourceSetting", new Dictionary<string, object>{{"resourceId", resourceId}, {"settingId", settingId}});
            // resourceId and settingId are passed through unvalidated apart from the
            // ValidateMethod metadata check.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), new Dictionary<string, object>{{"resourceId", resourceId}, {"settingId", settingId}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used
        /// to manage the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            this.ValidateMethod("GetResourceSetting", new Dictionary<string, object>{{"resourceId", resourceId}, {"settingId", settingId}});
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), new Dictionary<string, object>{{"resourceId", resourceId}, {"settingId", settingId}}, true, null, null)));
        }
        
        /// <summary>
        /// Creates and initializes a new <see cref="EntityContainer"/> and its
        /// associated <see cref="EntitySet"/> instances when the container is loaded.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1812", Justification="Instantiated via reflection.")]
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build the container holding the three
            // entity sets. A new set must be registered in ARAPGroupDomainContextEntityContainer,
            // or GetEntitySet fails for that type.
            return new ARAPGroupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Static class containing all entity containers included in the DomainContext.
        /// This class is used by the DomainContext constructor to initialize the
        /// <see cref="EntityContainer"/> defined for that DomainContext.
        /// </summary>
        internal sealed class ARAPGroupDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Each set is created when the container is constructed, and each entity type may be
            /// registered only once per container.
            /// </summary>
            public ARAPGroupDomainContextEntityContainer() {
                // ArpAccGrp and ArpGrp allow every operation, so inserts, edits and deletes
                // tracked here are sent to the server together in one BeginSubmitChanges change
                // set when SubmitChanges is called on this context.
                this.CreateEntitySet<ArpAccGrp>(EntitySetOperations.All);
                this.CreateEntitySet<ArpGrp>(EntitySetOperations.All);
                // FinAccounting is registered with EntitySetOperations.None, so this set is
                // read-only on the client. The entities can be loaded through
                // GetFinAccountByCompanyIdQuery, but adding, editing or removing one here is
                // rejected by the entity set, and such changes never reach SubmitChanges.
                this.CreateEntitySet<FinAccounting>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Defines the service operations and callback operations that can be initiated by the client
        /// for the WorkBook.Server.Services.Setup.Finance.ARAPGroupDomainService systems service.
        /// </summary>
        [ServiceContract()]
        public interface IARAPGroupDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction URIs must be identical to those declared by the
            /// server-side service. The message is dispatched on them, so a change on only one side
            /// makes every call fail.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ARAPGroupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ARAPGroupDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ARAPGroupDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin operation must keep its matching End method with the same stem, because
            /// the asynchronous contract pairs them by name.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ARAPGroupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ARAPGroupDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ARAPGroupDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query be sent as an HTTP GET with compId in the URL. This is
            /// consistent with the side-effect-free flag used in GetArpAccGrpByCompIdQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ARAPGroupDomainService/GetArpAccGrpByCompId", ReplyAction="http://tempuri.org/ARAPGroupDomainService/GetArpAccGrpByCompIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ARAPGroupDomainService/GetArpAccGrpByCompIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetArpAccGrpByCompId(int compId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The query result wraps the entities together with any included associated entities
            /// and the total count. The base context then merges them into the entity sets.
            /// </summary>
            QueryResult<ArpAccGrp> EndGetArpAccGrpByCompId(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ARAPGroupDomainService/GetArpGrpByCompId", ReplyAction="http://tempuri.org/ARAPGroupDomainService/GetArpGrpByCompIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ARAPGroupDomainService/GetArpGrpByCompIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetArpGrpByCompId(int compId, AsyncCallback callback, object asyncState);
            
            QueryResult<ArpGrp> EndGetArpGrpByCompId(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ARAPGroupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ARAPGroupDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ARAPGroupDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ARAPGroupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ARAPGroupDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ARAPGroupDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(IAsyncResult result);
            
            /// <summary>
            /// The query takes two filters and also allows GET, so both compId and accType appear
            /// in the request URL.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ARAPGroupDomainService/GetFinAccountByCompanyId", ReplyAction="http://tempuri.org/ARAPGroupDomainService/GetFinAccountByCompanyIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ARAPGroupDomainService/GetFinAccountByCompanyIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetFinAccountByCompanyId(int compId, int accType, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Loaded FinAccounting entities go into a set that allows no operations, so they can
            /// only be read.
            /// </summary>
            QueryResult<FinAccounting> EndGetFinAccountByCompanyId(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ARAPGroupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ARAPGroupDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ARAPGroupDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ARAPGroupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ARAPGroupDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ARAPGroupDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ARAPGroupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ARAPGroupDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ARAPGroupDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(IAsyncResult result);
            
            /// <summary>
            /// This operation carries all pending changes for the context in one call. The server
            /// returns the processed ChangeSetEntry list, and the client uses it to apply generated
            /// keys and member values back onto its tracked entities.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ARAPGroupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ARAPGroupDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ARAPGroupDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// An exception or fault here fails the whole submit. Entities keep their pending
            /// changes so that the submit can be retried.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
}
