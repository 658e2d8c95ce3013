namespace WorkBook.Server.Services.Topbar {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.Services.Topbar;
    
    
    /// <summary>
    /// The 'MailSiderbarDomainContext' DomainContext.
    /// </summary>
    public sealed class MailSiderbarDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailSiderbarDomainContext"/> class.
        /// </summary>
        public MailSiderbarDomainContext() : 
                this(new WebDomainClient<IMailSiderbarDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Topbar-MailSiderbarDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailSiderbarDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The URI of the service.</param>
        public MailSiderbarDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMailSiderbarDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailSiderbarDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for communication with the remote server.</param>
        public MailSiderbarDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the 'MailAttachments' EntitySet.
        /// </summary>
        public EntitySet<MailAttachment> MailAttachments {
            get {
                // The set is created once in the container's constructor, so this returns the same
                // instance on every call and entities loaded by any query land here.
                return this.EntityContainer.GetEntitySet<MailAttachment>();
            }
        }
        
        /// <summary>
        /// Gets the 'MailDrafts' EntitySet.
        /// </summary>
        public EntitySet<MailDraft> MailDrafts {
            get {
                return this.EntityContainer.GetEntitySet<MailDraft>();
            }
        }
        
        /// <summary>
        /// Gets the 'MailTemplates' EntitySet.
        /// </summary>
        public EntitySet<MailTemplate> MailTemplates {
            get {
                return this.EntityContainer.GetEntitySet<MailTemplate>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the
        /// 'GetMailAttachment' operation.
        /// </summary>
        /// <param name="draftId">The 'draftId' value that will be used when this query is executed.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be executed or further composed.</returns>
        public EntityQuery<MailAttachment> GetMailAttachmentQuery(int draftId) {
            // Keys must match the server operation's parameter names exactly; ValidateMethod and
            // the request both look them up by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("draftId", draftId);
            // Runs the parameter validation attributes before any request is built, so an invalid
            // argument throws here on the caller's thread rather than coming back as a failed
            // load.
            this.ValidateMethod("GetMailAttachmentQuery", parameters);
            // The two flags mark this as a non-side-effecting, composable query, which is why it
            // maps to a WebGet (HTTP GET) contract method and callers may add Where or OrderBy
            // before loading.
            return base.CreateQuery<MailAttachment>("GetMailAttachment", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the
        /// 'GetMailDraft' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be executed or further composed.</returns>
        public EntityQuery<MailDraft> GetMailDraftQuery() {
            // No parameters, so null is passed instead of an empty dictionary; both overloads rely
            // on the base class accepting null.
            this.ValidateMethod("GetMailDraftQuery", null);
            // Returns whatever drafts the server decides belong to the caller, since no filter is
            // sent from the client.
            return base.CreateQuery<MailDraft>("GetMailDraft", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be used to query the
        /// 'GetMailTemplates' operation.
        /// </summary>
        /// <param name="companyId">The 'companyId' value that will be used when this query is executed.</param>
        /// <returns>A new <see cref="EntityQuery{T}"/> instance that can be executed or further composed.</returns>
        public EntityQuery<MailTemplate> GetMailTemplatesQuery(int companyId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetMailTemplatesQuery", parameters);
            // Loaded templates merge into MailTemplates by key, so loading again for another
            // companyId adds to the set and does not replace it.
            return base.CreateQuery<MailTemplate>("GetMailTemplates", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value that will be used when the 'GetBasicSetting' operation is invoked.</param>
        /// <param name="throwException">The 'throwException' value that will be used when the 'GetBasicSetting' operation is invoked.</param>
        /// <param name="callback">An optional <see cref="Action{T}"/> to invoke when the operation is completed.   The delegate will be called regardless of the result of the operation.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Both parameters are always sent, even when throwException is false, because the
            // server signature has two parameters and the call is matched by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The true flag marks the invoke as side-effect free. The callback runs on success and
            // on failure, so it must check HasError and call MarkErrorAsHandled, or the error is
            // rethrown.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value that will be used when the 'GetBasicSetting' operation is invoked.</param>
        /// <param name="throwException">The 'throwException' value that will be used when the 'GetBasicSetting' operation is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Without a callback, the caller must watch Completed on the returned operation; the
            // cast is valid because the return type passed is string.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'UploadFileBytes' operation.
        /// </summary>
        /// <param name="attachmentId">The 'attachmentId' value that will be used when the 'UploadFileBytes' operation is invoked.</param>
        /// <param name="offset">The 'offset' value that will be used when the 'UploadFileBytes' operation is invoked.</param>
        /// <param name="bytes">The 'bytes' value that will be used when the 'UploadFileBytes' operation is invoked.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation UploadFileBytes(int attachmentId, int offset, byte[] bytes) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("attachmentId", attachmentId);
            parameters.Add("offset", offset);
            parameters.Add("bytes", bytes);
            this.ValidateMethod("UploadFileBytes", parameters);
            return base.InvokeOperation("UploadFileBytes", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value that will be used when the 'GetMessageByID' operation is invoked.</param>
        /// <param name="callback">An optional <see cref="Action{T}"/> to invoke when the operation is completed.   The delegate will be called regardless of the result of the operation.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The result arrives asynchronously; Value stays null until the operation completes.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value that will be used when the 'GetMessageByID' operation is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value that will be used when the 'GetMessageByIDWithLcid' operation is invoked.</param>
        /// <param name="lcid">The 'lcid' value that will be used when the 'GetMessageByIDWithLcid' operation is invoked.</param>
        /// <param name="callback">An optional <see cref="Action{T}"/> to invoke when the operation is completed.   The delegate will be called regardless of the result of the operation.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is passed through unchecked; any int reaches the server, and the server decides
            // what an unknown culture id yields.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value that will be used when the 'GetMessageByIDWithLcid' operation is invoked.</param>
        /// <param name="lcid">The 'lcid' value that will be used when the 'GetMessageByIDWithLcid' operation is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'IsMailServerSettingsValid' operation.
        /// </summary>
        /// <param name="callback">An optional <see cref="Action{T}"/> to invoke when the operation is completed.   The delegate will be called regardless of the result of the operation.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<bool> IsMailServerSettingsValid(Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState) {
            // Takes no input, so the answer reflects only the settings already saved on the
            // server.
            this.ValidateMethod("IsMailServerSettingsValid", null);
            return base.InvokeOperation<bool>("IsMailServerSettingsValid", typeof(bool), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'IsMailServerSettingsValid' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<bool> IsMailServerSettingsValid() {
            this.ValidateMethod("IsMailServerSettingsValid", null);
            return ((InvokeOperation<bool>)(base.InvokeOperation("IsMailServerSettingsValid", typeof(bool), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'SendAllMails' operation.
        /// </summary>
        /// <param name="callback">An optional <see cref="Action{T}"/> to invoke when the operation is completed.   The delegate will be called regardless of the result of the operation.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation SendAllMails(Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            this.ValidateMethod("SendAllMails", null);
            // A void operation: the returned InvokeOperation carries no value, only completion and
            // error state.
            return base.InvokeOperation("SendAllMails", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SendAllMails' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation SendAllMails() {
            this.ValidateMethod("SendAllMails", null);
            // Nothing from the client selects which mails are sent; the server decides the scope.
            return base.InvokeOperation("SendAllMails", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'SendMail' operation.
        /// </summary>
        /// <param name="draftId">The 'draftId' value that will be used when the 'SendMail' operation is invoked.</param>
        /// <param name="callback">An optional <see cref="Action{T}"/> to invoke when the operation is completed.   The delegate will be called regardless of the result of the operation.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when it is invoked.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation SendMail(int draftId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("draftId", draftId);
            this.ValidateMethod("SendMail", parameters);
            // Sends by draftId only; unsubmitted local changes to that draft are not included
            // unless SubmitChanges has completed first.
            return base.InvokeOperation("SendMail", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SendMail' operation.
        /// </summary>
        /// <param name="draftId">The 'draftId' value that will be used when the 'SendMail' operation is invoked.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation SendMail(int draftId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("draftId", draftId);
            this.ValidateMethod("SendMail", parameters);
            return base.InvokeOperation("SendMail", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class that
        /// can be used by the <see cref="MailSiderbarDomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Called once by the base DomainContext on first access to EntityContainer; every
            // EntitySet property reads from this one container.
            return new MailSiderbarDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the 'MailSiderbarDomainContext' DomainContext.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMailSiderbarDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter to be used in this operation invocation.</param>
            /// <param name="throwException">The value of the 'throwException' parameter to be used in this operation invocation.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to track the corresponding service invocation.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> that can be used to track the state of the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSiderbarDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MailSiderbarDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSiderbarDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous method call to the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result generated by the 'BeginGetBasicSetting' method call.</param>
            /// <returns>An array of result values that contains the result of the asynchronous operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'UploadFileBytes' operation.
            /// </summary>
            /// <param name="attachmentId">The value of the 'attachmentId' parameter to be used in this operation invocation.</param>
            /// <param name="offset">The value of the 'offset' parameter to be used in this operation invocation.</param>
            /// <param name="bytes">The value of the 'bytes' parameter to be used in this operation invocation.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to track the corresponding service invocation.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> that can be used to track the state of the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSiderbarDomainService/UploadFileBytes", ReplyAction="http://tempuri.org/MailSiderbarDomainService/UploadFileBytesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSiderbarDomainService/UploadFileBytesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUploadFileBytes(int attachmentId, int offset, byte[] bytes, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous method call to the 'UploadFileBytes' operation.
            /// </summary>
            /// <param name="result">The result generated by the 'BeginUploadFileBytes' method call.</param>
            void EndUploadFileBytes(System.IAsyncResult result);
            
            /// <summary>
            /// Assynchronously invokes the 'GetMailAttachment' operation and returns a <see cref="QueryResult{MailAttachment}"/>.
            /// </summary>
            /// <param name="draftId">The value of the 'draftId' parameter to be used in this operation invocation.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to track the corresponding service invocation.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> that can be used to track the state of the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSiderbarDomainService/GetMailAttachment", ReplyAction="http://tempuri.org/MailSiderbarDomainService/GetMailAttachmentResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSiderbarDomainService/GetMailAttachmentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMailAttachment(int draftId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous method call to the 'GetMailAttachment' operation.
            /// </summary>
            /// <param name="result">The result generated by the 'BeginGetMailAttachment' method call.</param>
            /// <returns>An array of result values that contains the result of the asynchronous operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<MailAttachment> EndGetMailAttachment(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMailDraft' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to track the corresponding service invocation.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> that can be used to track the state of the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSiderbarDomainService/GetMailDraft", ReplyAction="http://tempuri.org/MailSiderbarDomainService/GetMailDraftResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSiderbarDomainService/GetMailDraftDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMailDraft(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous method call to the 'GetMailDraft' operation.
            /// </summary>
            /// <param name="result">The result generated by the 'BeginGetMailDraft' method call.</param>
            /// <returns>An array of result values that contains the result of the asynchronous operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<MailDraft> EndGetMailDraft(System.IAsyncResult result);
            
            /// <summary>
            /// Assynchronously invokes the 'GetMailTemplates' operation and returns a <see cref="QueryResult{MailTemplate}"/>.
            /// </summary>
            /// <param name="companyId">The value of the 'companyId' parameter to be used in this operation invocation.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to track the corresponding service invocation.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> that can be used to track the state of the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSiderbarDomainService/GetMailTemplates", ReplyAction="http://tempuri.org/MailSiderbarDomainService/GetMailTemplatesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSiderbarDomainService/GetMailTemplatesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMailTemplates(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous method call to the 'GetMailTemplates' operation.
            /// </summary>
            /// <param name="result">The result generated by the 'BeginGetMailTemplates' method call.</param>
            /// <returns>An array of result values that contains the result of the asynchronous operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<MailTemplate> EndGetMailTemplates(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter to be used in this operation invocation.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to track the corresponding service invocation.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> that can be used to track the state of the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSiderbarDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MailSiderbarDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSiderbarDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous method call to the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result generated by the 'BeginGetMessageByID' method call.</param>
            /// <returns>An array of result values that contains the result of the asynchronous operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter to be used in this operation invocation.</param>
            /// <param name="lcid">The value of the 'lcid' parameter to be used in this operation invocation.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to track the corresponding service invocation.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> that can be used to track the state of the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSiderbarDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MailSiderbarDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSiderbarDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous method call to the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result generated by the 'BeginGetMessageByIDWithLcid' method call.</param>
            /// <returns>An array of result values that contains the result of the asynchronous operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'IsMailServerSettingsValid' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to track the corresponding service invocation.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> that can be used to track the state of the service invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSiderbarDomainService/IsMailServerSettingsValidDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSiderbarDomainService/IsMailServerSettingsValid", ReplyAction="http://tempuri.org/MailSiderbarDomainService/IsMailServerSettingsValidResponse")]
            System.IAsyncResult BeginIsMailServerSettingsValid(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous method call to the 'IsMailServerSettingsValid' operation.
            /// </summary>
            /// <param name="result">The result generated by the 'BeginIsMailServerSettingsValid' method call.</param>
            /// <returns>An array of result values that contains the result of the asynchronous operation.</returns>
            bool EndIsMailServerSettingsValid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SendAllMails' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to track the corresponding service invocation.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> that can be used to track the state of the service invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSiderbarDomainService/SendAllMailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSiderbarDomainService/SendAllMails", ReplyAction="http://tempuri.org/MailSiderbarDomainService/SendAllMailsResponse")]
            System.IAsyncResult BeginSendAllMails(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous method call to the 'SendAllMails' operation.
            /// </summary>
            /// <param name="result">The result generated by the 'BeginSendAllMails' method call.</param>
            void EndSendAllMails(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SendMail' operation.
            /// </summary>
            /// <param name="draftId">The value of the 'draftId' parameter to be used in this operation invocation.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to track the corresponding service invocation.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> that can be used to track the state of the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSiderbarDomainService/SendMail", ReplyAction="http://tempuri.org/MailSiderbarDomainService/SendMailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSiderbarDomainService/SendMailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSendMail(int draftId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous method call to the 'SendMail' operation.
            /// </summary>
            /// <param name="result">The result generated by the 'BeginSendMail' method call.</param>
            void EndSendMail(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The set of pending changes to persist.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-defined object to track the corresponding service invocation.</param>
            /// <returns>An instance of <see cref="System.IAsyncResult"/> that can be used to track the state of the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSiderbarDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MailSiderbarDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSiderbarDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous method call to the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result generated by the 'BeginSubmitChanges' method call.</param>
            /// <returns>An array of result values that contains the result of the asynchronous operation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The 'MailSiderbarDomainContextEntityContainer' EntityContainer.
        /// </summary>
        internal sealed class MailSiderbarDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="MailSiderbarDomainContextEntityContainer"/> class.
            /// </summary>
            public MailSiderbarDomainContextEntityContainer() {
                // EntitySetOperations.All allows add, edit and remove on the client, so
                // SubmitChanges can send inserts and deletes for all three types.
                this.CreateEntitySet<MailAttachment>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<MailDraft>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                // Sets are registered only for these three types; any other entity type used with
                // this context has no set and lookups for it fail.
                this.CreateEntitySet<MailTemplate>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
            }
        }
    }
    
    namespace JobProperty {
        using System.Runtime.Serialization;
        using System.ServiceModel.DomainServices;
        
        
        /// <summary>
        /// The 'GetJobReminderItemResult' entity class.
        /// </summary>
        [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobP" +
            "roperty")]
        public sealed partial class GetJobReminderItemResult : Entity {
            
            /// <summary>
            /// Nullable, so null means the server sent no value, which is distinct from false.
            /// </summary>
            private System.Nullable<bool> _isRead;
            
            private int _reminderItemId;
            
            private string _reminderTypeDescr;
            
            private string _resourceName;
            
            private System.Nullable<int> _triggerValue;
            
            /// <summary>
            /// Initializes a new instance of the <see cref="GetJobReminderItemResult"/> class.
            /// </summary>
            public GetJobReminderItemResult() {
            }
            
            [DataMember()]
            public System.Nullable<bool> IsRead {
                get {
                    return this._isRead;
                }
                set {
                    // The inequality check skips notifications and validation when the same value
                    // is set again, so no change is tracked.
                    if ((this._isRead != value)) {
                        this.OnIsReadChanging(value);
                        // DataMemberChanging puts the entity into a modified state for change
                        // tracking before the field is written.
                        this.RaiseDataMemberChanging("IsRead");
                        this.ValidateProperty("IsRead", value);
                        this._isRead = value;
                        this.RaiseDataMemberChanged("IsRead");
                        this.OnIsReadChanged();
                    }
                }
            }
            
            /// <summary>
            /// As the key, this value is what GetIdentity returns, so the set holds only one entity
            /// per ReminderItemId and a load with a duplicate id merges into the existing one.
            /// </summary>
            [RoundtripOriginal()]
            [Key()]
            [DataMember()]
            [Editable(false, AllowInitialValue=true)]
            public int ReminderItemId {
                get {
                    return this._reminderItemId;
                }
                // Editable(false) with AllowInitialValue lets the key be set once on a new
                // instance, but not edited once the entity is attached.
                set {
                    if ((this._reminderItemId != value)) {
                        this.OnReminderItemIdChanging(value);
                        this.ValidateProperty("ReminderItemId", value);
                        this._reminderItemId = value;
                        // Uses RaisePropertyChanged rather than the data-member pair, so a key
                        // change notifies bindings without being recorded as an edit.
                        this.RaisePropertyChanged("ReminderItemId");
                        this.OnReminderItemIdChanged();
                    }
                }
            }
            
            [DataMember()]
            public string ReminderTypeDescr {
                get {
                    return this._reminderTypeDescr;
                }
                set {
                    if ((this._reminderTypeDescr != value)) {
                        this.OnReminderTypeDescrChanging(value);
                        this.RaiseDataMemberChanging("ReminderTypeDescr");
                        this.ValidateProperty("ReminderTypeDescr", value);
                        this._reminderTypeDescr = value;
                        this.RaiseDataMemberChanged("ReminderTypeDescr");
                        this.OnReminderTypeDescrChanged();
                    }
                }
            }
            
            [DataMember()]
            public string ResourceName {
                get {
                    return this._resourceName;
                }
                set {
                    if ((this._resourceName != value)) {
                        this.OnResourceNameChanging(value);
                        this.RaiseDataMemberChanging("ResourceName");
                        this.ValidateProperty("ResourceName", value);
                        this._resourceName = value;
                        this.RaiseDataMemberChanged("ResourceName");
                        this.OnResourceNameChanged();
                    }
                }
            }
            
            [DataMember()]
            public System.Nullable<int> TriggerValue {
                get {
                    return this._triggerValue;
                }
                set {
                    // Nullable comparison is lifted: null to 5 and 5 to null both count as
                    // changes, while null to null does not.
                    if ((this._triggerValue != value)) {
                        this.OnTriggerValueChanging(value);
                        this.RaiseDataMemberChanging("TriggerValue");
                        this.ValidateProperty("TriggerValue", value);
                        this._triggerValue = value;
                        this.RaiseDataMemberChanged("TriggerValue");
                        this.OnTriggerValueChanged();
                    }
                }
            }
            
            /// <summary>
            /// Partial hooks with no body compile away; a matching partial class may implement them
            /// to react to changes.
            /// </summary>
            partial void OnIsReadChanging(System.Nullable<bool> value);
            
            partial void OnIsReadChanged();
            
            partial void OnReminderItemIdChanging(int value);
            
            partial void OnReminderItemIdChanged();
            
            partial void OnReminderTypeDescrChanging(string value);
            
            partial void OnReminderTypeDescrChanged();
            
            partial void OnResourceNameChanging(string value);
            
            partial void OnResourceNameChanged();
            
            partial void OnTriggerValueChanging(System.Nullable<int> value);
            
            partial void OnTriggerValueChanged();
            
            /// <summary>
            /// Computes a value from the key properties of the 'GetJobReminderItemResult' object.
            /// </summary>
            /// <returns>An object instance that uniquely identifies this 'GetJobReminderItemResult'.</returns>
            public override object GetIdentity() {
                // The int is boxed into an object identity; two instances with the same
                // ReminderItemId count as the same entity.
                return this._reminderItemId;
            }
        }
    }
    
    namespace JobProperty {
        using System.ComponentModel.DataAnnotations;
        using System.Runtime.Serialization;
        using System.ServiceModel.DomainServices;
        
        
        /// <summary>
        /// JobValueStatement Method
        /// </summary>
        [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobP" +
            "roperty")]
        public sealed partial class JobValueStatementMethod : Entity {
            
            private string _methodDesc;
            
            private int _methodId;
            
            /// <summary>
            /// Initializes a new instance of the <see cref="JobValueStatementMethod"/> class.
            /// </summary>
            public JobValueStatementMethod() {
            }
            
            /// <summary>
            /// ConcurrencyCheck with RoundtripOriginal sends the original description back on
            /// submit, so the server can reject an update if it changed in the meantime.
            /// </summary>
            [ConcurrencyCheck()]
            [DataMember()]
            [Required()]
            [RoundtripOriginal()]
            [StringLength(1000)]
            public string MethodDesc {
                get {
                    return this._methodDesc;
                }
                set {
                    if ((this._methodDesc != value)) {
                        this.OnMethodDescChanging(value);
                        this.RaiseDataMemberChanging("MethodDesc");
                        this.ValidateProperty("MethodDesc", value);
                        this._methodDesc = value;
                        this.RaiseDataMemberChanged("MethodDesc");
                        this.OnMethodDescChanged();
                    }
                }
            }
            
            /// <summary>
            /// The key is also a concurrency check, so its original value goes back with every
            /// update.
            /// </summary>
            [Key()]
            [DataMember()]
            [Editable(false, AllowInitialValue=true)]
            [ConcurrencyCheck()]
            [RoundtripOriginal()]
            public int MethodId {
                get {
                    return this._methodId;
                }
                set {
                    if ((this._methodId != value)) {
                        this.OnMethodIdChanging(value);
                        this.ValidateProperty("MethodId", value);
                        this._methodId = value;
                        this.RaisePropertyChanged("MethodId");
                        this.OnMethodIdChanged();
                    }
                }
            }
            
            partial void OnMethodDescChanging(string value);
            
            partial void OnMethodDescChanged();
            
            partial void OnMethodIdChanging(int value);
            
            partial void OnMethodIdChanged();
            
            /// <summary>
            /// Computes a value from the key properties of the 'JobValueStatementMethod' object.
            /// </summary>
            /// <returns>An object instance that uniquely identifies this 'JobValueStatementMethod'.</returns>
            public override object GetIdentity() {
                return this._methodId;
            }
            
            /// <summary>
            /// Returns a string representation of this instance.
            /// </summary>
            /// <returns>A string representation of this instance.</returns>
            public override string ToString() {
                // Throws NullReferenceException while MethodDesc is null, for example on a freshly
                // constructed instance.
                return this.MethodDesc.ToString();
            }
        }
    }
}
