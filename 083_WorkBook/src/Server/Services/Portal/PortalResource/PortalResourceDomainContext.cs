namespace WorkBook.Server.Services.Portal.PortalResource {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// DomainContext associated with 'PortalResourceDomainService'.
    /// </summary>
    public sealed class PortalResourceDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortalResourceDomainContext"/> class.
        /// </summary>
        public PortalResourceDomainContext() : 
                this(new WebDomainClient<IPortalResourceDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Portal-PortalResource-PortalResourceDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortalResourceDomainContext"/> class with the specified URI.
        /// </summary>
        /// <param name="serviceUri">URI to the root of the DomainService</param>
        public PortalResourceDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IPortalResourceDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortalResourceDomainContext"/> class with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use.</param>
        public PortalResourceDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetPortalAddressListResult"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<GetPortalAddressListResult> GetPortalAddressListResults {
            get {
                // The set is created once by the container and shared by every load. Repeated
                // loads of GetPortalAddressListQuery merge into it by entity identity instead of
                // replacing it, unless the caller loads with a LoadBehavior that says otherwise.
                return base.EntityContainer.GetEntitySet<GetPortalAddressListResult>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query for <see cref="GetPortalAddressListResult"/> entities using the "GetPortalAddressList" query.
        /// </summary>
        /// <returns>Returns the <see cref="EntityQuery{T}"/>.</returns>
        public EntityQuery<GetPortalAddressListResult> GetPortalAddressListQuery() {
            // The query takes no parameters, so null is passed for validation. The name given here
            // must match the query method name used below.
            this.ValidateMethod("GetPortalAddressListQuery", null);
            // The query is created with hasSideEffects false, so it goes out as a GET, matching
            // the WebGet attribute on BeginGetPortalAddressList. It is also composable (last
            // argument true), so callers may add Where, OrderBy, Skip or Take before loading, and
            // those clauses are serialized and run on the server. The query passes no parameters,
            // so any filtering has to come from that composition.
            return base.CreateQuery<GetPortalAddressListResult>("GetPortalAddressList", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The 'data' parameter.
        /// </param>
        /// <param name="callback">The callback to invoke when the operation is complete.
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/> object that is returned.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // data goes across as-is. A null or empty array is not rejected on the client, so how
            // those cases come back depends on the server operation.
            parameters.Add("data", data);
            // ValidateMethod checks the parameter values against the validation metadata for this
            // operation before any request is built. A failure throws here, so no call reaches the
            // server. The dictionary keys must equal the server method's parameter names, because
            // the values are bound by name.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument marks the operation as having side effects, so RIA Services
            // sends it as a POST rather than a GET. Every operation in this context passes true,
            // so none of these calls can be served from an HTTP cache, even though they only read
            // or convert data.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The 'data' parameter.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload takes no callback, but the call is still asynchronous. The returned
            // operation's Value stays at its default until Completed fires, and errors appear on
            // the operation's Error property, not as an exception here. The cast is needed because
            // the untyped InvokeOperation returns the non-generic base type.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The 'data' parameter.
        /// </param>
        /// <param name="callback">The callback to invoke when the operation is complete.
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/> object that is returned.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The operation returns a string rather than bytes, so the decoding happens on the
            // server side of the call. Only the request and reply shape is fixed here.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The 'data' parameter.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This has the same pending-until-Completed rule as the other callback-less overloads.
            // Read Value only after completion and check HasError first.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The 'nameOrNumber' parameter.
        /// </param>
        /// <param name="throwException">
        /// The 'throwException' parameter.
        /// </param>
        /// <param name="callback">The callback to invoke when the operation is complete.
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/> object that is returned.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded unchanged. It decides on the server whether a failed
            // lookup becomes a fault, which surfaces as Error on the returned operation, or comes
            // back as an ordinary string result.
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
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Parameter insertion order does not matter, because the server binds the values by
            // key. Renaming a key without renaming the server parameter breaks the binding.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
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
        /// <param name="callback">The callback to invoke when the operation is complete.
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/> object that is returned.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId is a value type, so it is always sent. Zero or a negative number passes
            // client validation unless the server metadata forbids it.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Callback and userState are handed to the operation. The callback runs once when the
            // call finishes, whether it succeeded, failed or was cancelled.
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
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // This overload has no callback, so completion has to be observed through the
            // operation's Completed event.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The 'messageID' parameter.
        /// </param>
        /// <param name="callback">The callback to invoke when the operation is complete.
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/> object that is returned.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // messageID is sent as a plain int. Numbers the server does not know are not caught on
            // the client.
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
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The 'messageID' parameter.
        /// </param>
        /// <param name="lcid">
        /// The 'lcid' parameter.
        /// </param>
        /// <param name="callback">The callback to invoke when the operation is complete.
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/> object that is returned.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed through without checking against known cultures. Any int value
            // reaches the server.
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
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The lcid overload is a separate server operation, not an optional parameter on
            // GetMessageByID. Both names have to stay in step with the server.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The 'resourceId' parameter.
        /// </param>
        /// <param name="settingId">
        /// The 'settingId' parameter.
        /// </param>
        /// <param name="callback">The callback to invoke when the operation is complete.
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/> object that is returned.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are required ints. Swapping their order in a call still compiles, because
            // the two parameters have the same type.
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
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the invoke operation.
        /// </returns>
        /// <exception cref="ArgumentException">One or more parameters is invalid.</exception>
        /// <exception cref="InvalidOperationException">An error occurred invoking the domain operation.</exception>
        /// <exception cref="SubmitException">One or more submit operations is in progress.</exception>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The result is a string whatever kind of value the setting holds, so callers parse it
            // themselves.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the entity container which manages all of the layer's EntitySet instances.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> containing all of the associated <see cref="EntitySet"/> instances.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The framework calls this once to build the container that backs the entity set
            // properties. Every entity type exposed by a query has to be registered in the
            // returned container.
            return new PortalResourceDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Implements the <see cref="EntitySet"/> instances and <see cref="EntityQuery"/> methods defined on the 'PortalResourceDomainContext' DomainContext.
        /// </summary>
        internal sealed class PortalResourceDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="PortalResourceDomainContextEntityContainer"/> class.
            /// </summary>
            public PortalResourceDomainContextEntityContainer() {
                // EntitySetOperations.None makes the set read-only. Add, Remove and
                // Attach-for-edit throw, and SubmitChanges never carries address rows. This line
                // must stay, because GetEntitySet on the property above throws for any type the
                // container did not register.
                this.CreateEntitySet<GetPortalAddressListResult>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contract interface for the 'PortalResourceDomainService'.
        /// </summary>
        /// <remarks>
        /// Contains methods for asynchronously invoking operations to be implemented by the server, as well as methods and types representing query, insert, update and delete conventions and the complex types and composite entity types exposed in the service.
        /// </remarks>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPortalResourceDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation using the supplied parameters.
            /// </summary>
            /// <param name="data">The value of the 'data' parameter of the server method to invoke.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> object that is invoked when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state object that can be used to pass custom state information to the callback object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PortalResourceDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalResourceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PortalResourceDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original async call.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation using the supplied parameters.
            /// </summary>
            /// <param name="data">The value of the 'data' parameter of the server method to invoke.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> object that is invoked when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state object that can be used to pass custom state information to the callback object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PortalResourceDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalResourceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PortalResourceDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original async call.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation using the supplied parameters.
            /// </summary>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter of the server method to invoke.</param>
            /// <param name="throwException">The value of the 'throwException' parameter of the server method to invoke.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> object that is invoked when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state object that can be used to pass custom state information to the callback object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PortalResourceDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalResourceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PortalResourceDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original async call.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanySetting' operation using the supplied parameters.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter of the server method to invoke.</param>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter of the server method to invoke.</param>
            /// <param name="throwException">The value of the 'throwException' parameter of the server method to invoke.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> object that is invoked when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state object that can be used to pass custom state information to the callback object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PortalResourceDomainService/GetCompanySettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalResourceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PortalResourceDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original async call.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation using the supplied parameters.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter of the server method to invoke.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> object that is invoked when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state object that can be used to pass custom state information to the callback object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PortalResourceDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalResourceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PortalResourceDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original async call.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation using the supplied parameters.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter of the server method to invoke.</param>
            /// <param name="lcid">The value of the 'lcid' parameter of the server method to invoke.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> object that is invoked when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state object that can be used to pass custom state information to the callback object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PortalResourceDomainService/GetMessageByIDWithLcidDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalResourceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PortalResourceDomainService/GetMessageByIDWithLcidResponse" +
                "")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original async call.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetPortalAddressList' query using the supplied parameters.
            /// </summary>
            /// <param name="callback">The <see cref="AsyncCallback"/> object that is invoked when the query completes.</param>
            /// <param name="asyncState">An optional asynchronous state object that can be used to pass custom state information to the callback object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the status of the query.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PortalResourceDomainService/GetPortalAddressListDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalResourceDomainService/GetPortalAddressList", ReplyAction="http://tempuri.org/PortalResourceDomainService/GetPortalAddressListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPortalAddressList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original async call.</param>
            /// <returns>A <see cref="QueryResult{T}"/> containing the query's results.</returns>
            QueryResult<GetPortalAddressListResult> EndGetPortalAddressList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResourceSetting' operation using the supplied parameters.
            /// </summary>
            /// <param name="resourceId">The value of the 'resourceId' parameter of the server method to invoke.</param>
            /// <param name="settingId">The value of the 'settingId' parameter of the server method to invoke.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> object that is invoked when the operation completes.</param>
            /// <param name="asyncState">An optional asynchronous state object that can be used to pass custom state information to the callback object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PortalResourceDomainService/GetResourceSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PortalResourceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PortalResourceDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called to complete the asynchronous operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned from the original async call.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
        }
    }
}
