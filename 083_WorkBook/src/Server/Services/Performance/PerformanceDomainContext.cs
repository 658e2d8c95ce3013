namespace WorkBook.Server.Services.Performance {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Context for the domain service 'WorkBook.Server.Services.Performance.PerformanceDomainService'.
    /// </summary>
    public sealed class PerformanceDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PerformanceDomainContext"/> class.
        /// </summary>
        public PerformanceDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<PerformanceDomainContext.IPerformanceDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Performance-PerformanceDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PerformanceDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service uri.</param>
        public PerformanceDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<PerformanceDomainContext.IPerformanceDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PerformanceDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use the load or submit operations.</param>
        public PerformanceDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The dictionary keys must match the server operation's parameter names exactly, since
            // they are sent by name. Renaming a key here without the server breaks binding, and
            // that only shows up when the call runs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // ValidateMethod checks the parameters against the operation's validation metadata
            // before anything is sent. If a check fails it throws synchronously here, and no
            // InvokeOperation is returned or started.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the call as having side effects, which makes the client send
            // it as a POST rather than a GET. All operations here pass true, so none of them are
            // cached or sent as query strings.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback, so the caller observes completion through the
            // returned operation, for example its Completed event, its HasError property and its
            // Value. The non-generic InvokeOperation result is cast to the typed one, and the cast
            // holds because the same result type is passed as typeof.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // This has the same parameter name as ConvertTextBytesToUTF8, but the reply is
            // deserialized as a string rather than bytes, so the two operations are not
            // interchangeable.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The throwException flag is forwarded to the server, which decides what a missing
            // setting yields. Errors raised there reach the client as a DomainServiceFault on the
            // operation, not as an exception thrown here.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The callback, if given, runs when the call completes, whether it succeeds or fails.
            // It should check HasError before reading Value, because Value is not set on failure.
            // The userState value comes back on the operation unchanged.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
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
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Parameter order in the dictionary follows the server signature. Matching is by key,
            // but keeping the same order makes it easy to compare against the Begin method below.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // The validation runs again on every call, so a rule added on the server's parameter
            // metadata takes effect here without any change to this method.
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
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
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The message ID goes out unchanged. This overload carries no culture, so the choice
            // of language is left to the server.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The returned operation can be cancelled before it completes. After cancellation the
            // callback still runs, with IsCanceled set to true.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid is sent as a plain integer, and no culture lookup or check happens on the
            // client.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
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
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both IDs are plain integers, and the client does not check that either one refers to
            // an existing record.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Each call starts its own request. Repeated identical calls are neither merged nor
            // cached by this context.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        
        /// <summary>
        /// Invokes the RecieveData operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<byte[]> RecieveData(int size, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The size is sent as is. No range check happens on the client, so any limit on zero,
            // negative or very large values is applied by the server.
            parameters.Add("size", size);
            // The operation name is sent as written, spelling included, so it must stay
            // "RecieveData" to match the server and the contract's Action string.
            this.ValidateMethod("RecieveData", parameters);
            return this.InvokeOperation<byte[]>("RecieveData", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RecieveData operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<byte[]> RecieveData(int size) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("size", size);
            this.ValidateMethod("RecieveData", parameters);
            // The cast mirrors the callback overload above, and both overloads send the same
            // request.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("RecieveData", typeof(byte[]), parameters, true, null, null)));
        }

        
        /// <summary>
        /// Invokes the SendData operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<string> SendData(byte[] data, string guid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null array or an empty array is passed through unchanged, because the client does
            // no check of its own beyond ValidateMethod.
            parameters.Add("data", data);
            // The guid travels as a plain string. Its format is not checked on the client.
            parameters.Add("guid", guid);
            this.ValidateMethod("SendData", parameters);
            return this.InvokeOperation<string>("SendData", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SendData operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to get the result of the invocation.</returns>
        public InvokeOperation<string> SendData(byte[] data, string guid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            parameters.Add("guid", guid);
            this.ValidateMethod("SendData", parameters);
            // This callback-less form must be kept in step with the overload above it whenever a
            // parameter is added, because each overload builds its own dictionary.
            return ((InvokeOperation<string>)(this.InvokeOperation("SendData", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/>.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The service exposes only invoke operations and no entity types, so the container is
            // created empty. Load and submit operations therefore have no entity sets to fill.
            return new PerformanceDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contract for the service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPerformanceDomainServiceContract {

            /// <summary>
            /// The Action and ReplyAction strings are the SOAP action names the server endpoint
            /// dispatches on, so they must stay identical to the server's contract; changing one
            /// here without the server makes the call fail with no matching operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PerformanceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PerformanceDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PerformanceDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
        
            /// <summary>
            /// With AsyncPattern set to true, WCF treats each Begin/End pair as one operation. The
            /// End method's return type is what the reply is deserialized into, and it has to match
            /// the typeof passed in the matching InvokeOperation call.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PerformanceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PerformanceDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PerformanceDomainService/ConvertTextBytesToUTF8StringDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// A string reply comes back as the deserialized value, and a null reply stays null in
            /// the operation's Value.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PerformanceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PerformanceDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PerformanceDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
        
            /// <summary>
            /// The End method for GetBasicSetting returns a string, which matches the
            /// typeof(string) passed when the operation is invoked.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PerformanceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PerformanceDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PerformanceDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
        
            /// <summary>
            /// The End method for GetCompanySetting returns a string, which matches the
            /// typeof(string) passed when the operation is invoked.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PerformanceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PerformanceDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PerformanceDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
        
            /// <summary>
            /// The End method for GetMessageByID returns a string, which matches the typeof(string)
            /// passed when the operation is invoked.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PerformanceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PerformanceDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PerformanceDomainService/GetMessageByIDWithLcidDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
        
            /// <summary>
            /// The End method for GetMessageByIDWithLcid returns a string, which matches the
            /// typeof(string) passed when the operation is invoked.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PerformanceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PerformanceDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PerformanceDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
        
            /// <summary>
            /// The End method for GetResourceSetting returns a string, which matches the
            /// typeof(string) passed when the operation is invoked.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PerformanceDomainService/RecieveData", ReplyAction="http://tempuri.org/PerformanceDomainService/RecieveDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PerformanceDomainService/RecieveDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRecieveData(int size, System.AsyncCallback callback, object asyncState);
        
            /// <summary>
            /// The byte array returned here becomes the Value of the RecieveData operation once the
            /// call completes.
            /// </summary>
            byte[] EndRecieveData(System.IAsyncResult result);

            /// <summary>
            /// This contract entry must list its parameters in the same order as the server
            /// operation, because the Begin method's parameters form the request message. The
            /// trailing callback and asyncState arguments belong to the async pattern and are not
            /// sent.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PerformanceDomainService/SendData", ReplyAction="http://tempuri.org/PerformanceDomainService/SendDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PerformanceDomainService/SendDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSendData(byte[] data, string guid, System.AsyncCallback callback, object asyncState);
        
            /// <summary>
            /// SendData replies with a string, not with the data it was sent. Callers read that
            /// string from the operation's Value.
            /// </summary>
            string EndSendData(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Entity container for the domain service 'PerformanceDomainService'.
        /// </summary>
        internal sealed class PerformanceDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="PerformanceDomainContextEntityContainer"/> class.
            /// </summary>
            public PerformanceDomainContextEntityContainer() {
            }
        }
    }
}
