namespace WorkBook.Server.Services.Setup.Miscellaneous.UserSettings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'UserSettingDomainContext' DomainContext.
    /// </summary>
    public sealed class UserSettingDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserSettingDomainContext"/> class.
        /// </summary>
        public UserSettingDomainContext() : 
                this(new WebDomainClient<UserSettingDomainContext.IUserSettingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Miscellaneous-UserSettings-UserSettingDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UserSettingDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Uri of the service this context connects to.</param>
        public UserSettingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<UserSettingDomainContext.IUserSettingDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UserSettingDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">DomainClient instance used to communicate with the service.</param>
        public UserSettingDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Comp"/> entities that have been loaded into this <see cref="DomainContext"/>. Use the <see cref="EntityCollection{TEntity}.Load"/> or <see cref="EntityCollection{TEntity}.LoadAsync"/> methods to load entities into this collection.
        /// </summary>
        public EntitySet<Comp> Comps
        {
            get
            {
                // GetEntitySet only finds types that the container registered. A new entity type
                // needs a CreateEntitySet call there, or its getter throws.
                return base.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="UserSetting"/> entities that have been loaded into this <see cref="DomainContext"/>. Use the <see cref="EntityCollection{TEntity}.Load"/> or <see cref="EntityCollection{TEntity}.LoadAsync"/> methods to load entities into this collection.
        /// </summary>
        public EntitySet<UserSetting> UserSettings
        {
            get
            {
                // This returns the live set. Adds, edits and removes made through it are tracked
                // and sent by the context's SubmitChanges.
                return base.EntityContainer.GetEntitySet<UserSetting>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="UserSettingDefinition"/> entities that have been loaded into this <see cref="DomainContext"/>. Use the <see cref="EntityCollection{TEntity}.Load"/> or <see cref="EntityCollection{TEntity}.LoadAsync"/> methods to load entities into this collection.
        /// </summary>
        public EntitySet<UserSettingDefinition> UserSettingDefinitions
        {
            get
            {
                // The same set is filled by both GetUserSettingDefinitions and
                // GetUnusedUserSettingDefinitions loads.
                return base.EntityContainer.GetEntitySet<UserSettingDefinition>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Comp}"/> to invoke GetCompanyList.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Comp}"/> instance.</returns>
        public EntityQuery<Comp> GetCompanyListQuery()
        {
            // ValidateMethod checks the arguments against the validation rules declared for the
            // operation and throws before any request is sent. With null there are no arguments to
            // check.
            this.ValidateMethod("GetCompanyListQuery", null);
            // The third argument marks the query as free of side effects. This matches the WebGet
            // attribute on the contract, so the query can be sent as a GET. The fourth argument
            // makes it composable: Where, OrderBy, Skip or Take added by the caller are sent along
            // and applied on the server, not after download.
            return base.CreateQuery<Comp>("GetCompanyList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{UserSetting}"/> to invoke GetDefaultUserSettings.
        /// </summary>
        /// <param name="compId">The new value for the 'compId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{UserSetting}"/> instance.</returns>
        public EntityQuery<UserSetting> GetDefaultUserSettingsQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Validation runs after the dictionary is filled, so every argument is checked before
            // the query object exists. A failure throws here and no query is returned.
            this.ValidateMethod("GetDefaultUserSettingsQuery", parameters);
            // The query is composable and free of side effects, matching WebGet on
            // BeginGetDefaultUserSettings. Loaded rows are merged into the UserSettings set by
            // key, so loading twice for the same compId does not duplicate entities.
            return base.CreateQuery<UserSetting>("GetDefaultUserSettings", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{UserSettingDefinition}"/> to invoke GetUnusedUserSettingDefinitions.
        /// </summary>
        /// <param name="compId">The new value for the 'compId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{UserSettingDefinition}"/> instance.</returns>
        public EntityQuery<UserSettingDefinition> GetUnusedUserSettingDefinitionsQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetUnusedUserSettingDefinitionsQuery", parameters);
            // Results go into the same UserSettingDefinitions set as GetUserSettingDefinitions.
            // Definitions already loaded by the other query stay in the set, so the set is not
            // limited to unused ones after both have run.
            return base.CreateQuery<UserSettingDefinition>("GetUnusedUserSettingDefinitions", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{UserSettingDefinition}"/> to invoke GetUserSettingDefinitions.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{UserSettingDefinition}"/> instance.</returns>
        public EntityQuery<UserSettingDefinition> GetUserSettingDefinitionsQuery()
        {
            this.ValidateMethod("GetUserSettingDefinitionsQuery", null);
            // Composable and free of side effects, matching WebGet on the contract. It takes no
            // parameters, so null is passed and ValidateMethod has nothing to check.
            return base.CreateQuery<UserSettingDefinition>("GetUserSettingDefinitions", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value to use for the 'data' parameter of the service method.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes. If null, the operation will not be executed asynchronously.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{byte[]}"/> that represents the invocation of the 'ConvertTextBytesToUTF8' operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // data goes into the dictionary as the same array reference. If the caller changes the
            // array before the request is serialized, the changed bytes may be what gets sent.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument marks the operation as having side effects, so it is never sent
            // as a GET. Every call reaches the server, even with the same data. The result is only
            // usable once the operation completes, and a failure shows up in the operation's
            // Error.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value to use for the 'data' parameter of the service method.</param>
        /// <returns>An <see cref="InvokeOperation{byte[]}"/> that can be used to track the invocation of the 'ConvertTextBytesToUTF8' operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback and casts the untyped operation to
            // InvokeOperation<byte[]>. The result type given here must match the contract's
            // EndConvertTextBytesToUTF8, or the cast or the reply read fails.
            return (InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value to use for the 'data' parameter of the service method.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes. If null, the operation will not be executed asynchronously.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that represents the invocation of the 'ConvertTextBytesToUTF8String' operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same call as the byte[] variant, but the server returns the converted text as a
            // string instead of bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value to use for the 'data' parameter of the service method.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the invocation of the 'ConvertTextBytesToUTF8String' operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast relies on the return type being typeof(string), which matches
            // EndConvertTextBytesToUTF8String.
            return (InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to use for the 'nameOrNumber' parameter of the service method.</param>
        /// <param name="throwException">The value to use for the 'throwException' parameter of the service method.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes. If null, the operation will not be executed asynchronously.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that represents the invocation of the 'GetBasicSetting' operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is passed to the server as given. Whether a missing setting comes
            // back as a fault or as a value is decided there. A fault surfaces as the operation's
            // Error, never as an exception from this call.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to use for the 'nameOrNumber' parameter of the service method.</param>
        /// <param name="throwException">The value to use for the 'throwException' parameter of the service method.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the invocation of the 'GetBasicSetting' operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Same request as the callback overload. The caller tracks completion through the
            // returned operation's Completed event.
            return (InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId' parameter of the service method.</param>
        /// <param name="nameOrNumber">The value to use for the 'nameOrNumber' parameter of the service method.</param>
        /// <param name="throwException">The value to use for the 'throwException' parameter of the service method.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes. If null, the operation will not be executed asynchronously.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that represents the invocation of the 'GetCompanySetting' operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The parameters are added in the order of the service method's signature. The keys
            // must match the server parameter names exactly, or ValidateMethod or the server
            // rejects the call.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId' parameter of the service method.</param>
        /// <param name="nameOrNumber">The value to use for the 'nameOrNumber' parameter of the service method.</param>
        /// <param name="throwException">The value to use for the 'throwException' parameter of the service method.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the invocation of the 'GetCompanySetting' operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // As with the callback overload, a missing setting under throwException becomes a
            // failed operation, not an exception here.
            return (InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value to use for the 'messageID' parameter of the service method.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes. If null, the operation will not be executed asynchronously.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that represents the invocation of the 'GetMessageByID' operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message is looked up by number only. GetMessageByIDWithLcid takes an explicit
            // locale identifier instead.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value to use for the 'messageID' parameter of the service method.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the invocation of the 'GetMessageByID' operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Dictionary.Add throws on a duplicate key, so each parameter name may appear once per
            // call.
            return (InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value to use for the 'messageID' parameter of the service method.</param>
        /// <param name="lcid">The value to use for the 'lcid' parameter of the service method.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes. If null, the operation will not be executed asynchronously.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that represents the invocation of the 'GetMessageByIDWithLcid' operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is sent as a plain int. No check is made here that it is a known locale, beyond
            // what ValidateMethod checks.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value to use for the 'messageID' parameter of the service method.</param>
        /// <param name="lcid">The value to use for the 'lcid' parameter of the service method.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the invocation of the 'GetMessageByIDWithLcid' operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Same request as the callback overload, with no user state.
            return (InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value to use for the 'resourceId' parameter of the service method.</param>
        /// <param name="settingId">The value to use for the 'settingId' parameter of the service method.</param>
        /// <param name="callback">An optional callback to invoke when the operation completes. If null, the operation will not be executed asynchronously.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that represents the invocation of the 'GetResourceSetting' operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // resourceId and settingId are both ints and are sent separately. Swapping them still
            // compiles but asks for a different setting.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value to use for the 'resourceId' parameter of the service method.</param>
        /// <param name="settingId">The value to use for the 'settingId' parameter of the service method.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the invocation of the 'GetResourceSetting' operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Same request as the callback overload. The result value is read only after the
            // operation has completed.
            return (InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="UserSettingDomainContext.UserSettingDomainContextEntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this to build the container that holds the entity sets. The
            // Comps, UserSettings and UserSettingDefinitions getters depend on the sets registered
            // in that container.
            return new UserSettingDomainContextEntityContainer();
        }
        
        #region Nested Service Contract
        /// <summary>
        /// The contract for the WCF service 'IUserSettingDomainServiceContract'.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IUserSettingDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value to use for the 'data' parameter of the service method.</param>
            /// <param name="callback">Callback that gets executed when the asynchronous call completes.</param>
            /// <param name="asyncState">User-state associated with the asynchronous operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserSettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/UserSettingDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/UserSettingDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call to 'ConvertTextBytesToUTF8'.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value to use for the 'data' parameter of the service method.</param>
            /// <param name="callback">Callback that gets executed when the asynchronous call completes.</param>
            /// <param name="asyncState">User-state associated with the asynchronous operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserSettingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/UserSettingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/UserSettingDomainService/ConvertTextBytesToUTF8StringDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call to 'ConvertTextBytesToUTF8String'.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value to use for the 'nameOrNumber' parameter of the service method.</param>
            /// <param name="throwException">The value to use for the 'throwException' parameter of the service method.</param>
            /// <param name="callback">Callback that gets executed when the asynchronous call completes.</param>
            /// <param name="asyncState">User-state associated with the asynchronous operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/UserSettingDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/UserSettingDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call to 'GetBasicSetting'.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanyList' operation.
            /// </summary>
            /// <param name="callback">Callback that gets executed when the asynchronous call completes.</param>
            /// <param name="asyncState">User-state associated with the asynchronous operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserSettingDomainService/GetCompanyList", ReplyAction="http://tempuri.org/UserSettingDomainService/GetCompanyListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/UserSettingDomainService/GetCompanyListDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetCompanyList' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call to 'GetCompanyList'.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Comp> EndGetCompanyList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the service method.</param>
            /// <param name="nameOrNumber">The value to use for the 'nameOrNumber' parameter of the service method.</param>
            /// <param name="throwException">The value to use for the 'throwException' parameter of the service method.</param>
            /// <param name="callback">Callback that gets executed when the asynchronous call completes.</param>
            /// <param name="asyncState">User-state associated with the asynchronous operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserSettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/UserSettingDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/UserSettingDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call to 'GetCompanySetting'.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetDefaultUserSettings' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the service method.</param>
            /// <param name="callback">Callback that gets executed when the asynchronous call completes.</param>
            /// <param name="asyncState">User-state associated with the asynchronous operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserSettingDomainService/GetDefaultUserSettings", ReplyAction="http://tempuri.org/UserSettingDomainService/GetDefaultUserSettingsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/UserSettingDomainService/GetDefaultUserSettingsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultUserSettings(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetDefaultUserSettings' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call to 'GetDefaultUserSettings'.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<UserSetting> EndGetDefaultUserSettings(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value to use for the 'messageID' parameter of the service method.</param>
            /// <param name="callback">Callback that gets executed when the asynchronous call completes.</param>
            /// <param name="asyncState">User-state associated with the asynchronous operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/UserSettingDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/UserSettingDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call to 'GetMessageByID'.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value to use for the 'messageID' parameter of the service method.</param>
            /// <param name="lcid">The value to use for the 'lcid' parameter of the service method.</param>
            /// <param name="callback">Callback that gets executed when the asynchronous call completes.</param>
            /// <param name="asyncState">User-state associated with the asynchronous operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserSettingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/UserSettingDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/UserSettingDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call to 'GetMessageByIDWithLcid'.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value to use for the 'resourceId' parameter of the service method.</param>
            /// <param name="settingId">The value to use for the 'settingId' parameter of the service method.</param>
            /// <param name="callback">Callback that gets executed when the asynchronous call completes.</param>
            /// <param name="asyncState">User-state associated with the asynchronous operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserSettingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/UserSettingDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/UserSettingDomainService/GetResourceSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call to 'GetResourceSetting'.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetUnusedUserSettingDefinitions' operation.
            /// </summary>
            /// <param name="compId">The value to use for the 'compId' parameter of the service method.</param>
            /// <param name="callback">Callback that gets executed when the asynchronous call completes.</param>
            /// <param name="asyncState">User-state associated with the asynchronous operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserSettingDomainService/GetUnusedUserSettingDefinitions", ReplyAction="http://tempuri.org/UserSettingDomainService/GetUnusedUserSettingDefinitionsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/UserSettingDomainService/GetUnusedUserSettingDefinitionsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUnusedUserSettingDefinitions(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetUnusedUserSettingDefinitions' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call to 'GetUnusedUserSettingDefinitions'.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<UserSettingDefinition> EndGetUnusedUserSettingDefinitions(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetUserSettingDefinitions' operation.
            /// </summary>
            /// <param name="callback">Callback that gets executed when the asynchronous call completes.</param>
            /// <param name="asyncState">User-state associated with the asynchronous operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserSettingDomainService/GetUserSettingDefinitions", ReplyAction="http://tempuri.org/UserSettingDomainService/GetUserSettingDefinitionsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/UserSettingDomainService/GetUserSettingDefinitionsDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUserSettingDefinitions(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'GetUserSettingDefinitions' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call to 'GetUserSettingDefinitions'.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<UserSettingDefinition> EndGetUserSettingDefinitions(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The value to use for the 'changeSet' parameter of the service method.</param>
            /// <param name="callback">Callback that gets executed when the asynchronous call completes.</param>
            /// <param name="asyncState">User-state associated with the asynchronous operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UserSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/UserSettingDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/UserSettingDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call to 'SubmitChanges'.</param>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
        
        /// <summary>
        /// Implementation of the 'UserSettingDomainContext' entity container.
        /// </summary>
        internal sealed class UserSettingDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="UserSettingDomainContextEntityContainer"/> class.
            /// </summary>
            public UserSettingDomainContextEntityContainer()
            {
                // Comp entities are read-only on this client. Adding, editing or removing one
                // throws before anything is sent, so loaded companies can never reach
                // SubmitChanges.
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                // UserSetting is the only type created with Add, Edit and Remove. A SubmitChanges
                // call from this context can therefore only carry UserSetting inserts, updates and
                // deletes.
                this.CreateEntitySet<UserSetting>(EntitySetOperations.Add | 
                        EntitySetOperations.Edit | 
                        EntitySetOperations.Remove);
                // Setting definitions are read-only here, like companies. Loaded definitions are
                // for lookup and cannot be changed or submitted from this context.
                this.CreateEntitySet<UserSettingDefinition>(EntitySetOperations.None);
            }
        }
    }
}
