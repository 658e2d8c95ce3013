/*
 * Acts as a client-side proxy for a remote domain service. It holds one locally cached set of
 * ClientList entities, a composable query that loads that set, and several invoke operations that
 * return a byte array or a string. Each invoke method packs its arguments into a dictionary keyed
 * by parameter name, checks them with ValidateMethod, and then passes them to the base
 * InvokeOperation. The base sends the call through the DomainClient chosen by the constructor. The
 * nested contract interface declares the Begin/End message pairs that the DomainClient uses on the
 * wire, including SubmitChanges, which carries local edits made to the ClientList set back to the
 * server.
 */
namespace WorkBook.Server.Services {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using WorkBook.Server.Services.SetupPersonal;
    
    
    /// <summary>
    /// Provides access to the generated members of the SetupPersonalDomainService domain service.
    /// </summary>
    public sealed class SetupPersonalDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SetupPersonalDomainContext"/> class.
        /// </summary>
        public SetupPersonalDomainContext() : 
                this(new WebDomainClient<ISetupPersonalDomainServiceContract>(new System.Uri("WorkBook-Server-Services-SetupPersonalDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SetupPersonalDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public SetupPersonalDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ISetupPersonalDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SetupPersonalDomainContext"/> class with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance used to communicate with the <see cref="DomainService"/> service.</param>
        public SetupPersonalDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        #region Entity Set properties
        
        /// <summary>
        /// Gets the set of <see cref="ClientList"/> entity instances within this context.
        /// </summary>
        public EntitySet<ClientList> ClientLists {
            get {
                // The base class obtains the container from CreateEntityContainer, so the set
                // exists only because the nested container registers ClientList; a type it does
                // not register has no set to return here.
                return this.EntityContainer.GetEntitySet<ClientList>();
            }
        }
        #endregion
        #region Query methods
        
        /// <summary>
        /// Creates new <see cref="EntityQuery{TEntity}"/> based on the "GetClientLists" query.
        /// </summary>
        public EntityQuery<ClientList> GetClientListsQuery() {
            // A null dictionary tells the validator that this query takes no parameters, so only
            // the method-level rules are checked.
            this.ValidateMethod("GetClientListsQuery", null);
            // The two flags mark the query as free of side effects and composable. The caller can
            // add Where, OrderBy, Skip or Take to the returned query before loading it, and those
            // clauses travel to the server with the request. This matches the WebGet attribute on
            // BeginGetClientLists in the contract.
            return base.CreateQuery<ClientList>("GetClientLists", null, false, true);
        }
        #endregion
        #region Invoke operations
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{Byte}"/> instance used to invoke the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The dictionary keys must match the server method's parameter names exactly, because
            // the parameters are bound by name when the request is built.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            // Validation runs before any request is sent, so invalid arguments fail here at the
            // call site instead of in a round trip.
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // The fourth argument marks the operation as having side effects, so it is sent as a
            // posted request rather than a cacheable GET. The callback runs when the operation
            // completes, with userState passed through unchanged for the caller's own bookkeeping.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{Byte}"/> instance used to invoke the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload takes no callback. The caller either watches the returned operation's
            // Completed event or reads its Value after completion.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // The non-generic InvokeOperation returns the base operation type, so the result is
            // cast to InvokeOperation of byte array. The cast succeeds because the return type
            // passed in is byte array.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{String}"/> instance used to invoke the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // This method takes the same input as ConvertTextBytesToUTF8 but declares a string
            // return type, so the server's reply is read as text rather than as bytes.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            // The return type passed in must agree with the generic argument, or the completed
            // operation's Value cannot be typed correctly.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{String}"/> instance used to invoke the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            // Both arguments after the true flag are null, so nothing runs on completion unless
            // the caller subscribes to the returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{String}"/> instance used to invoke the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // This operation takes two parameters, so the dictionary holds two entries in the
            // order they are declared.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            // throwException is only passed along to the server; this client does not interpret
            // it. A server-side exception reaches the client as the operation's Error.
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            // The string result is available only after completion, either in the callback or on
            // the returned operation's Value.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{String}"/> instance used to invoke the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            // The cast mirrors the other no-callback overloads: the base call returns the untyped
            // operation, and string is the declared return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{String}"/> instance used to invoke the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // For example, GetCompanySetting(5, "X", true) builds the entries compId 5,
            // nameOrNumber "X" and throwException true, and they are sent under those names.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            // The validator sees all three entries, so any validation attribute on any of the
            // server parameters is enforced here.
            this.ValidateMethod("GetCompanySetting", paramList);
            // compId is the only thing that sets this call apart from GetBasicSetting; both pass
            // the same nameOrNumber and throwException pair.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{String}"/> instance used to invoke the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            // As in the other overloads, no callback is attached, so completion must be observed
            // through the returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{String}"/> instance used to invoke the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // An int messageID is boxed into the object-valued dictionary and serialized as a
            // number.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            // The operation is sent with the side-effects flag set, like every invoke method here.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{String}"/> instance used to invoke the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{String}"/> instance used to invoke the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid is passed as a plain int. This client does not check it against known cultures,
            // so any range rule comes only from ValidateMethod or the server.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            // The reply is a single string for this message id and lcid pair.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{String}"/> instance used to invoke the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            // Same request as the callback overload, but returned uncast from the base until the
            // explicit conversion to the string-typed operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{String}"/> instance used to invoke the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Both identifiers are ints and are sent under their parameter names.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            // The reply is the setting's value as a string; callers convert it to any other type
            // themselves.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Returns the <see cref="InvokeOperation{String}"/> instance used to invoke the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            // Like every no-callback overload, this one forwards null for both the callback and
            // userState.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramList, true, null, null)));
        }
        #endregion

        #region DomainContext implementation
        /// <summary>
        /// The base class calls this to obtain the container that backs every entity set; the
        /// EntitySet property and query loading both depend on it.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // A new nested container is returned, which registers the ClientList set in its own
            // constructor.
            return new SetupPersonalDomainContextEntityContainer();
        }
        
        /// <summary>
        /// EntityContainer implementation representing the domain service.
        /// </summary>
        internal sealed class SetupPersonalDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registering the set in the constructor means it exists before any query result or
            /// change set needs it.
            /// </summary>
            public SetupPersonalDomainContextEntityContainer() {
                // Edit alone allows existing ClientList entities to be modified but not added or
                // removed through the set, so SubmitChanges can only carry updates for this type.
                this.CreateEntitySet<ClientList>(EntitySetOperations.Edit);
            }
        }
        #endregion

