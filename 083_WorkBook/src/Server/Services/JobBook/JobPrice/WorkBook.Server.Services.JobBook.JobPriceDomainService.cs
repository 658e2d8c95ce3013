namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'LanguageDomainContext' DomainContext.
    /// </summary>
    public sealed class LanguageDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageDomainContext"/> class.
        /// </summary>
        public LanguageDomainContext() : 
                this(new WebDomainClient<ILanguageDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobPrice-LanguageDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service this context should connect to</param>
        public LanguageDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ILanguageDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageDomainContext"/> class with the
        /// specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance.</param>
        public LanguageDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="Lang"/> entities that can be queried
        /// using the current DomainContext instance and which are tracked for changes made to their
        /// containing entity set.
        /// </summary>
        public EntitySet<Lang> Langs {
            get {
                // Returns the live, change-tracked set held by this context's container. Entities
                // loaded by either Lang query appear here. Items the caller adds or removes are
                // sent on the next SubmitChanges.
                return base.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke a query on the
        /// 'LanguageDomainContext' DomainContext that returns <see cref="Lang"/> entities.
        /// </summary>
        public EntityQuery<Lang> GetLangsQuery() {
            // Runs the client-side validation rules declared for this query before the query is
            // built. With no parameters, only method-level rules can fail here, and they throw at
            // once rather than through the load operation.
            this.ValidateMethod("GetLangsQuery", null);
            // The false argument marks the query as having no side effects, which lets it travel
            // as an HTTP GET and matches the WebGet attribute on BeginGetLangs. The true argument
            // makes the query composable, so callers can add Where, OrderBy, Skip or Take and have
            // them run on the server. The string must match the server query name exactly, or the
            // load fails when it runs, not here.
            return base.CreateQuery<Lang>("GetLangs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to invoke a query on the
        /// 'LanguageDomainContext' DomainContext that returns <see cref="Lang"/> entities.
        /// </summary>
        public EntityQuery<Lang> GetLangsCreateNewJobQuery() {
            // Validation happens when the query is created, so a failure surfaces at the call
            // site, not in the load callback.
            this.ValidateMethod("GetLangsCreateNewJobQuery", null);
            // Same GET, composable query shape as GetLangsQuery, but against a separate server
            // query. The languages returned here can differ from the full list, so the two queries
            // should not be used in place of each other. Results from both queries merge into the
            // same Langs set by entity key.
            return base.CreateQuery<Lang>("GetLangsCreateNewJob", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'ConvertTextBytesToUTF8'
        /// operation.
        /// </summary>
        /// <param name="data">The 'data' argument.</param>
        /// <param name="callback">An optional <see cref="InvokeOperation`TValue"/> callback delegate which, if provided,
        /// will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user state for the invoke operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // A new dictionary is built for each call, so concurrent operations never share
            // parameter state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The dictionary key must equal the server parameter name, "data". A renamed key fails
            // validation or serialization instead of binding. A null array is passed through as
            // is. What the server does with null or empty input is not decided on this side.
            parameters.Add("data", data);
            // Checks the arguments against the validation attributes the operation declares. An
            // invalid argument throws a ValidationException synchronously, before any request is
            // made.
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the operation as having side effects. The call is sent as a
            // POST even though it only converts data. This also keeps a large byte array out of
            // the URL. The result is not ready on return: the Value of the returned operation is
            // only meaningful once it has completed without an error. The callback runs on both
            // success and failure, so it must check HasError, and mark the error handled if the
            // failure is dealt with there.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'ConvertTextBytesToUTF8'
        /// operation.
        /// </summary>
        /// <param name="data">The 'data' argument.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Builds its parameters the same way as the callback overload, so both send identical
            // requests.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped overload is cast to the typed operation. This relies on the base class
            // building an InvokeOperation of the requested return type; a mismatch between
            // typeof(byte[]) and the cast would throw InvalidCastException. With no callback,
            // callers must watch the returned operation's Completed event or poll IsComplete.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'ConvertTextBytesToUTF8String'
        /// operation.
        /// </summary>
        /// <param name="data">The 'data' argument.</param>
        /// <param name="callback">An optional <see cref="InvokeOperation`TValue"/> callback delegate which, if provided,
        /// will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user state for the invoke operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // A new dictionary is built for each call, so concurrent operations do not share
            // parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same conversion as ConvertTextBytesToUTF8, but the server returns the decoded text
            // instead of re-encoded bytes. The return type passed here must match the End method
            // in the contract, which returns string.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the
        /// 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' argument.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // The key "data" must match the server parameter name of ConvertTextBytesToUTF8String.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Without a callback, errors are reported only through the returned operation. An
            // unhandled error is raised when the operation completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' argument.</param>
        /// <param name="throwException">The 'throwException' argument.</param>
        /// <param name="callback">An optional <see cref="InvokeOperation`TValue"/> callback delegate which, if provided,
        /// will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user state for the invoke operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // A new dictionary is built for each call, so concurrent operations do not share
            // parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // nameOrNumber is a single string. The server accepts either form, so the client does
            // no parsing or checking of it.
            parameters.Add("nameOrNumber", nameOrNumber);
            // Parameters are added in the same order as the server signature, followed by
            // throwException. Per its name, throwException chooses between a server fault and a
            // plain result when the setting is missing. A fault reaches the client as the
            // operation's Error, not as an exception from this call.
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            // Setting reads are sent with side effects and as POST, so responses are not cached as
            // GETs would be. Repeated calls for the same setting each make a round trip.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' argument.</param>
        /// <param name="throwException">The 'throwException' argument.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Same parameter layout as the callback overload, so the two reach one server
            // operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            // Untyped overload of GetBasicSetting. Completion and errors are seen only through the
            // returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetCompanySetting'
        /// operation.
        /// </summary>
        /// <param name="compId">The 'compId' argument.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' argument.</param>
        /// <param name="throwException">The 'throwException' argument.</param>
        /// <param name="callback">An optional <see cref="InvokeOperation`TValue"/> callback delegate which, if provided,
        /// will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user state for the invoke operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // A new dictionary is built for each call, so concurrent operations do not share
            // parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId selects the company whose setting is read. Zero or negative values are sent
            // unchanged; any range check happens only on the server.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            // The caller's userState comes back unchanged on the completed operation. This lets
            // one callback tell apart several concurrent setting requests.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetCompanySetting'
        /// operation.
        /// </summary>
        /// <param name="compId">The 'compId' argument.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' argument.</param>
        /// <param name="throwException">The 'throwException' argument.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Keys must match the server parameter names compId, nameOrNumber and throwException
            // exactly.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            // Untyped overload of GetCompanySetting, relying on the same typed-cast rule as the
            // other untyped overloads.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetDefaultLang' operation.
        /// </summary>
        /// <param name="jobId">The 'jobId' argument.</param>
        /// <param name="callback">An optional <see cref="InvokeOperation`TValue"/> callback delegate which, if provided,
        /// will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user state for the invoke operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> GetDefaultLang(int jobId, Action<InvokeOperation<int>> callback, object userState) {
            // A new dictionary is built for each call, so concurrent operations do not share
            // parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The result is an int language identifier for the job, not a Lang entity. It is not
            // added to the Langs set. To get the matching entity, look it up among the loaded
            // Langs.
            parameters.Add("jobId", jobId);
            base.ValidateMethod("GetDefaultLang", parameters);
            // An int return cannot be null. If the operation fails, Value keeps its default of 0,
            // so read Value only when HasError is false.
            return this.InvokeOperation<int>("GetDefaultLang", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetDefaultLang' operation.
        /// </summary>
        /// <param name="jobId">The 'jobId' argument.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<int> GetDefaultLang(int jobId) {
            // jobId is sent unchanged. Zero or unknown ids are left to the server to handle.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            base.ValidateMethod("GetDefaultLang", parameters);
            // As with the other untyped overloads, the cast must agree with typeof(int), or the
            // call throws before any request is sent.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetDefaultLang", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' argument.</param>
        /// <param name="callback">An optional <see cref="InvokeOperation`TValue"/> callback delegate which, if provided,
        /// will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user state for the invoke operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // A new dictionary is built for each call, so concurrent operations do not share
            // parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Only the message id is sent. The language used is whatever the server chooses,
            // unlike GetMessageByIDWithLcid.
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' argument.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // The key "messageID" has this exact casing on the server side, so keep it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            // Untyped overload of GetMessageByID, relying on the same typed-cast rule as the other
            // untyped overloads.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetMessageByIDWithLcid'
        /// operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' argument.</param>
        /// <param name="lcid">The 'lcid' argument.</param>
        /// <param name="callback">An optional <see cref="InvokeOperation`TValue"/> callback delegate which, if provided,
        /// will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user state for the invoke operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // A new dictionary is built for each call, so concurrent operations do not share
            // parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed through as a plain int and names the locale the message is wanted in.
            // The client does not check that it is a valid locale identifier.
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The two message lookups are separate server operations. Switching between them
            // changes which language decides the text.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetMessageByIDWithLcid'
        /// operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' argument.</param>
        /// <param name="lcid">The 'lcid' argument.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Both keys are required by the server operation. Leaving one out fails validation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Untyped overload of GetMessageByIDWithLcid, relying on the same typed-cast rule as
            // the other untyped overloads.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetResourceSetting'
        /// operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' argument.</param>
        /// <param name="settingId">The 'settingId' argument.</param>
        /// <param name="callback">An optional <see cref="InvokeOperation`TValue"/> callback delegate which, if provided,
        /// will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user state for the invoke operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // A new dictionary is built for each call, so concurrent operations do not share
            // parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Parameters go in the order resourceId, then settingId, matching the contract.
            // Swapping the two values still passes validation, because both are int, but it reads
            // a different setting.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            // The value comes back as a string whatever the setting's underlying type, so callers
            // must parse it themselves.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetResourceSetting'
        /// operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' argument.</param>
        /// <param name="settingId">The 'settingId' argument.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Same keys as the callback overload, so both reach one server operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            // A null result is a valid completed value for a string operation. Callers cannot tell
            // "setting empty" from "setting absent" unless the server faults.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> that can be used
        /// by the current <see cref="DomainContext"/>, populated with instances representing
        /// currently loaded entities.
        /// </summary>
        /// <returns>EntityContainer instance to be used by the DomainContext.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Each context gets its own container, so Lang entities loaded through one
            // LanguageDomainContext are not visible to another instance. Two contexts loading the
            // same language keep two separate copies.
            return new LanguageDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Declares the asynchronous operations and faults exposed by the 'LanguageDomainService'
        /// DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ILanguageDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous 'ConvertTextBytesToUTF8' method invocation.
            /// </summary>
            /// <param name="data">The 'data' argument.</param>
            /// <param name="callback">An optional <see cref="AsyncCallback"/> delegate which, if provided,
            /// will be invoked when the operation completes.</param>
            /// <param name="asyncState">An optional user state for the asynchronous call.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the method invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LanguageDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/LanguageDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LanguageDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'ConvertTextBytesToUTF8' method invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to the Begin
            /// method.</param>
            /// <returns>The value returned by the 'ConvertTextBytesToUTF8' method invocation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous 'ConvertTextBytesToUTF8String' method invocation.
            /// </summary>
            /// <param name="data">The 'data' argument.</param>
            /// <param name="callback">An optional <see cref="AsyncCallback"/> delegate which, if provided,
            /// will be invoked when the operation completes.</param>
            /// <param name="asyncState">An optional user state for the asynchronous call.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the method invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LanguageDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/LanguageDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LanguageDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'ConvertTextBytesToUTF8String' method invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to the Begin
            /// method.</param>
            /// <returns>The value returned by the 'ConvertTextBytesToUTF8String' method invocation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous 'GetBasicSetting' method invocation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' argument.</param>
            /// <param name="throwException">The 'throwException' argument.</param>
            /// <param name="callback">An optional <see cref="AsyncCallback"/> delegate which, if provided,
            /// will be invoked when the operation completes.</param>
            /// <param name="asyncState">An optional user state for the asynchronous call.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the method invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LanguageDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/LanguageDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LanguageDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetBasicSetting' method invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to the Begin
            /// method.</param>
            /// <returns>The value returned by the 'GetBasicSetting' method invocation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous 'GetCompanySetting' method invocation.
            /// </summary>
            /// <param name="compId">The 'compId' argument.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' argument.</param>
            /// <param name="throwException">The 'throwException' argument.</param>
            /// <param name="callback">An optional <see cref="AsyncCallback"/> delegate which, if provided,
            /// will be invoked when the operation completes.</param>
            /// <param name="asyncState">An optional user state for the asynchronous call.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the method invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LanguageDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/LanguageDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LanguageDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetCompanySetting' method invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to the Begin
            /// method.</param>
            /// <returns>The value returned by the 'GetCompanySetting' method invocation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous 'GetDefaultLang' method invocation.
            /// </summary>
            /// <param name="jobId">The 'jobId' argument.</param>
            /// <param name="callback">An optional <see cref="AsyncCallback"/> delegate which, if provided,
            /// will be invoked when the operation completes.</param>
            /// <param name="asyncState">An optional user state for the asynchronous call.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the method invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LanguageDomainService/GetDefaultLang", ReplyAction="http://tempuri.org/LanguageDomainService/GetDefaultLangResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LanguageDomainService/GetDefaultLangDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultLang(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetDefaultLang' method invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to the Begin
            /// method.</param>
            /// <returns>The value returned by the 'GetDefaultLang' method invocation.</returns>
            int EndGetDefaultLang(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous 'GetLangs' method invocation.
            /// </summary>
            /// <param name="callback">An optional <see cref="AsyncCallback"/> delegate which, if provided,
            /// will be invoked when the operation completes.</param>
            /// <param name="asyncState">An optional user state for the asynchronous call.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the method invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LanguageDomainService/GetLangs", ReplyAction="http://tempuri.org/LanguageDomainService/GetLangsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LanguageDomainService/GetLangsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetLangs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetLangs' method invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to the Begin
            /// method.</param>
            /// <returns>The value returned by the 'GetLangs' method invocation.</returns>
            QueryResult<Lang> EndGetLangs(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous 'GetLangsCreateNewJob' method invocation.
            /// </summary>
            /// <param name="callback">An optional <see cref="AsyncCallback"/> delegate which, if provided,
            /// will be invoked when the operation completes.</param>
            /// <param name="asyncState">An optional user state for the asynchronous call.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the method invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LanguageDomainService/GetLangsCreateNewJob", ReplyAction="http://tempuri.org/LanguageDomainService/GetLangsCreateNewJobResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LanguageDomainService/GetLangsCreateNewJobDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetLangsCreateNewJob(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetLangsCreateNewJob' method invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to the Begin
            /// method.</param>
            /// <returns>The value returned by the 'GetLangsCreateNewJob' method invocation.</returns>
            QueryResult<Lang> EndGetLangsCreateNewJob(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous 'GetMessageByID' method invocation.
            /// </summary>
            /// <param name="messageID">The 'messageID' argument.</param>
            /// <param name="callback">An optional <see cref="AsyncCallback"/> delegate which, if provided,
            /// will be invoked when the operation completes.</param>
            /// <param name="asyncState">An optional user state for the asynchronous call.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the method invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LanguageDomainService/GetMessageByID", ReplyAction="http://tempuri.org/LanguageDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LanguageDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetMessageByID' method invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to the Begin
            /// method.</param>
            /// <returns>The value returned by the 'GetMessageByID' method invocation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous 'GetMessageByIDWithLcid' method invocation.
            /// </summary>
            /// <param name="messageID">The 'messageID' argument.</param>
            /// <param name="lcid">The 'lcid' argument.</param>
            /// <param name="callback">An optional <see cref="AsyncCallback"/> delegate which, if provided,
            /// will be invoked when the operation completes.</param>
            /// <param name="asyncState">An optional user state for the asynchronous call.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the method invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LanguageDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/LanguageDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LanguageDomainService/GetMessageByIDWithLcidDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetMessageByIDWithLcid' method invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to the Begin
            /// method.</param>
            /// <returns>The value returned by the 'GetMessageByIDWithLcid' method invocation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous 'GetResourceSetting' method invocation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' argument.</param>
            /// <param name="settingId">The 'settingId' argument.</param>
            /// <param name="callback">An optional <see cref="AsyncCallback"/> delegate which, if provided,
            /// will be invoked when the operation completes.</param>
            /// <param name="asyncState">An optional user state for the asynchronous call.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the method invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LanguageDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/LanguageDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LanguageDomainService/GetResourceSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetResourceSetting' method invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to the Begin
            /// method.</param>
            /// <returns>The value returned by the 'GetResourceSetting' method invocation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous 'SubmitChanges' method invocation.
            /// </summary>
            /// <param name="changeSet">The set of operations to submit.</param>
            /// <param name="callback">An optional <see cref="AsyncCallback"/> delegate which, if provided,
            /// will be invoked when the operation completes.</param>
            /// <param name="asyncState">An optional user state for the asynchronous call.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the method invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LanguageDomainService/SubmitChanges", ReplyAction="http://tempuri.org/LanguageDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LanguageDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'SubmitChanges' method invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to the Begin
            /// method.</param>
            /// <returns>The array of change set entries that were processed.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains all generated EntitySet instances as well as methods to retrieve EntitySet
        /// instances.
        /// </summary>
        internal sealed class LanguageDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="LanguageDomainContextEntityContainer"/>
            /// class.
            /// </summary>
            public LanguageDomainContextEntityContainer() {
                // Registers the Lang set with every operation allowed: add, edit and remove.
                // Entities changed in this set go back through SubmitChanges on the next submit.
                // Narrowing the flags here makes later local changes to Langs throw on the client
                // before anything is sent.
                this.CreateEntitySet<Lang>(EntitySetOperations.All);
            }
        }
    }
}
