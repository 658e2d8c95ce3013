namespace WorkBook.Server.Services.Setup.License {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'LicenseDomainService' DomainService.
    /// </summary>
    public sealed class LicenseDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseDomainContext"/> class.
        /// </summary>
        public LicenseDomainContext() : 
                this(new WebDomainClient<LicenseDomainContext.ILicenseDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-License-LicenseDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseDomainContext"/> class.
        /// </summary>
        public LicenseDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<LicenseDomainContext.ILicenseDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseDomainContext"/> class.
        /// </summary>
        public LicenseDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="LicenseValue"/> entities that can be queried using
        /// the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<LicenseValue> LicenseValues {
            get {
                // This returns the one set held by this context's container, so every query loaded
                // through this context merges its results into the same collection. Two contexts
                // never share entities.
                return this.EntityContainer.GetEntitySet<LicenseValue>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{LicenseValue}"/> that can be used to query the 'LicenseValue'.
        /// </summary>
        public EntityQuery<LicenseValue> GetLicenseValuesQuery() {
            // The name passed here is the client method name ending in "Query", while CreateQuery
            // below uses the service operation name without it. Renaming either one on its own
            // makes validation or the call fail.
            this.ValidateMethod("GetLicenseValuesQuery", null);
            // The arguments are the operation name, no parameters, hasSideEffects false and
            // isComposable true. Because it has no side effects, the query can travel as an HTTP
            // GET, which matches WebGet on BeginGetLicenseValues. Because it is composable,
            // callers may add Where, OrderBy, Skip or Take before loading, and those clauses are
            // applied on the server.
            return base.CreateQuery<LicenseValue>("GetLicenseValues", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            // Keys are parameter names and must stay unique, because Dictionary.Add throws on a
            // duplicate. A null array is still added as a value, and the service decides how it
            // handles it.
            paramValues.Add("data", data);
            // ValidateMethod checks the parameter values against validation attributes on the
            // operation before anything is sent. A failure throws here, synchronously, so it does
            // not reach the callback. The dictionary keys must match the server's parameter names
            // exactly.
            this.ValidateMethod("ConvertTextBytesToUTF8", paramValues);
            // The fourth argument, true, marks the call as having side effects. The request is
            // then sent as a POST, so the byte array travels in the body instead of the URL. Every
            // invoke operation in this class passes true, including read-only ones such as
            // IsProduction.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramValues);
            // The untyped InvokeOperation overload is called with a null callback and null user
            // state. The cast is valid because the return type passed in is byte[], so the
            // framework builds an InvokeOperation<byte[]>. Changing that typeof without changing
            // the cast throws InvalidCastException at run time.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramValues);
            // The result arrives asynchronously. Value is only meaningful after Completed fires
            // without HasError, and it may be null if the service returns null.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramValues);
            // The cast relies on typeof(string) above producing an InvokeOperation<string>. Both
            // must change together.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'CreateNewManuelLicenseRequest' operation.
        /// </summary>
        /// <param name="subscriptionKey">The value for the 'subscriptionKey' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> CreateNewManuelLicenseRequest(string subscriptionKey, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("subscriptionKey", subscriptionKey);
            this.ValidateMethod("CreateNewManuelLicenseRequest", paramValues);
            // The server returns a string for the request. The callback receives it in
            // InvokeOperation<string>.Value once the operation completes.
            return this.InvokeOperation<string>("CreateNewManuelLicenseRequest", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'CreateNewManuelLicenseRequest' operation.
        /// </summary>
        /// <param name="subscriptionKey">The value for the 'subscriptionKey' parameter of the operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> CreateNewManuelLicenseRequest(string subscriptionKey) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("subscriptionKey", subscriptionKey);
            this.ValidateMethod("CreateNewManuelLicenseRequest", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("CreateNewManuelLicenseRequest", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("nameOrNumber", nameOrNumber);
            // The bool is sent exactly as given. Its effect on a missing setting is decided by the
            // service. When the service throws, the fault shows up as an error on the operation,
            // not as an exception at this call.
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramValues);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            // Parameters are added in the same order as the contract method
            // BeginGetCompanySetting. Lookup is by name, but keeping the order makes the two easy
            // to compare.
            paramValues.Add("compId", compId);
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramValues);
            // A fault from the service surfaces as an error on the returned operation. Unless the
            // callback marks it handled, the framework rethrows it when the operation completes.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("compId", compId);
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramValues);
            // GetMessageByID and GetMessageByIDWithLcid are separate service operations, not
            // overloads. Each has its own Action name in the contract below.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            // The lcid is passed through as an int with no check on the client. Whether a value is
            // accepted is decided by the service.
            paramValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramValues);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            paramValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            // Both ids are plain ints and are not range-checked here. Zero or negative values go
            // to the service unchanged.
            paramValues.Add("resourceId", resourceId);
            paramValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramValues);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("resourceId", resourceId);
            paramValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'IsProduction' operation.
        /// </summary>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<bool> IsProduction(Action<InvokeOperation<bool>> callback, object userState) {
            // A null parameter dictionary is used because the operation takes no arguments.
            // Passing an empty dictionary is not needed.
            this.ValidateMethod("IsProduction", null);
            // The value is returned as bool. When the operation fails, read HasError before Value,
            // because Value is not a meaningful result in that case.
            return this.InvokeOperation<bool>("IsProduction", typeof(bool), null, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'IsProduction' operation.
        /// </summary>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<bool> IsProduction() {
            this.ValidateMethod("IsProduction", null);
            // The cast is valid because the return type passed is typeof(bool).
            return ((InvokeOperation<bool>)(this.InvokeOperation("IsProduction", typeof(bool), null, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'LoadLicense' operation.
        /// </summary>
        /// <param name="license">The value for the 'license' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<WorkBook.License.KeyValidationResult> LoadLicense(string license, Action<InvokeOperation<WorkBook.License.KeyValidationResult>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            // The whole licence text is sent as one string parameter in the POST body.
            paramValues.Add("license", license);
            this.ValidateMethod("LoadLicense", paramValues);
            // The result type is KeyValidationResult, so that type must be serializable and known
            // to both client and server. Changing its shape breaks the contract on both ends.
            return this.InvokeOperation<WorkBook.License.KeyValidationResult>("LoadLicense", typeof(WorkBook.License.KeyValidationResult), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'LoadLicense' operation.
        /// </summary>
        /// <param name="license">The value for the 'license' parameter of the operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<WorkBook.License.KeyValidationResult> LoadLicense(string license) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("license", license);
            this.ValidateMethod("LoadLicense", paramValues);
            return ((InvokeOperation<WorkBook.License.KeyValidationResult>)(this.InvokeOperation("LoadLicense", typeof(WorkBook.License.KeyValidationResult), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'MarkAsProduction' operation.
        /// </summary>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation MarkAsProduction(Action<InvokeOperation> callback, object userState) {
            this.ValidateMethod("MarkAsProduction", null);
            // typeof(void) with the non-generic InvokeOperation means no value comes back. Success
            // is judged only by the operation finishing without HasError.
            return this.InvokeOperation("MarkAsProduction", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'MarkAsProduction' operation.
        /// </summary>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation MarkAsProduction() {
            this.ValidateMethod("MarkAsProduction", null);
            // No callback is given, so the caller has to watch Completed on the returned operation
            // to learn about success or failure.
            return this.InvokeOperation("MarkAsProduction", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'UpdateLicenseKey' operation.
        /// </summary>
        /// <param name="subscriptionKey">The value for the 'subscriptionKey' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.  May be null.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation UpdateLicenseKey(string subscriptionKey, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("subscriptionKey", subscriptionKey);
            this.ValidateMethod("UpdateLicenseKey", paramValues);
            // The operation returns no value. A rejected key can only be seen as an error on the
            // operation.
            return this.InvokeOperation("UpdateLicenseKey", typeof(void), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> that can be used to invoke the 'UpdateLicenseKey' operation.
        /// </summary>
        /// <param name="subscriptionKey">The value for the 'subscriptionKey' parameter of the operation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation UpdateLicenseKey(string subscriptionKey) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("subscriptionKey", subscriptionKey);
            this.ValidateMethod("UpdateLicenseKey", paramValues);
            // Without a callback, an unhandled error on this operation is rethrown by the
            // framework when it completes.
            return this.InvokeOperation("UpdateLicenseKey", typeof(void), paramValues, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> for this <see cref="DomainContext"/>.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once, when EntityContainer is first used. It must
            // return a fresh container because the context owns it and caches it for its whole
            // lifetime.
            return new LicenseDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the client-side contract for the server-side 'LicenseDomainService'.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ILicenseDomainServiceContract {
            
            /// <summary>
            /// Begins the invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/LicenseDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/LicenseDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/ConvertTextBytesToUTF8StringDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'CreateNewManuelLicenseRequest' operation.
            /// </summary>
            /// <param name="subscriptionKey">The value for the 'subscriptionKey' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/CreateNewManuelLicenseRequest", ReplyAction="http://tempuri.org/LicenseDomainService/CreateNewManuelLicenseRequestResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/CreateNewManuelLicenseRequestDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateNewManuelLicenseRequest(string subscriptionKey, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'CreateNewManuelLicenseRequest' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            string EndCreateNewManuelLicenseRequest(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/LicenseDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/LicenseDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'GetLicenseValues' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/GetLicenseValues", ReplyAction="http://tempuri.org/LicenseDomainService/GetLicenseValuesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/GetLicenseValuesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetLicenseValues(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'GetLicenseValues' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            QueryResult<LicenseValue> EndGetLicenseValues(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/GetMessageByID", ReplyAction="http://tempuri.org/LicenseDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/LicenseDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/GetMessageByIDWithLcidDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
            /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/LicenseDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'IsProduction' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/IsProduction", ReplyAction="http://tempuri.org/LicenseDomainService/IsProductionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/IsProductionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsProduction(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'IsProduction' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            bool EndIsProduction(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'LoadLicense' operation.
            /// </summary>
            /// <param name="license">The value for the 'license' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/LoadLicense", ReplyAction="http://tempuri.org/LicenseDomainService/LoadLicenseResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/LoadLicenseDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLoadLicense(string license, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'LoadLicense' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            WorkBook.License.KeyValidationResult EndLoadLicense(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'MarkAsProduction' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/MarkAsProduction", ReplyAction="http://tempuri.org/LicenseDomainService/MarkAsProductionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/MarkAsProductionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMarkAsProduction(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'MarkAsProduction' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            void EndMarkAsProduction(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'UpdateLicenseKey' operation.
            /// </summary>
            /// <param name="subscriptionKey">The value for the 'subscriptionKey' parameter of the operation.</param>
            /// <param name="callback">The callback to invoke when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object that will be passed along to the callback delegate when the operation is complete.</param>
            /// <returns>The asynchronous operation handle.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LicenseDomainService/UpdateLicenseKey", ReplyAction="http://tempuri.org/LicenseDomainService/UpdateLicenseKeyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseDomainService/UpdateLicenseKeyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateLicenseKey(string subscriptionKey, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End the invocation of the 'UpdateLicenseKey' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned from the call to Begin.</param>
            void EndUpdateLicenseKey(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the EntityContainer for the <see cref="LicenseDomainContext"/>.
        /// </summary>
        internal sealed class LicenseDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The set is registered with EntitySetOperations.None, so LicenseValue entities are
            /// read-only on this client. Adding, removing or editing one in the LicenseValues set
            /// throws rather than being queued for submit. Allowing edits would need both a
            /// different flag here and matching insert, update or delete operations on the service.
            /// </summary>
            public LicenseDomainContextEntityContainer() {
                // This must run in the container constructor. GetEntitySet<LicenseValue> in the
                // LicenseValues property only finds sets registered here, and it throws for any
                // entity type that was never created.
                this.CreateEntitySet<LicenseValue>(EntitySetOperations.None);
            }
        }
    }
}
