#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.ConversationSettings {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;


    /// <summary>
    /// The 'ConversationGroupSettingDomainContext' domain context.
    /// </summary>
    public sealed class ConversationGroupSettingDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationGroupSettingDomainContext"/> class.
        /// </summary>
        public ConversationGroupSettingDomainContext() : 
                this(new WebDomainClient<ConversationGroupSettingDomainContext.IConversationGroupSettingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-ConversationSettings-ConversationGroupSettingDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationGroupSettingDomainContext"/> class.
        /// </summary>
        public ConversationGroupSettingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ConversationGroupSettingDomainContext.IConversationGroupSettingDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationGroupSettingDomainContext"/> class.
        /// </summary>
        public ConversationGroupSettingDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationsGroup"/> entities that can be created and modified in the current <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<ConversationsGroup> ConversationsGroups {
            get {
                // This returns the set registered in the entity container constructor. Requesting
                // a type not registered there throws.
                return base.EntityContainer.GetEntitySet<ConversationsGroup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ConversationsUserGroup"/> entities that can be created and modified in the current <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<ConversationsUserGroup> ConversationsUserGroups {
            get {
                // This is the same container lookup as above. The set is shared by every load into
                // this context, so repeated loads merge rows by identity instead of duplicating
                // them.
                return base.EntityContainer.GetEntitySet<ConversationsUserGroup>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to query for <see cref="ConversationsGroup"/> entities.
        /// </summary>
        public EntityQuery<ConversationsGroup> GetConversationsGroupQuery() {
            // This checks the call against the validation rules declared for the operation before
            // anything is sent. A failure throws on the calling thread instead of coming back in
            // the operation's error.
            this.ValidateMethod("GetConversationsGroupQuery", null);
            // The arguments are no parameters, no side effects (so the query can be sent as a GET,
            // matching the WebGet on the contract) and composable. Because it is composable,
            // callers may add Where, OrderBy, Skip or Take before loading, and those clauses
            // travel to the server.
            return base.CreateQuery<ConversationsGroup>("GetConversationsGroup", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to query for <see cref="ConversationsUserGroup"/> entities.
        /// </summary>
        public EntityQuery<ConversationsUserGroup> GetConversationsUserGroupQuery() {
            this.ValidateMethod("GetConversationsUserGroupQuery", null);
            // This works the same as the group query: it is parameterless, side-effect free and
            // composable. Loaded rows land in ConversationsUserGroups.
            return base.CreateQuery<ConversationsUserGroup>("GetConversationsUserGroup", null, false, true);
        }
        
        /// <summary>
        /// Adds an invokable operation named 'AddConversationsGroupSP' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="newGroupName">The value for the operation's 'newGroupName' parameter.</param>
        /// <param name="callback">
        /// An optional <see cref="InvokeOperation"/> delegate
        /// to invoke when the server returns. If not specified and the operation
        /// does not have ChangeSetBehavior.None, a SubmitOperation
        /// will be generated and passed through the SubmittingCallback chain.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        public InvokeOperation<int> AddConversationsGroupSP(string newGroupName, Action<InvokeOperation<int>> callback, object userState) {
            // Dictionary keys must match the server operation's parameter names exactly, or the
            // call cannot be bound. Each key is added once, because Add throws on a duplicate key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("newGroupName", newGroupName);
            this.ValidateMethod("AddConversationsGroupSP", parameters);
            // The true flag marks the call as having side effects, so it is not issued as a
            // cacheable GET. The int result becomes available only when the operation completes,
            // and it is read from Value in the callback or after Completed fires.
            return this.InvokeOperation<int>("AddConversationsGroupSP", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Adds an invokable operation named 'AddConversationsGroupSP' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="newGroupName">The value for the operation's 'newGroupName' parameter.</param>
        public InvokeOperation<int> AddConversationsGroupSP(string newGroupName) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("newGroupName", newGroupName);
            this.ValidateMethod("AddConversationsGroupSP", parameters);
            // The untyped overload returns the base operation type. The cast holds because the
            // result type passed is typeof(int), so the operation created is an
            // InvokeOperation<int>.
            return ((InvokeOperation<int>)(this.InvokeOperation("AddConversationsGroupSP", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds an invokable operation named 'ConvertTextBytesToUTF8' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="data">The value for the operation's 'data' parameter.</param>
        /// <param name="callback">
        /// An optional <see cref="InvokeOperation"/> delegate
        /// to invoke when the server returns. If not specified and the operation
        /// does not have ChangeSetBehavior.None, a SubmitOperation
        /// will be generated and passed through the SubmittingCallback chain.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The byte array is passed as given. A null array is sent as null, and what the server
            // does with it is decided there.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The reply is a new byte array that arrives when the operation completes. Until then,
            // Value is not populated.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Adds an invokable operation named 'ConvertTextBytesToUTF8' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="data">The value for the operation's 'data' parameter.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds an invokable operation named 'ConvertTextBytesToUTF8String' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="data">The value for the operation's 'data' parameter.</param>
        /// <param name="callback">
        /// An optional <see cref="InvokeOperation"/> delegate
        /// to invoke when the server returns. If not specified and the operation
        /// does not have ChangeSetBehavior.None, a SubmitOperation
        /// will be generated and passed through the SubmittingCallback chain.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // This takes the same input as ConvertTextBytesToUTF8 but returns the decoded text as
            // a string instead of bytes.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Adds an invokable operation named 'ConvertTextBytesToUTF8String' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="data">The value for the operation's 'data' parameter.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds an invokable operation named 'DeleteConversationsGroupSP' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="groupIds">The value for the operation's 'groupIds' parameter.</param>
        /// <param name="callback">
        /// An optional <see cref="InvokeOperation"/> delegate
        /// to invoke when the server returns. If not specified and the operation
        /// does not have ChangeSetBehavior.None, a SubmitOperation
        /// will be generated and passed through the SubmittingCallback chain.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        public InvokeOperation DeleteConversationsGroupSP(IEnumerable<int> groupIds, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The id sequence is serialized when the request is built. Changing a lazily evaluated
            // source after this call does not alter what was sent. An empty sequence is still sent
            // as a call.
            parameters.Add("groupIds", groupIds);
            this.ValidateMethod("DeleteConversationsGroupSP", parameters);
            // With typeof(void) there is no result value. Success or failure shows only through
            // the operation's completion and its error.
            return this.InvokeOperation("DeleteConversationsGroupSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Adds an invokable operation named 'DeleteConversationsGroupSP' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="groupIds">The value for the operation's 'groupIds' parameter.</param>
        public InvokeOperation DeleteConversationsGroupSP(IEnumerable<int> groupIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("groupIds", groupIds);
            this.ValidateMethod("DeleteConversationsGroupSP", parameters);
            // This is the plain InvokeOperation returned directly, with no cast needed, because
            // the operation has no typed result.
            return this.InvokeOperation("DeleteConversationsGroupSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Adds an invokable operation named 'GetBasicSetting' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="nameOrNumber">The value for the operation's 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the operation's 'throwException' parameter.</param>
        /// <param name="callback">
        /// An optional <see cref="InvokeOperation"/> delegate
        /// to invoke when the server returns. If not specified and the operation
        /// does not have ChangeSetBehavior.None, a SubmitOperation
        /// will be generated and passed through the SubmittingCallback chain.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The flag is forwarded to the server unchanged. It selects how the server reports a
            // missing setting, since this client does nothing with it.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Adds an invokable operation named 'GetBasicSetting' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="nameOrNumber">The value for the operation's 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the operation's 'throwException' parameter.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds an invokable operation named 'GetCompanySetting' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="compId">The value for the operation's 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value for the operation's 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the operation's 'throwException' parameter.</param>
        /// <param name="callback">
        /// An optional <see cref="InvokeOperation"/> delegate
        /// to invoke when the server returns. If not specified and the operation
        /// does not have ChangeSetBehavior.None, a SubmitOperation
        /// will be generated and passed through the SubmittingCallback chain.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The company id goes first. The keys, not the insertion order, are what bind to
            // server parameters.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Adds an invokable operation named 'GetCompanySetting' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="compId">The value for the operation's 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value for the operation's 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the operation's 'throwException' parameter.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds an invokable operation named 'GetMessageByID' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="messageID">The value for the operation's 'messageID' parameter.</param>
        /// <param name="callback">
        /// An optional <see cref="InvokeOperation"/> delegate
        /// to invoke when the server returns. If not specified and the operation
        /// does not have ChangeSetBehavior.None, a SubmitOperation
        /// will be generated and passed through the SubmittingCallback chain.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The message id alone is sent, so the message's language is chosen on the server. Use
            // GetMessageByIDWithLcid to request a specific locale.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Adds an invokable operation named 'GetMessageByID' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="messageID">The value for the operation's 'messageID' parameter.</param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds an invokable operation named 'GetMessageByIDWithLcid' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="messageID">The value for the operation's 'messageID' parameter.</param>
        /// <param name="lcid">The value for the operation's 'lcid' parameter.</param>
        /// <param name="callback">
        /// An optional <see cref="InvokeOperation"/> delegate
        /// to invoke when the server returns. If not specified and the operation
        /// does not have ChangeSetBehavior.None, a SubmitOperation
        /// will be generated and passed through the SubmittingCallback chain.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid is a plain int locale identifier passed through unchecked. An unknown value
            // is handled on the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Adds an invokable operation named 'GetMessageByIDWithLcid' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="messageID">The value for the operation's 'messageID' parameter.</param>
        /// <param name="lcid">The value for the operation's 'lcid' parameter.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds an invokable operation named 'GetResourceSetting' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="resourceId">The value for the operation's 'resourceId' parameter.</param>
        /// <param name="settingId">The value for the operation's 'settingId' parameter.</param>
        /// <param name="callback">
        /// An optional <see cref="InvokeOperation"/> delegate
        /// to invoke when the server returns. If not specified and the operation
        /// does not have ChangeSetBehavior.None, a SubmitOperation
        /// will be generated and passed through the SubmittingCallback chain.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback delegate.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both ids are required ints. Zero or negative values are sent as they are, with no
            // client check.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Adds an invokable operation named 'GetResourceSetting' to the <see cref="DomainContext.EntityContainer"/> change set.
        /// </summary>
        /// <param name="resourceId">The value for the operation's 'resourceId' parameter.</param>
        /// <param name="settingId">The value for the operation's 'settingId' parameter.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> managed by the current <see cref="DomainContext"/> instance.
        /// </summary>
        /// <returns>The new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this once to build the container. The allowed operations set in
            // that container decide what each entity set may do.
            return new ConversationGroupSettingDomainContextEntityContainer();
        }
        
        #region Nested type: IConversationGroupSettingDomainServiceContract

        /// <summary>
        /// Contract to be implemented by the server domain service projected by the 'ConversationGroupSettingDomainContext' domain context.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IConversationGroupSettingDomainServiceContract {
            
            /// <summary>
            /// Begins the invocation of the 'AddConversationsGroupSP' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationGroupSettingDomainService/AddConversationsGroupSP", ReplyAction="http://tempuri.org/ConversationGroupSettingDomainService/AddConversationsGroupSPResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationGroupSettingDomainService/AddConversationsGroupSPDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddConversationsGroupSP(string newGroupName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the 'AddConversationsGroupSP' operation.
            /// </summary>
            /// <param name="result">Async result from the call to Begin.</param>
            int EndAddConversationsGroupSP(System.IAsyncResult result);

            /// <summary>
            /// Begins the invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationGroupSettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ConversationGroupSettingDomainService/ConvertTextBytesToUTF8Resp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationGroupSettingDomainService/ConvertTextBytesToUTF8Domain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">Async result from the call to Begin.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Begins the invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationGroupSettingDomainService/ConvertTextBytesToUTF8S" +
                "tring", ReplyAction="http://tempuri.org/ConversationGroupSettingDomainService/ConvertTextBytesToUTF8S" +
                "tringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationGroupSettingDomainService/ConvertTextBytesToUTF8S" +
                "tringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">Async result from the call to Begin.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// Begins the invocation of the 'DeleteConversationsGroupSP' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationGroupSettingDomainService/DeleteConversationsG" +
                "roupSP", ReplyAction="http://tempuri.org/ConversationGroupSettingDomainService/DeleteConversationsG" +
                "roupSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationGroupSettingDomainService/DeleteConversationsG" +
                "roupSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteConversationsGroupSP(System.Collections.Generic.IEnumerable<int> groupIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the 'DeleteConversationsGroupSP' operation.
            /// </summary>
            /// <param name="result">Async result from the call to Begin.</param>
            void EndDeleteConversationsGroupSP(System.IAsyncResult result);

            /// <summary>
            /// Begins the invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationGroupSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ConversationGroupSettingDomainService/GetBasicSettingR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationGroupSettingDomainService/GetBasicSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">Async result from the call to Begin.</param>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Begins the invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationGroupSettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ConversationGroupSettingDomainService/GetCompanySettin" +
                "gResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationGroupSettingDomainService/GetCompanySettin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">Async result from the call to Begin.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'GetConversationsGroup' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationGroupSettingDomainService/GetConversations" +
                "Group", ReplyAction="http://tempuri.org/ConversationGroupSettingDomainService/GetConversations" +
                "GroupResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationGroupSettingDomainService/GetConversations" +
                "GroupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConversationsGroup(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the 'GetConversationsGroup' operation.
            /// </summary>
            /// <param name="result">Async result from the call to Begin.</param>
            QueryResult<ConversationsGroup> EndGetConversationsGroup(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'GetConversationsUserGroup' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationGroupSettingDomainService/GetConversations" +
                "UserGroup", ReplyAction="http://tempuri.org/ConversationGroupSettingDomainService/GetConversations" +
                "UserGroupResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationGroupSettingDomainService/GetConversations" +
                "UserGroupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConversationsUserGroup(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the 'GetConversationsUserGroup' operation.
            /// </summary>
            /// <param name="result">Async result from the call to Begin.</param>
            QueryResult<ConversationsUserGroup> EndGetConversationsUserGroup(System.IAsyncResult result);

            /// <summary>
            /// Begins the invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationGroupSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ConversationGroupSettingDomainService/GetMessageByID" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationGroupSettingDomainService/GetMessageByID" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">Async result from the call to Begin.</param>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Begins the invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationGroupSettingDomainService/GetMessageByIDWi" +
                "thLcid", ReplyAction="http://tempuri.org/ConversationGroupSettingDomainService/GetMessageByIDWi" +
                "thLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationGroupSettingDomainService/GetMessageByIDWi" +
                "thLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">Async result from the call to Begin.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Begins the invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationGroupSettingDomainService/GetResourceSetting" +
                "", ReplyAction="http://tempuri.org/ConversationGroupSettingDomainService/GetResourceSetting" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationGroupSettingDomainService/GetResourceSetting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">Async result from the call to Begin.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The change set to submit.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationGroupSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ConversationGroupSettingDomainService/SubmitChanges" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationGroupSettingDomainService/SubmitChangesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">Async result from the call to Begin.</param>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
        
        /// <summary>
        /// The entity container for the 'ConversationGroupSettingDomainContext' domain context.
        /// </summary>
        internal sealed class ConversationGroupSettingDomainContextEntityContainer : EntityContainer {
            /// <summary>
            /// Initializes a new instance of the <see cref="ConversationGroupSettingDomainContextEntityContainer"/> class.
            /// </summary>
            public ConversationGroupSettingDomainContextEntityContainer() {
                // Groups may be added and edited through this set but never removed, because
                // Remove is not among the allowed operations. Calling Remove on
                // ConversationsGroups throws. Groups are deleted only through
                // DeleteConversationsGroupSP, which runs as a separate server call rather than as
                // part of a submitted change set.
                this.CreateEntitySet<ConversationsGroup>(EntitySetOperations.Add | EntitySetOperations.Edit);
                // Membership rows allow every operation, including Remove, so they can be created,
                // edited and deleted locally and then sent with SubmitChanges. This differs from
                // the group set above, which has no Remove.
                this.CreateEntitySet<ConversationsUserGroup>(EntitySetOperations.All);
            }
        }
    }
}
namespace WorkBook.Server.Services.Setup.ConversationSettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.ServiceModel.DomainServices.Client;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections;

    /// <summary>
    /// The 'ConversationsGroup' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.ConversationSett" +
        "ings")]
    public sealed class ConversationsGroup : Entity {
        
        /// <summary>
        /// This is the key backing field. GetIdentity reads it directly, so it stays the identity
        /// even while the public setter is bypassed.
        /// </summary>
        private int _groupId;
        
        /// <summary>
        /// This holds the name. The 200-character limit and the required rule are enforced only
        /// through the property setter, not on this field.
        /// </summary>
        private string _groupName;
        
        /// <summary>
        /// This backing value is compared on update through the concurrency check, alongside the
        /// name and id.
        /// </summary>
        private int _groupType;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationsGroup"/> class.
        /// </summary>
        public ConversationsGroup() {
        }
        
        /// <summary>
        /// Gets or sets the 'GroupId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int GroupId {
            get {
                // The getter reads the field directly with no validation. A freshly constructed
                // group returns 0 here until the server assigns the identity.
                return this._groupId;
            }
            set {
                // This setter differs from the other two: it raises only PropertyChanged, not the
                // DataMemberChanging and DataMemberChanged pair. The key is meant to be set once
                // (Editable false, with only an initial value allowed) and is generated by the
                // database. If it were routed like the others, it would be treated as an ordinary
                // edited member.
                if ((this._groupId != value)) {
                    // Validation runs before the field is written. A rejected value throws here
                    // and leaves the old id in place.
                    this.ValidateProperty("GroupId", value);
                    this._groupId = value;
                    this.RaisePropertyChanged("GroupId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'GroupName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string GroupName {
            get {
                return this._groupName;
            }
            set {
                // Strings are compared by value. Assigning an equal name raises no events and does
                // not mark the entity as changed.
                if ((this._groupName != value)) {
                    // Changing must come before validation and assignment, and Changed after. This
                    // order lets the entity record the original value before it is overwritten.
                    // The original is sent back with updates because of RoundtripOriginal and
                    // ConcurrencyCheck.
                    this.RaiseDataMemberChanging("GroupName");
                    // Required and StringLength(200) are checked here. Null, an empty name or one
                    // longer than 200 characters throws, and the stored name stays as it was.
                    this.ValidateProperty("GroupName", value);
                    this._groupName = value;
                    // This is raised only after the field holds the new value, so listeners read
                    // the updated name.
                    this.RaiseDataMemberChanged("GroupName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'GroupType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int GroupType {
            get {
                return this._groupType;
            }
            set {
                // An int comparison means setting the same type value again is a no-op with no
                // change tracking.
                if ((this._groupType != value)) {
                    this.RaiseDataMemberChanging("GroupType");
                    // No range attribute sits on GroupType, so any int passes validation. The only
                    // rule it carries is the concurrency check when an update is submitted.
                    this.ValidateProperty("GroupType", value);
                    this._groupType = value;
                    this.RaiseDataMemberChanged("GroupType");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance representing the identity of this <see cref="ConversationsGroup"/> instance.</returns>
        public override object GetIdentity() {
            // Identity is the bare GroupId, so two instances with the same id count as the same
            // entity in the set. Attaching or loading a second one with an id already present
            // collides with the first. New groups keep id 0 until the server fills in the identity
            // value, so several unsaved new groups all report identity 0 until then.
            return this._groupId;
        }
    }
}

#pragma warning restore 1591