        #region Service contract
        /// <summary>
        /// Service contract implemented by the remote DomainService for use by the client when making communication requests to the server.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISetupPersonalDomainServiceContract {
            
            /// <summary>
            /// The fault contract lets a DomainServiceFault thrown by the server be read as a typed
            /// fault, which surfaces as the operation's Error instead of a bare communication
            /// failure.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupPersonalDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupPersonalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SetupPersonalDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Under the asynchronous pattern, this End method is paired with its Begin method by
            /// name and needs no attributes of its own; it yields the byte array the server
            /// returned.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Each fault action is the operation's action with a fault suffix, so every operation
            /// has its own fault message.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupPersonalDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupPersonalDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SetupPersonalDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This End method returns the string carried by the matching response message.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// The Begin signature lists the same parameters, in the same order, as the dictionary
            /// built in GetBasicSetting, followed by the callback and state that the asynchronous
            /// pattern requires.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupPersonalDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupPersonalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SetupPersonalDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string result of GetBasicSetting is read from the completed call here.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query be sent as an HTTP GET, which matches the false side-effects
            /// flag passed by GetClientListsQuery. It is the only operation in the contract marked
            /// this way.
            /// </summary>
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupPersonalDomainService/GetClientListsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupPersonalDomainService/GetClientLists", ReplyAction="http://tempuri.org/SetupPersonalDomainService/GetClientListsResponse")]
            System.IAsyncResult BeginGetClientLists(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult wraps the returned ClientList entities, which the base class then merges
            /// into the ClientLists set.
            /// </summary>
            QueryResult<ClientList> EndGetClientLists(System.IAsyncResult result);
            
            /// <summary>
            /// The three data parameters match the dictionary keys built in GetCompanySetting.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupPersonalDomainService/GetCompanySettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupPersonalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SetupPersonalDomainService/GetCompanySettingResponse" +
                "")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string result of GetCompanySetting is read from the completed call here.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// The single int parameter matches the one dictionary entry in GetMessageByID.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupPersonalDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupPersonalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SetupPersonalDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The message text for the requested id is returned here.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// The message id and lcid parameters appear in the same order as the entries added in
            /// GetMessageByIDWithLcid.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupPersonalDomainService/GetMessageByIDWithLcidDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupPersonalDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SetupPersonalDomainService/GetMessageByIDWithLcidResponse" +
                "")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string result of GetMessageByIDWithLcid is read from the completed call here.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// The resource and setting identifiers appear in the same order as the entries built
            /// in GetResourceSetting.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupPersonalDomainService/GetResourceSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupPersonalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SetupPersonalDomainService/GetResourceSettingResponse" +
                "")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The setting's string value is returned here.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no public wrapper in this class. The base DomainContext uses it
            /// when the caller submits pending edits to the ClientLists set.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SetupPersonalDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SetupPersonalDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SetupPersonalDomainService/SubmitChangesResponse" +
                "")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The server returns the change set entries, and the base class applies them to the
            /// local entities, including any server-side validation or conflict results.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
    }
}
