namespace WorkBook.Server.Services.GeneralUpdate {
    using System;
    
    
    /// <summary>
    /// Implementation of the WorkBook.Server.Services.GeneralUpdate.GeneralUpdateDomainContext.<br />
    /// This class was generated from the service operations discovered 
    /// in the domain service class WorkBook.Server.Services.GeneralUpdate.GeneralUpdateDomainService.
    /// </summary>
    public sealed class GeneralUpdateDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralUpdateDomainContext"/> class.<br />
        /// </summary>
        public GeneralUpdateDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IGeneralUpdateDomainServiceContract>(new System.Uri("WorkBook-Server-Services-GeneralUpdate-GeneralUpdateDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralUpdateDomainContext"/> class.<br />
        /// </summary>
        /// <param name="serviceUri">The URI of the service.</param>
        public GeneralUpdateDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IGeneralUpdateDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralUpdateDomainContext"/> class.<br />
        /// </summary>
        /// <param name="domainClient">The <see cref="System.ServiceModel.DomainServices.Client.DomainClient"/> instance to use for accessing services.</param>
        public GeneralUpdateDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">
        /// Callback method to execute when the operation has completed.<br />
        /// May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed along to
        /// the callback delegate (if specified).
        /// </param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            // The dictionary keys must match the server operation's parameter names exactly,
            // because the values are bound by name on the server side.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // ValidateMethod runs the parameter validation on the client before anything is sent.
            // An invalid argument throws here, synchronously, rather than failing in the callback.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the operation as having side effects, so the call is sent as
            // a POST and not as a cacheable GET. The returned operation completes asynchronously,
            // and Value is meaningful only after Completed.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload has no callback. The caller must watch the returned operation's
            // Completed event or IsComplete to read the converted bytes or the error.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // An error that no one marks as handled is rethrown when the operation completes, so
            // callers of this overload need their own error handling.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">
        /// Callback method to execute when the operation has completed.<br />
        /// May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed along to
        /// the callback delegate (if specified).
        /// </param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // This overload is the same as ConvertTextBytesToUTF8 except the server returns the
            // decoded text as a string rather than as bytes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // A null or empty data array is passed through unchanged. How it is handled is decided
            // by the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">if set to <c>true</c> [throwException].</param>
        /// <param name="callback">
        /// Callback method to execute when the operation has completed.<br />
        /// May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed along to
        /// the callback delegate (if specified).
        /// </param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // throwException is forwarded to the server as is. Its effect, such as a fault versus
            // a fallback result for an unknown setting, is decided by the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Parameter insertion order has no effect, because binding is by key. Only the names
            // matter.
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">if set to <c>true</c> [throwException].</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // This overload has no callback. Read Value only after the operation reports
            // completion, and check HasError first.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId.</param>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">if set to <c>true</c> [throwException].</param>
        /// <param name="callback">
        /// Callback method to execute when the operation has completed.<br />
        /// May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed along to
        /// the callback delegate (if specified).
        /// </param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // compId selects which company's setting is read. nameOrNumber identifies the setting
            // within that company.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // The three parameters are validated together on the client before the request is
            // issued.
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId.</param>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">if set to <c>true</c> [throwException].</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // This overload has no callback. A server fault arrives as the operation's Error, not
            // as an exception from this call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="callback">
        /// Callback method to execute when the operation has completed.<br />
        /// May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed along to
        /// the callback delegate (if specified).
        /// </param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // This call returns the message text for messageID in the language the server chooses.
            // Use GetMessageByIDWithLcid to request a specific language.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            // This overload has no callback. The message string is available from Value after
            // completion.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <param name="callback">
        /// Callback method to execute when the operation has completed.<br />
        /// May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed along to
        /// the callback delegate (if specified).
        /// </param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // lcid is a numeric locale identifier, the same kind of value as Translation.LCID, and
            // is sent as a plain int.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // This overload has no callback. Both ids are sent by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId.</param>
        /// <param name="settingId">The settingId.</param>
        /// <param name="callback">
        /// Callback method to execute when the operation has completed.<br />
        /// May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed along to
        /// the callback delegate (if specified).
        /// </param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // resourceId and settingId are both plain ints, and no range check is made on the
            // client. Any value reaches the server, which decides what an unknown id means.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId.</param>
        /// <param name="settingId">The settingId.</param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // This overload has no callback. Check HasError before reading Value.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the Run operation.
        /// </summary>
        /// <param name="callback">
        /// Callback method to execute when the operation has completed.<br />
        /// May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed along to
        /// the callback delegate (if specified).
        /// </param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation Run(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // Run takes no arguments, so null is passed in place of a parameter dictionary, both
            // for validation and for the invoke.
            this.ValidateMethod("Run", null);
            // typeof(void) makes this an untyped InvokeOperation. Completion, and any error, are
            // the only outcomes the caller observes.
            return this.InvokeOperation("Run", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the Run operation.
        /// </summary>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation Run() {
            // This overload has no callback. Because nothing else reports the outcome, a failure
            // is rethrown unless the caller marks the error handled.
            this.ValidateMethod("Run", null);
            return this.InvokeOperation("Run", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ShouldRunGeneralUpdate operation.
        /// </summary>
        /// <param name="callback">
        /// Callback method to execute when the operation has completed.<br />
        /// May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object that will be passed along to
        /// the callback delegate (if specified).
        /// </param>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> ShouldRunGeneralUpdate(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState) {
            // The server decides whether a general update is due. Callers typically await this
            // result before invoking Run.
            this.ValidateMethod("ShouldRunGeneralUpdate", null);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(this.InvokeOperation("ShouldRunGeneralUpdate", typeof(bool), null, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ShouldRunGeneralUpdate operation.
        /// </summary>
        /// <returns>The invoke operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> ShouldRunGeneralUpdate() {
            // This overload has no callback. The bool Value is valid only after completion.
            this.ValidateMethod("ShouldRunGeneralUpdate", null);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(this.InvokeOperation("ShouldRunGeneralUpdate", typeof(bool), null, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="GeneralUpdateDomainContextEntityContainer"/> class.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // This context exposes only invoke operations, so its container registers no entity
            // sets.
            return new GeneralUpdateDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The entity container of the <see cref="GeneralUpdateDomainContext"/>; it holds no entity sets.
        /// </summary>
        internal sealed class GeneralUpdateDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// The constructor adds no entity sets. Loading or attaching entities through this
            /// context would find no matching set.
            /// </summary>
            public GeneralUpdateDomainContextEntityContainer() {
            }
        }
        
        /// <summary>
        /// Contains the client generated code from the WorkBook.Server.Services.GeneralUpdate.GeneralUpdateDomainService class.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IGeneralUpdateDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous call to the ConvertTextBytesToUTF8 operation.<br />
            /// </summary>
            /// <param name="data">The data value.</param>
            /// <param name="callback">
            /// Callback method to execute when the operation has completed.<br />
            /// May be null.
            /// .</param>
            /// <param name="asyncState">
            /// An optional user-supplied state object that will be passed along to
            /// the callback delegate (if specified).
            /// .</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that can be used to track the logical call.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralUpdateDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralUpdateDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/GeneralUpdateDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous call to the ConvertTextBytesToUTF8 operation.<br />
            /// </summary>
            /// <param name="result">
            /// The result returned from the corresponding BeginConvertTextBytesToUTF8 call.
            /// .</param>
            /// <returns>The converted data.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous call to the ConvertTextBytesToUTF8String operation.<br />
            /// </summary>
            /// <param name="data">The data value.</param>
            /// <param name="callback">
            /// Callback method to execute when the operation has completed.<br />
            /// May be null.
            /// .</param>
            /// <param name="asyncState">
            /// An optional user-supplied state object that will be passed along to
            /// the callback delegate (if specified).
            /// .</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that can be used to track the logical call.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralUpdateDomainService/ConvertTextBytesToUTF8StringDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralUpdateDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/GeneralUpdateDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous call to the ConvertTextBytesToUTF8String operation.<br />
            /// </summary>
            /// <param name="result">
            /// The result returned from the corresponding BeginConvertTextBytesToUTF8String call.
            /// .</param>
            /// <returns>The converted data.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous call to the GetBasicSetting operation.<br />
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber value.</param>
            /// <param name="throwException">The throwException value.</param>
            /// <param name="callback">
            /// Callback method to execute when the operation has completed.<br />
            /// May be null.
            /// .</param>
            /// <param name="asyncState">
            /// An optional user-supplied state object that will be passed along to
            /// the callback delegate (if specified).
            /// .</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that can be used to track the logical call.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralUpdateDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralUpdateDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/GeneralUpdateDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous call to the GetBasicSetting operation.<br />
            /// </summary>
            /// <param name="result">
            /// The result returned from the corresponding BeginGetBasicSetting call.
            /// .</param>
            /// <returns>The setting.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous call to the GetCompanySetting operation.<br />
            /// </summary>
            /// <param name="compId">The compId value.</param>
            /// <param name="nameOrNumber">The nameOrNumber value.</param>
            /// <param name="throwException">The throwException value.</param>
            /// <param name="callback">
            /// Callback method to execute when the operation has completed.<br />
            /// May be null.
            /// .</param>
            /// <param name="asyncState">
            /// An optional user-supplied state object that will be passed along to
            /// the callback delegate (if specified).
            /// .</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that can be used to track the logical call.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralUpdateDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralUpdateDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/GeneralUpdateDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous call to the GetCompanySetting operation.<br />
            /// </summary>
            /// <param name="result">
            /// The result returned from the corresponding BeginGetCompanySetting call.
            /// .</param>
            /// <returns>The setting.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous call to the GetMessageByID operation.<br />
            /// </summary>
            /// <param name="messageID">The messageID value.</param>
            /// <param name="callback">
            /// Callback method to execute when the operation has completed.<br />
            /// May be null.
            /// .</param>
            /// <param name="asyncState">
            /// An optional user-supplied state object that will be passed along to
            /// the callback delegate (if specified).
            /// .</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that can be used to track the logical call.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralUpdateDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralUpdateDomainService/GetMessageByID", ReplyAction="http://tempuri.org/GeneralUpdateDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous call to the GetMessageByID operation.<br />
            /// </summary>
            /// <param name="result">
            /// The result returned from the corresponding BeginGetMessageByID call.
            /// .</param>
            /// <returns>The message.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous call to the GetMessageByIDWithLcid operation.<br />
            /// </summary>
            /// <param name="messageID">The messageID value.</param>
            /// <param name="lcid">The lcid value.</param>
            /// <param name="callback">
            /// Callback method to execute when the operation has completed.<br />
            /// May be null.
            /// .</param>
            /// <param name="asyncState">
            /// An optional user-supplied state object that will be passed along to
            /// the callback delegate (if specified).
            /// .</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that can be used to track the logical call.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralUpdateDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralUpdateDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/GeneralUpdateDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous call to the GetMessageByIDWithLcid operation.<br />
            /// </summary>
            /// <param name="result">
            /// The result returned from the corresponding BeginGetMessageByIDWithLcid call.
            /// .</param>
            /// <returns>The message.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous call to the GetResourceSetting operation.<br />
            /// </summary>
            /// <param name="resourceId">The resourceId value.</param>
            /// <param name="settingId">The settingId value.</param>
            /// <param name="callback">
            /// Callback method to execute when the operation has completed.<br />
            /// May be null.
            /// .</param>
            /// <param name="asyncState">
            /// An optional user-supplied state object that will be passed along to
            /// the callback delegate (if specified).
            /// .</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that can be used to track the logical call.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralUpdateDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralUpdateDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/GeneralUpdateDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous call to the GetResourceSetting operation.<br />
            /// </summary>
            /// <param name="result">
            /// The result returned from the corresponding BeginGetResourceSetting call.
            /// .</param>
            /// <returns>The setting.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous call to the Run operation.<br />
            /// </summary>
            /// <param name="callback">
            /// Callback method to execute when the operation has completed.<br />
            /// May be null.
            /// .</param>
            /// <param name="asyncState">
            /// An optional user-supplied state object that will be passed along to
            /// the callback delegate (if specified).
            /// .</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that can be used to track the logical call.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralUpdateDomainService/RunDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralUpdateDomainService/Run", ReplyAction="http://tempuri.org/GeneralUpdateDomainService/RunResponse")]
            System.IAsyncResult BeginRun(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous call to the Run operation.<br />
            /// </summary>
            /// <param name="result">
            /// The result returned from the corresponding BeginRun call.
            /// .</param>
            void EndRun(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous call to the ShouldRunGeneralUpdate operation.<br />
            /// </summary>
            /// <param name="callback">
            /// Callback method to execute when the operation has completed.<br />
            /// May be null.
            /// .</param>
            /// <param name="asyncState">
            /// An optional user-supplied state object that will be passed along to
            /// the callback delegate (if specified).
            /// .</param>
            /// <returns>The <see cref="System.IAsyncResult"/> that can be used to track the logical call.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/GeneralUpdateDomainService/ShouldRunGeneralUpdateDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralUpdateDomainService/ShouldRunGeneralUpdate", ReplyAction="http://tempuri.org/GeneralUpdateDomainService/ShouldRunGeneralUpdateResponse")]
            System.IAsyncResult BeginShouldRunGeneralUpdate(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End an asynchronous call to the ShouldRunGeneralUpdate operation.<br />
            /// </summary>
            /// <param name="result">
            /// The result returned from the corresponding BeginShouldRunGeneralUpdate call.
            /// .</param>
            /// <returns>Whether the general update should run.</returns>
            bool EndShouldRunGeneralUpdate(System.IAsyncResult result);
        }
    }
}
