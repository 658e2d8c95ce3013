/*
 * Provides the client-side access point to the list manager domain service. It is a DomainContext
 * that keeps a local cache of Company, EnumValue, Message, SystemSetting and UserSetting entities
 * and builds the requests that reach the service. Query factory methods return EntityQuery objects
 * that a caller passes to the base Load method, and the loaded entities are merged into the sets
 * exposed as properties. Invoke methods send a single call and return an InvokeOperation whose
 * Value is filled when the reply arrives. Requests go through the DomainClient given at
 * construction, which maps operation names onto the nested contract's Begin/End pairs. The nested
 * container decides which sets accept local changes, and only UserSetting entries can be added,
 * edited or removed and then sent through SubmitChanges.
 */
namespace WorkBook.Server.Services.ListManager {
    
    
    /// <summary>
    /// Holds no fields of its own: loaded entities and pending changes live in the base class's
    /// container, so entities are shared only among calls made on the same instance.
    /// </summary>
    public sealed class ListManagerDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        /// <summary>
        /// Uses a relative service path. The WebDomainClient is typed on the nested contract
        /// interface, so each named operation can be turned into the matching Begin/End call, and
        /// the client is then handed to the DomainClient constructor below.
        /// </summary>
        public ListManagerDomainContext() : 
                this(((System.ServiceModel.DomainServices.Client.DomainClient)(new System.ServiceModel.DomainServices.Client.WebDomainClient<ListManagerDomainContext.IListManagerDomainServiceContract>(new System.Uri("WorkBook-Server-Services-ListManager-ListManagerDomainService.svc", System.UriKind.Relative))))) {
        }
        
        /// <summary>
        /// Same wiring with a caller-chosen address; the URI is passed unchanged to WebDomainClient
        /// instead of the fixed relative path.
        /// </summary>
        public ListManagerDomainContext(System.Uri serviceUri) : 
                this(((System.ServiceModel.DomainServices.Client.DomainClient)(new System.ServiceModel.DomainServices.Client.WebDomainClient<ListManagerDomainContext.IListManagerDomainServiceContract>(serviceUri)))) {
        }
        
