namespace WorkBook.Server.Services.Portal.Topbar {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to 'MySettingDomainService'.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA Services", "5.0.3.0")]
    public sealed class MySettingDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MySettingDomainContext"/> class.
        /// </summary>
        public MySettingDomainContext() : 
                this(new WebDomainClient<IMySettingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Portal-Topbar-MySettingDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MySettingDomainContext"/> class with the 
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the <see cref="DomainService"/> the <see cref="DomainContext"/> should access.</param>
        public MySettingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMySettingDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MySettingDomainContext"/>
        /// class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">
        /// The instance of <see cref="DomainClient"/> the <see cref="DomainContext"/> should use.
        /// </param>
        public MySettingDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                // The set is owned by the shared EntityContainer, so every access returns the same
                // instance. Entities loaded by GetRessQuery accumulate here across loads and are
                // merged by identity.
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the GetRess operation.
        /// </summary>
        public EntityQuery<Ress> GetRessQuery() {
            // ValidateMethod receives null because GetRess takes no parameters. Any parameter
            // validation attributes on the operation are checked here on the client, before a
            // request is created.
            this.ValidateMethod("GetRessQuery", null);
            // The two false arguments mark the query as free of side effects and not composable. A
            // Where or OrderBy added to this query is therefore not sent to the server, and
            // filtering has to happen on the loaded Resses. This matches the WebGetAttribute on
            // BeginGetRess, so the query can go out as an HTTP GET.
            return base.CreateQuery<Ress>("GetRess", null, false, false);
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">
        /// The data value to be passed to the operation.
        /// </param>
        /// <param name="callback">
        /// The <see cref="Action{T}"/> to invoke when the operation completes.
        /// Specify null if there is no callback.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.
        /// </param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The dictionary keys must match the server operation's parameter names exactly,
            // because arguments are bound by name, not by position. Renaming a key here without
            // renaming it on the server breaks the call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs before the request is built. A validation failure throws
            // synchronously from this method, and no request is sent.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument flags the operation as having side effects, so the request is not
            // sent as a cacheable GET. The result is read from InvokeOperation.Value once
            // Completed fires, and the callback runs after that point. If the call fails and the
            // callback does not mark the error as handled, the error surfaces as an exception.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">
        /// The data value to be passed to the operation.
        /// </param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Without a callback, the caller must hook Completed or read Value later. The cast is
            // needed because the non-generic InvokeOperation overload returns the untyped base
            // class.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">
        /// The data value to be passed to the operation.
        /// </param>
        /// <param name="callback">
        /// The <see cref="Action{T}"/> to invoke when the operation completes.
        /// Specify null if there is no callback.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.
        /// </param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The server converts the bytes and returns the text. A byte[] of any length is
            // serialized as a single message, so large inputs grow the request accordingly.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">
        /// The data value to be passed to the operation.
        /// </param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This is the same operation as the overload with a callback. Here the caller observes
            // completion through the returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The nameOrNumber value to be passed to the operation.
        /// </param>
        /// <param name="throwException">
        /// The throwException value to be passed to the operation.
        /// </param>
        /// <param name="callback">
        /// The <see cref="Action{T}"/> to invoke when the operation completes.
        /// Specify null if there is no callback.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.
        /// </param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The name nameOrNumber lets one string carry either form of the setting key. The
            // client does not check it here and passes null through unchanged.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The true argument sends this read as a side-effecting call, not a GET. The
            // throwException value is only passed through; what the server returns when the
            // setting is missing depends on it.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The nameOrNumber value to be passed to the operation.
        /// </param>
        /// <param name="throwException">
        /// The throwException value to be passed to the operation.
        /// </param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The cast narrows the untyped result of the base InvokeOperation to the string result
            // this operation declares.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">
        /// The compId value to be passed to the operation.
        /// </param>
        /// <param name="nameOrNumber">
        /// The nameOrNumber value to be passed to the operation.
        /// </param>
        /// <param name="throwException">
        /// The throwException value to be passed to the operation.
        /// </param>
        /// <param name="callback">
        /// The <see cref="Action{T}"/> to invoke when the operation completes.
        /// Specify null if there is no callback.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.
        /// </param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The order of keys in the dictionary does not matter; compId, nameOrNumber and
            // throwException are matched to the server by name.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">
        /// The compId value to be passed to the operation.
        /// </param>
        /// <param name="nameOrNumber">
        /// The nameOrNumber value to be passed to the operation.
        /// </param>
        /// <param name="throwException">
        /// The throwException value to be passed to the operation.
        /// </param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The callback-free form. Completion and errors must be observed on the returned
            // operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">
        /// The messageID value to be passed to the operation.
        /// </param>
        /// <param name="callback">
        /// The <see cref="Action{T}"/> to invoke when the operation completes.
        /// Specify null if there is no callback.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.
        /// </param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // messageID is a value type, so zero is sent as-is and never as null. Whether zero is
            // valid is decided by the server.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">
        /// The messageID value to be passed to the operation.
        /// </param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The cast narrows the untyped result to a string operation, matching the
            // typeof(string) return type passed in.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">
        /// The messageID value to be passed to the operation.
        /// </param>
        /// <param name="lcid">
        /// The lcid value to be passed to the operation.
        /// </param>
        /// <param name="callback">
        /// The <see cref="Action{T}"/> to invoke when the operation completes.
        /// Specify null if there is no callback.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.
        /// </param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is sent as a plain int with no client-side range check. An unknown lcid reaches
            // the server unchanged.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">
        /// The messageID value to be passed to the operation.
        /// </param>
        /// <param name="lcid">
        /// The lcid value to be passed to the operation.
        /// </param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This is the same request as the callback overload, returned for the caller to
            // observe.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">
        /// The resourceId value to be passed to the operation.
        /// </param>
        /// <param name="settingId">
        /// The settingId value to be passed to the operation.
        /// </param>
        /// <param name="callback">
        /// The <see cref="Action{T}"/> to invoke when the operation completes.
        /// Specify null if there is no callback.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.
        /// </param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are ints with no client-side checks, and they must match the server
            // parameter names resourceId and settingId.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">
        /// The resourceId value to be passed to the operation.
        /// </param>
        /// <param name="settingId">
        /// The settingId value to be passed to the operation.
        /// </param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The cast narrows the untyped result to a string operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the GetSysCompinf operation.
        /// </summary>
        /// <param name="callback">
        /// The <see cref="Action{T}"/> to invoke when the operation completes.
        /// Specify null if there is no callback.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.
        /// </param>
        public InvokeOperation<string> GetSysCompinf(Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("GetSysCompinf", null);
            // A null parameter dictionary is passed because the operation takes no arguments. It
            // is still flagged as having side effects.
            return base.InvokeOperation<string>("GetSysCompinf", typeof(string), null, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new InvokeOperation instance that can be used to invoke the GetSysCompinf operation.
        /// </summary>
        public InvokeOperation<string> GetSysCompinf() {
            this.ValidateMethod("GetSysCompinf", null);
            // The callback-free form of GetSysCompinf.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetSysCompinf", typeof(string), null, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> used by this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new instance of MySettingDomainContextEntityContainer.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the DomainContext base to build its container. Which entity types exist,
            // and what may be edited, is decided by the container's constructor.
            return new MySettingDomainContextEntityContainer();
        }

        /// <summary>
        /// Service contract for the 'MySettingDomainService' DomainService.
        /// </summary>
        [ServiceContract()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA Services", "5.0.3.0")]
        public interface IMySettingDomainServiceContract {
            
            /// <summary>
            /// Asynchronous service method contract for the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data"> The data value.</param>
            /// <param name="callback">An optional user-defined callback to be returned in the response.</param>
            /// <param name="asyncState">An optional user-defined state object to be returned in the response.</param>
            /// <returns>A reference to the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MySettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MySettingDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MySettingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends a pending asynchronous service method 'ConvertTextBytesToUTF8'.
            /// </summary>
            /// <param name="result">The pending asynchronous operation to complete.</param>
            /// <returns>The result of the 'ConvertTextBytesToUTF8' operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous service method contract for the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data"> The data value.</param>
            /// <param name="callback">An optional user-defined callback to be returned in the response.</param>
            /// <param name="asyncState">An optional user-defined state object to be returned in the response.</param>
            /// <returns>A reference to the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MySettingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MySettingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MySettingDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends a pending asynchronous service method 'ConvertTextBytesToUTF8String'.
            /// </summary>
            /// <param name="result">The pending asynchronous operation to complete.</param>
            /// <returns>The result of the 'ConvertTextBytesToUTF8String' operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous service method contract for the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber"> The nameOrNumber value.</param>
            /// <param name="throwException"> The throwException value.</param>
            /// <param name="callback">An optional user-defined callback to be returned in the response.</param>
            /// <param name="asyncState">An optional user-defined state object to be returned in the response.</param>
            /// <returns>A reference to the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MySettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MySettingDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MySettingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends a pending asynchronous service method 'GetBasicSetting'.
            /// </summary>
            /// <param name="result">The pending asynchronous operation to complete.</param>
            /// <returns>The result of the 'GetBasicSetting' operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous service method contract for the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId"> The compId value.</param>
            /// <param name="nameOrNumber"> The nameOrNumber value.</param>
            /// <param name="throwException"> The throwException value.</param>
            /// <param name="callback">An optional user-defined callback to be returned in the response.</param>
            /// <param name="asyncState">An optional user-defined state object to be returned in the response.</param>
            /// <returns>A reference to the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MySettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MySettingDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MySettingDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends a pending asynchronous service method 'GetCompanySetting'.
            /// </summary>
            /// <param name="result">The pending asynchronous operation to complete.</param>
            /// <returns>The result of the 'GetCompanySetting' operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous service method contract for the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID"> The messageID value.</param>
            /// <param name="callback">An optional user-defined callback to be returned in the response.</param>
            /// <param name="asyncState">An optional user-defined state object to be returned in the response.</param>
            /// <returns>A reference to the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MySettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MySettingDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MySettingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends a pending asynchronous service method 'GetMessageByID'.
            /// </summary>
            /// <param name="result">The pending asynchronous operation to complete.</param>
            /// <returns>The result of the 'GetMessageByID' operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous service method contract for the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID"> The messageID value.</param>
            /// <param name="lcid"> The lcid value.</param>
            /// <param name="callback">An optional user-defined callback to be returned in the response.</param>
            /// <param name="asyncState">An optional user-defined state object to be returned in the response.</param>
            /// <returns>A reference to the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MySettingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MySettingDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MySettingDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends a pending asynchronous service method 'GetMessageByIDWithLcid'.
            /// </summary>
            /// <param name="result">The pending asynchronous operation to complete.</param>
            /// <returns>The result of the 'GetMessageByIDWithLcid' operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous service method contract for the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId"> The resourceId value.</param>
            /// <param name="settingId"> The settingId value.</param>
            /// <param name="callback">An optional user-defined callback to be returned in the response.</param>
            /// <param name="asyncState">An optional user-defined state object to be returned in the response.</param>
            /// <returns>A reference to the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MySettingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MySettingDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MySettingDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends a pending asynchronous service method 'GetResourceSetting'.
            /// </summary>
            /// <param name="result">The pending asynchronous operation to complete.</param>
            /// <returns>The result of the 'GetResourceSetting' operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous service method contract for the 'GetRess' operation.
            /// </summary>
            /// <param name="callback">An optional user-defined callback to be returned in the response.</param>
            /// <param name="asyncState">An optional user-defined state object to be returned in the response.</param>
            /// <returns>A reference to the pending asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MySettingDomainService/GetRess", ReplyAction="http://tempuri.org/MySettingDomainService/GetRessResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MySettingDomainService/GetRessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRess(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends a pending asynchronous service method 'GetRess'.
            /// </summary>
            /// <param name="result">The pending asynchronous operation to complete.</param>
            /// <returns>The result of the 'GetRess' operation.</returns>
            QueryResult<Ress> EndGetRess(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous service method contract for the 'GetSysCompinf' operation.
            /// </summary>
            /// <param name="callback">An optional user-defined callback to be returned in the response.</param>
            /// <param name="asyncState">An optional user-defined state object to be returned in the response.</param>
            /// <returns>A reference to the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MySettingDomainService/GetSysCompinf", ReplyAction="http://tempuri.org/MySettingDomainService/GetSysCompinfResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MySettingDomainService/GetSysCompinfDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysCompinf(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends a pending asynchronous service method 'GetSysCompinf'.
            /// </summary>
            /// <param name="result">The pending asynchronous operation to complete.</param>
            /// <returns>The result of the 'GetSysCompinf' operation.</returns>
            string EndGetSysCompinf(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous service method contract for the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The set of entities containing the changes to submit.</param>
            /// <param name="callback">An optional user-defined callback to be returned in the response.</param>
            /// <param name="asyncState">An optional user-defined state object to be returned in the response.</param>
            /// <returns>A reference to the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MySettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MySettingDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MySettingDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends a pending asynchronous service method 'SubmitChanges'.
            /// </summary>
            /// <param name="result">The pending asynchronous operation to complete.</param>
            /// <returns>The result of the 'SubmitChanges' operation.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Provides an internal <see cref="EntityContainer"/> implementation for the
        /// entity sets and association sets defined by
        /// 'MySettingDomainContext'.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RIA Services", "5.0.3.0")]
        internal sealed class MySettingDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="MySettingDomainContextEntityContainer"/> class.
            /// </summary>
            public MySettingDomainContextEntityContainer() {
                // Portal is registered with EntitySetOperations.None, so Portal entities can only
                // be loaded or reached through associations. Adding, editing or removing a Portal
                // on the client throws.
                this.CreateEntitySet<Portal>(EntitySetOperations.None);
                // Ress allows Edit only. Existing entities may change and be submitted, but Add
                // and Remove on this set are not permitted.
                this.CreateEntitySet<Ress>(EntitySetOperations.Edit);
                // RessParent is read-only, like Portal. It is registered so that entities of this
                // type reached from loaded data have a set to live in.
                this.CreateEntitySet<RessParent>(EntitySetOperations.None);
            }
        }
    }
}
