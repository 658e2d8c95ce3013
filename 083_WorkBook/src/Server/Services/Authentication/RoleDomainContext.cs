namespace WorkBook.Server.Services.Authentication
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// DomainContext corresponding to 'RoleDomainService'.
    /// </summary>
    public sealed class RoleDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RoleDomainContext"/> class.
        /// </summary>
        public RoleDomainContext() : 
                this(new WebDomainClient<IRoleDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Authentication-RoleDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoleDomainContext"/> class.
        /// </summary>
        public RoleDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IRoleDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RoleDomainContext"/> class.
        /// </summary>
        public RoleDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Invokes the GetAccessRights operation asynchronously.
        /// </summary>
        /// <param name="roleId">
        /// The role id.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object to pass to callback.
        /// </param>
        /// <returns>
        /// An object representing the invocation.
        /// </returns>
        public InvokeOperation<System.Collections.Generic.Dictionary<string, int>> GetAccessRights(int roleId, Action<InvokeOperation<System.Collections.Generic.Dictionary<string, int>>> callback, object userState)
        {
            // Parameter names must match the server operation's parameter names, because the call
            // is sent by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleId", roleId);
            // ValidateMethod checks the arguments before anything goes to the server. A failure
            // throws here, and no request is made.
            this.ValidateMethod("GetAccessRights", parameters);
            // The true argument marks the operation as having side effects. The framework then
            // sends it as a POST rather than a cacheable GET. The result is a map from a string to
            // an int, one entry per right.
            return this.InvokeOperation<Dictionary<string, int>>("GetAccessRights", typeof(Dictionary<string, int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetAccessRights operation.
        /// </summary>
        /// <param name="roleId">
        /// The role id.
        /// </param>
        /// <returns>
        /// An object representing the invocation.
        /// </returns>
        public InvokeOperation<System.Collections.Generic.Dictionary<string, int>> GetAccessRights(int roleId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleId", roleId);
            this.ValidateMethod("GetAccessRights", parameters);
            // This overload has no callback. The caller must watch the returned operation's
            // Completed event or its Value. The non-generic call returns the base type, so the
            // cast is needed.
            return ((InvokeOperation<Dictionary<string, int>>)(this.InvokeOperation("GetAccessRights", typeof(Dictionary<string, int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation asynchronously.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The name or number.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object to pass to callback.
        /// </param>
        /// <returns>
        /// An object representing the invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null nameOrNumber is still added and sent. Whether it is accepted is decided by
            // ValidateMethod and the server.
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Like GetAccessRights, this is sent with side effects marked true.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The name or number.
        /// </param>
        /// <returns>
        /// An object representing the invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This call returns at once. Value stays at its default until the operation completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSettingAcceptNullValue operation asynchronously.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The name or number.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object to pass to callback.
        /// </param>
        /// <returns>
        /// An object representing the invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This mirrors GetBasicSetting but calls a separate server operation, so the two names
            // must not be swapped.
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSettingAcceptNullValue operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The name or number.
        /// </param>
        /// <returns>
        /// An object representing the invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // This is the callback-free form of the same operation. Its result is read from the
            // returned object once it completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation asynchronously.
        /// </summary>
        /// <param name="messageID">
        /// The message id.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object to pass to callback.
        /// </param>
        /// <returns>
        /// An object representing the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // messageID is a value type, so it is always present in the request.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">
        /// The message id.
        /// </param>
        /// <returns>
        /// An object representing the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This is the callback-free form. Check HasError on the returned operation before
            // using Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation asynchronously.
        /// </summary>
        /// <param name="messageID">
        /// The message id.
        /// </param>
        /// <param name="lcid">
        /// The lcid.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object to pass to callback.
        /// </param>
        /// <returns>
        /// An object representing the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both messageID and lcid are sent. Neither has a default on the client, so callers
            // must supply an lcid.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The operation name string must stay identical to the contract method name and the
            // server operation.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">
        /// The message id.
        /// </param>
        /// <param name="lcid">
        /// The lcid.
        /// </param>
        /// <returns>
        /// An object representing the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This is the callback-free form of the two-argument lookup.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        /// <returns>
        /// A new instance of <see cref="EntityContainer"/>
        /// </returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The container registers no entity sets, because this context only invokes operations
            // and loads no entities.
            return new RoleDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation contracts.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IRoleDomainServiceContract
        {
            
            /// <summary>
            /// Begins an asynchronous operation 'GetAccessRights'.
            /// </summary>
            /// <param name="roleId">
            /// The role id.
            /// </param>
            /// <param name="callback">
            /// Callback method.
            /// </param>
            /// <param name="asyncState">
            /// Async State
            /// </param>
            /// <returns>
            /// Returns an IAsyncResult that represents the status of the asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetAccessRights", ReplyAction="http://tempuri.org/RoleDomainService/GetAccessRightsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetAccessRightsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccessRights(int roleId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation 'GetAccessRights'
            /// </summary>
            /// <param name="result">
            /// <see cref="IAsyncResult"/> containing the results of the pending rolloback request.
            /// </param>
            /// <returns>
            /// Results from the pending rollback request.
            /// </returns>
            System.Collections.Generic.Dictionary<string, int> EndGetAccessRights(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation 'GetBasicSetting'.
            /// </summary>
            /// <param name="nameOrNumber">
            /// The name or number.
            /// </param>
            /// <param name="callback">
            /// Callback method.
            /// </param>
            /// <param name="asyncState">
            /// Async State
            /// </param>
            /// <returns>
            /// Returns an IAsyncResult that represents the status of the asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/RoleDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation 'GetBasicSetting'
            /// </summary>
            /// <param name="result">
            /// <see cref="IAsyncResult"/> containing the results of the pending rolloback request.
            /// </param>
            /// <returns>
            /// Results from the pending rollback request.
            /// </returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation 'GetBasicSettingAcceptNullValue'.
            /// </summary>
            /// <param name="nameOrNumber">
            /// The name or number.
            /// </param>
            /// <param name="callback">
            /// Callback method.
            /// </param>
            /// <param name="asyncState">
            /// Async State
            /// </param>
            /// <returns>
            /// Returns an IAsyncResult that represents the status of the asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/RoleDomainService/GetBasicSettingAcceptNullValueResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetBasicSettingAcceptNullValueDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation 'GetBasicSettingAcceptNullValue'
            /// </summary>
            /// <param name="result">
            /// <see cref="IAsyncResult"/> containing the results of the pending rolloback request.
            /// </param>
            /// <returns>
            /// Results from the pending rollback request.
            /// </returns>
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation 'GetMessageByID'.
            /// </summary>
            /// <param name="messageID">
            /// The message id.
            /// </param>
            /// <param name="callback">
            /// Callback method.
            /// </param>
            /// <param name="asyncState">
            /// Async State
            /// </param>
            /// <returns>
            /// Returns an IAsyncResult that represents the status of the asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetMessageByID", ReplyAction="http://tempuri.org/RoleDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation 'GetMessageByID'
            /// </summary>
            /// <param name="result">
            /// <see cref="IAsyncResult"/> containing the results of the pending rolloback request.
            /// </param>
            /// <returns>
            /// Results from the pending rollback request.
            /// </returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation 'GetMessageByIDWithLcid'.
            /// </summary>
            /// <param name="messageID">
            /// The message id.
            /// </param>
            /// <param name="lcid">
            /// The lcid.
            /// </param>
            /// <param name="callback">
            /// Callback method.
            /// </param>
            /// <param name="asyncState">
            /// Async State
            /// </param>
            /// <returns>
            /// Returns an IAsyncResult that represents the status of the asynchronous operation.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RoleDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/RoleDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RoleDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation 'GetMessageByIDWithLcid'
            /// </summary>
            /// <param name="result">
            /// <see cref="IAsyncResult"/> containing the results of the pending rolloback request.
            /// </param>
            /// <returns>
            /// Results from the pending rollback request.
            /// </returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the data-oriented entity container.
        /// </summary>
        internal sealed class RoleDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="RoleDomainContextEntityContainer"/> class.
            /// </summary>
            public RoleDomainContextEntityContainer() : 
                    base()
            {
            }
        }
    }
}