        /// <summary>
        /// Every constructor ends here. Any DomainClient can be supplied, as long as it understands
        /// the operation names used by the query and invoke methods in this class.
        /// </summary>
        public ListManagerDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Each set property looks up the set registered by the nested container's constructor. A
        /// new entity type therefore needs both a property here and a CreateEntitySet call there,
        /// or the lookup has no set to return.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Company> Companies {
            get {
                return base.EntityContainer.GetEntitySet<Company>();
            }
        }
        
        public System.ServiceModel.DomainServices.Client.EntitySet<EnumValue> EnumValues {
            get {
                return base.EntityContainer.GetEntitySet<EnumValue>();
            }
        }
        
        /// <summary>
        /// Message is registered with no operations, so messages loaded here can be read and
        /// queried locally, but adding, removing or editing them on this set is rejected.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Message> Messages {
            get {
                return base.EntityContainer.GetEntitySet<Message>();
            }
        }
        
        public System.ServiceModel.DomainServices.Client.EntitySet<SystemSetting> SystemSettings {
            get {
                return base.EntityContainer.GetEntitySet<SystemSetting>();
            }
        }
        
        /// <summary>
        /// This is the only set created with Add, Edit and Remove allowed, so its pending changes
        /// are the ones the base SubmitChanges can send; entities are keyed by Name through
        /// UserSetting.GetIdentity.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<UserSetting> UserSettings {
            get {
                return base.EntityContainer.GetEntitySet<UserSetting>();
            }
        }
        
        /// <summary>
        /// Builds the query but does not run it; the caller passes it to Load to fetch. The
        /// CreateQuery arguments are the server operation name, no parameters, hasSideEffects false
        /// (matching the WebGet attribute on BeginGetCompanies) and isComposable true. Being
        /// composable lets a caller append LINQ Where, OrderBy, Skip or Take clauses, which are
        /// sent with the request and applied by the service.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Company> GetCompaniesQuery() {
            // ValidateMethod takes this client method's name, while CreateQuery below takes the
            // server operation name without the Query suffix. That second name must match
            // BeginGetCompanies in the contract, or the request has no operation to dispatch to.
            this.ValidateMethod("GetCompaniesQuery", null);
            return base.CreateQuery<Company>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Same pattern as GetCompaniesQuery. EnumValues, Messages and SystemSettings loaded this
        /// way can only be read locally, because their sets allow no operations.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EnumValue> GetEnumValuesQuery() {
            this.ValidateMethod("GetEnumValuesQuery", null);
            return base.CreateQuery<EnumValue>("GetEnumValues", null, false, true);
        }
        
        public System.ServiceModel.DomainServices.Client.EntityQuery<Message> GetMessagesQuery() {
            this.ValidateMethod("GetMessagesQuery", null);
            return base.CreateQuery<Message>("GetMessages", null, false, true);
        }
        
        public System.ServiceModel.DomainServices.Client.EntityQuery<SystemSetting> GetSystemSettingsQuery() {
            this.ValidateMethod("GetSystemSettingsQuery", null);
            return base.CreateQuery<SystemSetting>("GetSystemSettings", null, false, true);
        }
        
        /// <summary>
        /// UserSetting results land in the one editable set, so entities loaded from this query can
        /// be changed and later submitted.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<UserSetting> GetUserSettingsQuery() {
            this.ValidateMethod("GetUserSettingsQuery", null);
            return base.CreateQuery<UserSetting>("GetUserSettings", null, false, true);
        }
        
        /// <summary>
        /// Callback overload: the callback runs when the operation completes, whether it succeeds
        /// or fails, and userState comes back on the operation so one handler can serve several
        /// calls. The byte array is sent as is under the data key, and no conversion happens on the
        /// client.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The dictionary key is the parameter name the server side receives, so it must match
            // that name exactly.
            parameters.Add("data", data);
            // Validation runs before the request is built, so arguments that fail the method's
            // validation rules stop here and never reach the service.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true, so unlike the queries this call is not sent as a GET. The
            // contract gives it no WebGet attribute either. The declared return type lets the
            // reply be read back as byte[].
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Sends the same request as the callback overload but with no callback or user state;
        /// completion is observed through the returned operation itself.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Same request shape as ConvertTextBytesToUTF8, but the reply is declared as string, so
        /// the result arrives as text rather than bytes.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Both arguments travel to the server, and throwException is only passed along, so
        /// whatever it changes happens there. A server error comes back as the DomainServiceFault
        /// declared in the contract and surfaces on the returned operation's Error, not as an
        /// exception at this call.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds compId ahead of the same two arguments as GetBasicSetting. The int is sent
        /// unchanged, with no range check on the client.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Fetches the text for one message id through a single call. The result is only the
        /// returned string: no Message entity is loaded into the Messages set.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Like GetMessageByID, plus an lcid value passed unchanged to the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Both ids are sent as plain ints; nothing on the client links them to loaded entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The DomainContext base calls this to obtain its container. Returning a new instance
        /// gives each context its own cache of entities and pending changes.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            return new ListManagerDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Registers one set per entity type and fixes, per type, which local changes the set
        /// allows.
        /// </summary>
        internal sealed class ListManagerDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {
            public ListManagerDomainContextEntityContainer() {
                // None makes the set read-only: entities arrive only through loads, and adding,
                // removing or editing them locally is rejected.
                this.CreateEntitySet<Company>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<EnumValue>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Message>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<SystemSetting>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // The flags are combined with a bitwise OR. Dropping any one of them would make
                // that kind of UserSetting change fail locally, even though the contract still
                // offers SubmitChanges.
                this.CreateEntitySet<UserSetting>(((System.ServiceModel.DomainServices.Client.EntitySetOperations)((System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove))));
            }
        }
        
        /// <summary>
        /// Describes the service as WCF asynchronous Begin/End pairs. The string operation names
        /// used in CreateQuery and InvokeOperation resolve to these method names, so renaming
        /// either side breaks the call.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IListManagerDomainServiceContract {
            
            /// <summary>
            /// AsyncPattern=true tells WCF that each Begin and End pair forms one operation. The
            /// fault contract lets a server-side DomainServiceFault arrive as a typed fault rather
            /// than a generic communication error.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ListManagerDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/ConvertTextBytesToUTF8DomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End methods of invoke operations return the bare value, which becomes the
            /// InvokeOperation's Value.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ListManagerDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/ConvertTextBytesToUTF8StringDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ListManagerDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Query operations carry WebGet and end in a QueryResult&lt;T&gt;, which holds the
            /// entities that Load merges into the matching set.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/GetCompanies", ReplyAction="http://tempuri.org/ListManagerDomainService/GetCompaniesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/GetCompaniesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Company> EndGetCompanies(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ListManagerDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/GetEnumValues", ReplyAction="http://tempuri.org/ListManagerDomainService/GetEnumValuesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/GetEnumValuesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEnumValues(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<EnumValue> EndGetEnumValues(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ListManagerDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ListManagerDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/GetMessages", ReplyAction="http://tempuri.org/ListManagerDomainService/GetMessagesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/GetMessagesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetMessages(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Message> EndGetMessages(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ListManagerDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/GetResourceSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/GetSystemSettings", ReplyAction="http://tempuri.org/ListManagerDomainService/GetSystemSettingsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/GetSystemSettingsDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSystemSettings(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SystemSetting> EndGetSystemSettings(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/GetUserSettings", ReplyAction="http://tempuri.org/ListManagerDomainService/GetUserSettingsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/GetUserSettingsDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUserSettings(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<UserSetting> EndGetUserSettings(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no WebGet. It takes the change set entries the base class builds
            /// from pending Add, Edit and Remove changes, and with this container only UserSetting
            /// entries can appear in them.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListManagerDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ListManagerDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ListManagerDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's outcome for each submitted change, which the
            /// base class applies back to the tracked entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
