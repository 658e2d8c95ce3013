/*
 * Client proxy for a server domain service. It builds a domain client from a relative service
 * address and exposes a query for online users, whose loaded results collect in a single
 * OnlineUser entity set. It also wraps each server operation as an asynchronous InvokeOperation.
 * Every wrapper follows one path: pack the arguments into a dictionary keyed by parameter name,
 * pass that dictionary to ValidateMethod, then hand the operation name, the return type and the
 * dictionary to the base class, which sends the call through the nested contract interface. Each
 * operation has two overloads, one taking a completion callback and user state and one without,
 * and the entity container comes from the CreateEntityContainer override.
 */
namespace WorkBook.Server.Services.Widget {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'OnlineUsersDomainContext' DomainContext.
    /// </summary>
    public sealed class OnlineUsersDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OnlineUsersDomainContext"/> class.
        /// </summary>
        public OnlineUsersDomainContext() : 
                this(new WebDomainClient<IOnlineUsersDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Widget-OnlineUsersDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OnlineUsersDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public OnlineUsersDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IOnlineUsersDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OnlineUsersDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to be used by the domain context.</param>
        public OnlineUsersDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the 'OnlineUsers' EntitySet.
        /// </summary>
        public EntitySet<OnlineUser> OnlineUsers {
            get {
                // Fetches the set from the container on every read instead of caching it; the
                // lookup succeeds because the nested container's constructor registers an
                // OnlineUser set.
                return this.EntityContainer.GetEntitySet<OnlineUser>();
            }
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load 'OnlineUser' entities using the 'GetUsersOnline' query.
        /// </summary>
        public EntityQuery<OnlineUser> GetUsersOnlineQuery() {
            // A null dictionary tells ValidateMethod the query takes no arguments; the check runs
            // before any query object is built, so a failing call throws here.
            this.ValidateMethod("GetUsersOnlineQuery", null);
            // The false flag declares no side effects, which fits the WebGet marking on the
            // contract. The true flag makes the query composable, so callers may add Where,
            // OrderBy, Skip or Take before passing it to Load. Creating the query sends nothing by
            // itself.
            return this.CreateQuery<OnlineUser>("GetUsersOnline", null, false, true);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The 'data' parameter.
        /// </param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState) {
            // A new dictionary per call keeps overlapping calls from sharing arguments; the keys
            // are the parameter names, so they must stay in step with the operation's declared
            // parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs on the packed arguments before any request exists, so a failure
            // throws here and the server is never called.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // After the dictionary come true for side effects, so the call is not sent as a
            // cacheable GET, then the completion callback and a userState object that the
            // operation hands back unchanged so callers can tell calls apart. The method returns
            // at once, and the result arrives asynchronously.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The 'data' parameter.
        /// </param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Callback-free overload: it packs and validates the same way, but the caller must
            // watch the returned operation, for example through its Completed event.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The base call is declared to return the non-generic InvokeOperation, so the cast is
            // needed to reach the typed byte-array Value; passing null for both callback and
            // userState is what separates this overload from the one above.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The 'data' parameter.
        /// </param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState) {
            // Same request shape as the byte-array conversion; only the operation name and the
            // expected return type differ.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) tells the base class how to read the reply, which becomes the Value
            // of the returned operation once it completes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The 'data' parameter.
        /// </param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // No-callback form of the string conversion; the array reference itself goes into the
            // dictionary.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Cast to the generic operation as in the other no-callback overloads, here exposing a
            // string Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The 'nameOrNumber' parameter.
        /// </param>
        /// <param name="throwException">
        /// The 'throwException' parameter.
        /// </param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            // Two arguments are packed under their parameter names; throwException is a plain flag
            // forwarded to the server, which decides what it does with it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The 'nameOrNumber' parameter.
        /// </param>
        /// <param name="throwException">
        /// The 'throwException' parameter.
        /// </param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Same packing and validation as the callback form of GetBasicSetting, without a
            // callback or state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The string result is read from the returned operation's Value only after it
            // completes; before that it is not yet available.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// The 'compId' parameter.
        /// </param>
        /// <param name="nameOrNumber">
        /// The 'nameOrNumber' parameter.
        /// </param>
        /// <param name="throwException">
        /// The 'throwException' parameter.
        /// </param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            // compId is boxed into the object-valued dictionary; as an int it always carries a
            // value, so a missing company id cannot be expressed as null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Returns immediately; the string result or an error is available once the callback
            // runs.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// The 'compId' parameter.
        /// </param>
        /// <param name="nameOrNumber">
        /// The 'nameOrNumber' parameter.
        /// </param>
        /// <param name="throwException">
        /// The 'throwException' parameter.
        /// </param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Callback-free twin of the method above, with the three arguments in the same order
            // and under the same keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The 'messageID' parameter.
        /// </param>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            // A single int argument; like compId it is boxed and can never be null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The 'messageID' parameter.
        /// </param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // No-callback version; the caller reads the message text from the returned operation
            // after it completes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The 'messageID' parameter.
        /// </param>
        /// <param name="lcid">
        /// The 'lcid' parameter.
        /// </param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            // Both ids are sent as ints; lcid is forwarded with no culture lookup or range check
            // on the client.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The 'messageID' parameter.
        /// </param>
        /// <param name="lcid">
        /// The 'lcid' parameter.
        /// </param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Same cast pattern as the other no-callback wrappers, exposing the message string as
            // Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The 'resourceId' parameter.
        /// </param>
        /// <param name="settingId">
        /// The 'settingId' parameter.
        /// </param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState) {
            // Both ids are ints, so the compiler cannot catch them being swapped at a call site;
            // each is packed under its own name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The 'resourceId' parameter.
        /// </param>
        /// <param name="settingId">
        /// The 'settingId' parameter.
        /// </param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // No-callback form; the setting string is read from the returned operation after
            // completion.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'PokeUser' operation.
        /// </summary>
        /// <param name="userId">
        /// The 'userId' parameter.
        /// </param>
        /// <param name="message">
        /// The 'message' parameter.
        /// </param>
        public InvokeOperation PokeUser(int userId, string message, System.Action<InvokeOperation> callback, object userState) {
            // userId and message are packed like the arguments of the other operations, but this
            // operation declares no return value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("message", message);
            this.ValidateMethod("PokeUser", parameters);
            // typeof(void) with the non-generic InvokeOperation means only completion and any
            // error come back, with no result value to read.
            return this.InvokeOperation("PokeUser", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PokeUser' operation.
        /// </summary>
        /// <param name="userId">
        /// The 'userId' parameter.
        /// </param>
        /// <param name="message">
        /// The 'message' parameter.
        /// </param>
        public InvokeOperation PokeUser(int userId, string message) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("message", message);
            this.ValidateMethod("PokeUser", parameters);
            // Unlike the other no-callback overloads, no cast is needed, because the base call
            // already returns the non-generic operation type used for void results.
            return this.InvokeOperation("PokeUser", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="OnlineUsersDomainContextEntityContainer"/> entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Override the base class calls to obtain its container; creating a new container per
            // context means each context keeps its own loaded entities.
            return new OnlineUsersDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service Contract for DomainContext 'OnlineUsersDomainContext'
        /// </summary>
        [ServiceContractAttribute()]
        public interface IOnlineUsersDomainServiceContract {
            
            /// <summary>
            /// Each operation appears as a Begin/End pair because AsyncPattern is true. Begin
            /// starts the call and returns an IAsyncResult, and End takes it back and yields the
            /// result or throws the declared DomainServiceFault as a fault exception. The Action
            /// and ReplyAction strings must equal the ones the service publishes, or messages will
            /// not be matched to the operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OnlineUsersDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/OnlineUsersDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/OnlineUsersDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End methods carry no attributes because each pair is described once, on its Begin
            /// method.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The fault Action is written as two joined literals that form one constant string, so
            /// the value is a single unbroken action name.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OnlineUsersDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/OnlineUsersDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/OnlineUsersDomainService/ConvertTextBytesToUTF8StringDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a string, where the sibling operation's End returns a byte array.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter names and order mirror the dictionary keys used by the GetBasicSetting
            /// wrappers, followed by the callback and state that every Begin method takes last.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OnlineUsersDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/OnlineUsersDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/OnlineUsersDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Three arguments precede the callback and state, in the same order as the
            /// GetCompanySetting wrappers pack them.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OnlineUsersDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/OnlineUsersDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/OnlineUsersDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OnlineUsersDomainService/GetMessageByID", ReplyAction="http://tempuri.org/OnlineUsersDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/OnlineUsersDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// The lcid variant is a separate operation with its own action name rather than an
            /// overload of GetMessageByID.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OnlineUsersDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/OnlineUsersDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/OnlineUsersDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Two int ids, in the same order as the GetResourceSetting wrappers add them.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OnlineUsersDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/OnlineUsersDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/OnlineUsersDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// GetUsersOnline alone carries WebGet, which agrees with its query being created
            /// without side effects, so it can go out as an HTTP GET. It takes only callback and
            /// state because GetUsersOnlineQuery passes no parameters.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OnlineUsersDomainService/GetUsersOnline", ReplyAction="http://tempuri.org/OnlineUsersDomainService/GetUsersOnlineResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/OnlineUsersDomainService/GetUsersOnlineDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUsersOnline(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End returns a QueryResult wrapping the entities rather than a bare list; loading
            /// unpacks it into the OnlineUsers set.
            /// </summary>
            QueryResult<OnlineUser> EndGetUsersOnline(System.IAsyncResult result);
            
            /// <summary>
            /// Its End returns void, matching the typeof(void) that the PokeUser wrappers pass.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/OnlineUsersDomainService/PokeUser", ReplyAction="http://tempuri.org/OnlineUsersDomainService/PokeUserResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/OnlineUsersDomainService/PokeUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPokeUser(int userId, string message, System.AsyncCallback callback, object asyncState);
            
            void EndPokeUser(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains all of the 'Entity Containers' for DomainContext 'OnlineUsersDomainContext'.
        /// </summary>
        internal sealed class OnlineUsersDomainContextEntityContainer : EntityContainer {
            
            public OnlineUsersDomainContextEntityContainer() {
                // EntitySetOperations.None means OnlineUser entities can be loaded and read
                // through this context but not added, edited or removed for submission.
                this.CreateEntitySet<OnlineUser>(EntitySetOperations.None);
            }
        }
    }
}
