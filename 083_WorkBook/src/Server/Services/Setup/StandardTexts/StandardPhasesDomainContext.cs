namespace WorkBook.Server.Services.Setup.StandardTexts
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;


    /// <summary>
    /// The 'StandardPhasesDomainContext' DomainContext.
    /// </summary>
    public sealed class StandardPhasesDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StandardPhasesDomainContext"/> class.
        /// </summary>
        public StandardPhasesDomainContext() : 
                this(new WebDomainClient<IStandardPhasesDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-StandardTexts-StandardPhasesDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StandardPhasesDomainContext"/> class.
        /// </summary>
        public StandardPhasesDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IStandardPhasesDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StandardPhasesDomainContext"/> class.
        /// </summary>
        public StandardPhasesDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}" /> of <see cref="wbStdDescription"/> entities.
        /// </summary>
        public EntitySet<wbStdDescription> wbStdDescriptions
        {
            get
            {
                // The container holds one set per entity type. Every load through this context
                // merges into the same set, so entities loaded for different type ids end up side
                // by side here.
                return this.EntityContainer.GetEntitySet<wbStdDescription>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the <see cref="wbStdDescription"/> entity using the <see cref="GetWbStdDescriptions"/> method.
        /// </summary>
        public EntityQuery<wbStdDescription> GetWbStdDescriptionsQuery(int typeId)
        {
            // The parameter name is the key the server matches against its "typeId" argument, so
            // it must keep exactly this spelling.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("typeId", typeId);
            // Validation runs on the client before anything is sent. If the value fails a
            // validation rule declared for this method, the call throws here and no request goes
            // out.
            this.ValidateMethod("GetWbStdDescriptionsQuery", parameters);
            // The query is marked as having no side effects and as composable. The caller can
            // therefore add LINQ clauses such as Where or OrderBy, and those clauses are carried
            // to the server with the request.
            return base.CreateQuery<wbStdDescription>("GetWbStdDescriptions", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{byte[]}"/> that can be used to execute <see cref="ConvertTextBytesToUTF8"/>. Use this overload to specify a user-defined callback.
        /// </summary>
        /// <param name="data">The value for the data parameter of the  operation.</param>
        /// <param name="callback">The user-defined callback that is exercised when request completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation" />.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to execute <see cref="ConvertTextBytesToUTF8"/>.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The parameter dictionary is keyed by the server parameter names. A key that differs
            // from the server signature makes the call fail.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // A value that breaks a validation rule throws here, synchronously. In that case the
            // callback is never called.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Invoke operations are flagged as having side effects, which sends them as POST
            // requests. The callback and userState are handed to the returned operation when the
            // request completes, whether it succeeds or fails.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{byte[]}"/> that can be used to execute <see cref="ConvertTextBytesToUTF8"/> asynchronously. 
        /// </summary>
        /// <param name="data">The value for the data parameter of the  operation.</param>
        /// <returns>A <see cref="InvokeOperation{byte[]}"/> that can be used to execute <see cref="ConvertTextBytesToUTF8"/> asynchronously.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback. The caller must watch the returned operation's
            // Completed event or HasError flag to learn the outcome.
            return ((InvokeOperation<byte[]>)(InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="ConvertTextBytesToUTF8String"/>. Use this overload to specify a user-defined callback.
        /// </summary>
        /// <param name="data">The value for the data parameter of the  operation.</param>
        /// <param name="callback">The user-defined callback that is exercised when request completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation" />.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to execute <see cref="ConvertTextBytesToUTF8String"/>.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // The byte array is sent as it is, and an empty array still makes a request. Null
            // handling is left to the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The result arrives as a string, unlike ConvertTextBytesToUTF8, which returns the
            // converted bytes.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="ConvertTextBytesToUTF8String"/> asynchronously. 
        /// </summary>
        /// <param name="data">The value for the data parameter of the  operation.</param>
        /// <returns>A <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="ConvertTextBytesToUTF8String"/> asynchronously.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // With no callback, an error stays on the returned operation. Unless
            // MarkErrorAsHandled is called, the framework rethrows it when the operation
            // completes.
            return ((InvokeOperation<string>)(InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetBasicSetting"/>. Use this overload to specify a user-defined callback.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the  operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the  operation.</param>
        /// <param name="callback">The user-defined callback that is exercised when request completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation" />.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to execute <see cref="GetBasicSetting"/>.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // nameOrNumber is passed through as a string. Whether it is read as a name or as a
            // number is decided by the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded to the server. The client does no branching on it,
            // and any server fault still arrives through the operation's Error.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The setting value comes back as a string, and callers must convert it themselves.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetBasicSetting"/> asynchronously. 
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the  operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the  operation.</param>
        /// <returns>A <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetBasicSetting"/> asynchronously.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The result is only readable once the operation has completed. Reading Value earlier
            // gives the default, which is null.
            return ((InvokeOperation<string>)(InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetCompanySetting"/>. Use this overload to specify a user-defined callback.
        /// </summary>
        /// <param name="compId">The value for the compId parameter of the  operation.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the  operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the  operation.</param>
        /// <param name="callback">The user-defined callback that is exercised when request completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation" />.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to execute <see cref="GetCompanySetting"/>.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Keys are added in the same order as the server parameters. Binding happens by name,
            // so the order only keeps the code in step with the contract.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // This call has the same shape as GetBasicSetting, with an extra compId that scopes
            // the lookup to one company.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetCompanySetting"/> asynchronously. 
        /// </summary>
        /// <param name="compId">The value for the compId parameter of the  operation.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the  operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the  operation.</param>
        /// <returns>A <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetCompanySetting"/> asynchronously.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // There is no callback here. Completion must be observed on the returned operation.
            return ((InvokeOperation<string>)(InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetMessageByID"/>. Use this overload to specify a user-defined callback.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the  operation.</param>
        /// <param name="callback">The user-defined callback that is exercised when request completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation" />.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to execute <see cref="GetMessageByID"/>.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // messageID is an int, so the client does no range check. An id that is unknown or
            // negative is left to the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text is returned as a string, and an id with no match gives whatever the
            // server sends back for it.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetMessageByID"/> asynchronously. 
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the  operation.</param>
        /// <returns>A <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetMessageByID"/> asynchronously.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The returned operation starts out incomplete and gets its Value when the response
            // arrives.
            return ((InvokeOperation<string>)(InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetMessageByIDWithLcid"/>. Use this overload to specify a user-defined callback.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the  operation.</param>
        /// <param name="lcid">The value for the lcid parameter of the  operation.</param>
        /// <param name="callback">The user-defined callback that is exercised when request completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation" />.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to execute <see cref="GetMessageByIDWithLcid"/>.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // lcid is a Windows locale identifier. It lets the caller ask for the message in a
            // language other than the one the server would pick.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This is the same operation as GetMessageByID with an explicit locale added.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetMessageByIDWithLcid"/> asynchronously. 
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the  operation.</param>
        /// <param name="lcid">The value for the lcid parameter of the  operation.</param>
        /// <returns>A <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetMessageByIDWithLcid"/> asynchronously.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The lcid is not checked on the client, so invalid values reach the server unchanged.
            return ((InvokeOperation<string>)(InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetResourceSetting"/>. Use this overload to specify a user-defined callback.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter of the  operation.</param>
        /// <param name="settingId">The value for the settingId parameter of the  operation.</param>
        /// <param name="callback">The user-defined callback that is exercised when request completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation" />.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to execute <see cref="GetResourceSetting"/>.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both ids are required ints. Neither can be sent as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The setting is returned as a string for the given resource and setting pair.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetResourceSetting"/> asynchronously. 
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter of the  operation.</param>
        /// <param name="settingId">The value for the settingId parameter of the  operation.</param>
        /// <returns>A <see cref="InvokeOperation{string}"/> that can be used to execute <see cref="GetResourceSetting"/> asynchronously.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The caller observes completion on the returned operation.
            return ((InvokeOperation<string>)(InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{int}"/> that can be used to execute <see cref="StandardTextAdd"/>. Use this overload to specify a user-defined callback.
        /// </summary>
        /// <param name="typeId">The value for the typeId parameter of the  operation.</param>
        /// <param name="callback">The user-defined callback that is exercised when request completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation" />.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to execute <see cref="StandardTextAdd"/>.</returns>
        public InvokeOperation<int> StandardTextAdd(int typeId, Action<InvokeOperation<int>> callback, object userState)
        {
            // This adds a text on the server directly and does not go through the entity set. The
            // new row is not in wbStdDescriptions until a later load brings it in.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("typeId", typeId);
            this.ValidateMethod("StandardTextAdd", parameters);
            // The int result comes from the server, and how it is used is up to the caller.
            // Because the operation has side effects, it is never sent as a cacheable GET.
            return base.InvokeOperation<int>("StandardTextAdd", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{int}"/> that can be used to execute <see cref="StandardTextAdd"/> asynchronously. 
        /// </summary>
        /// <param name="typeId">The value for the typeId parameter of the  operation.</param>
        /// <returns>A <see cref="InvokeOperation{int}"/> that can be used to execute <see cref="StandardTextAdd"/> asynchronously.</returns>
        public InvokeOperation<int> StandardTextAdd(int typeId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("typeId", typeId);
            this.ValidateMethod("StandardTextAdd", parameters);
            // Calling this twice sends two separate add requests. The client does nothing to stop
            // duplicates.
            return ((InvokeOperation<int>)(InvokeOperation("StandardTextAdd", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{int}"/> that can be used to execute <see cref="StandardTextDelete"/>. Use this overload to specify a user-defined callback.
        /// </summary>
        /// <param name="id">The value for the id parameter of the  operation.</param>
        /// <param name="callback">The user-defined callback that is exercised when request completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation" />.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to execute <see cref="StandardTextDelete"/>.</returns>
        public InvokeOperation<int> StandardTextDelete(int id, Action<InvokeOperation<int>> callback, object userState)
        {
            // This deletes on the server by id and bypasses change tracking. A copy of the entity
            // already in the local set stays there until it is detached or reloaded.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("StandardTextDelete", parameters);
            // The int result is the server's return value. Errors are reported through the
            // operation's Error property.
            return base.InvokeOperation<int>("StandardTextDelete", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{int}"/> that can be used to execute <see cref="StandardTextDelete"/> asynchronously. 
        /// </summary>
        /// <param name="id">The value for the id parameter of the  operation.</param>
        /// <returns>A <see cref="InvokeOperation{int}"/> that can be used to execute <see cref="StandardTextDelete"/> asynchronously.</returns>
        public InvokeOperation<int> StandardTextDelete(int id)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("StandardTextDelete", parameters);
            // A failed delete raises no exception on the caller's thread. It only shows up on the
            // returned operation.
            return ((InvokeOperation<int>)(InvokeOperation("StandardTextDelete", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// The base class calls this once to build the container that holds every entity set known
        /// to this context.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // This is the only place where the entity sets are declared. A set for an entity type
            // is created only if that type is registered in the container constructor.
            return new StandardPhasesDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation contract for the 'StandardPhasesDomainContext' domain context.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IStandardPhasesDomainServiceContract
        {
            
            /// <summary>
            /// Asynchronously contracts the 'ConvertTextBytesToUTF8' service operation.
            /// </summary>
            /// <returns>The <see cref="IAsyncResult"/> instance that represents the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardPhasesDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/StandardPhasesDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardPhasesDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation that began with the corresponding Begin call.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the invoked Domain Operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously contracts the 'ConvertTextBytesToUTF8String' service operation.
            /// </summary>
            /// <returns>The <see cref="IAsyncResult"/> instance that represents the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardPhasesDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/StandardPhasesDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardPhasesDomainService/ConvertTextBytesToUTF8StringDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation that began with the corresponding Begin call.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the invoked Domain Operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously contracts the 'GetBasicSetting' service operation.
            /// </summary>
            /// <returns>The <see cref="IAsyncResult"/> instance that represents the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardPhasesDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/StandardPhasesDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardPhasesDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation that began with the corresponding Begin call.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the invoked Domain Operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously contracts the 'GetCompanySetting' service operation.
            /// </summary>
            /// <returns>The <see cref="IAsyncResult"/> instance that represents the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardPhasesDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/StandardPhasesDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardPhasesDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation that began with the corresponding Begin call.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the invoked Domain Operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously contracts the 'GetMessageByID' service operation.
            /// </summary>
            /// <returns>The <see cref="IAsyncResult"/> instance that represents the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardPhasesDomainService/GetMessageByID", ReplyAction="http://tempuri.org/StandardPhasesDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardPhasesDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation that began with the corresponding Begin call.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the invoked Domain Operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously contracts the 'GetMessageByIDWithLcid' service operation.
            /// </summary>
            /// <returns>The <see cref="IAsyncResult"/> instance that represents the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardPhasesDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/StandardPhasesDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardPhasesDomainService/GetMessageByIDWithLcidDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation that began with the corresponding Begin call.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the invoked Domain Operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously contracts the 'GetResourceSetting' service operation.
            /// </summary>
            /// <returns>The <see cref="IAsyncResult"/> instance that represents the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardPhasesDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/StandardPhasesDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardPhasesDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation that began with the corresponding Begin call.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the invoked Domain Operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously contracts the 'GetWbStdDescriptions' service operation.
            /// </summary>
            /// <returns>The <see cref="IAsyncResult"/> instance that represents the pending asynchronous operation.</returns>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardPhasesDomainService/GetWbStdDescriptions", ReplyAction="http://tempuri.org/StandardPhasesDomainService/GetWbStdDescriptionsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardPhasesDomainService/GetWbStdDescriptionsDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetWbStdDescriptions(int typeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation that began with the corresponding Begin call.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The entity collection returned by the invoked Domain Operation.</returns>
            QueryResult<wbStdDescription> EndGetWbStdDescriptions(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously contracts the 'StandardTextAdd' service operation.
            /// </summary>
            /// <returns>The <see cref="IAsyncResult"/> instance that represents the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardPhasesDomainService/StandardTextAdd", ReplyAction="http://tempuri.org/StandardPhasesDomainService/StandardTextAddResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardPhasesDomainService/StandardTextAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginStandardTextAdd(int typeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation that began with the corresponding Begin call.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the invoked Domain Operation.</returns>
            int EndStandardTextAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously contracts the 'StandardTextDelete' service operation.
            /// </summary>
            /// <returns>The <see cref="IAsyncResult"/> instance that represents the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardPhasesDomainService/StandardTextDelete", ReplyAction="http://tempuri.org/StandardPhasesDomainService/StandardTextDeleteResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardPhasesDomainService/StandardTextDeleteDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginStandardTextDelete(int id, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation that began with the corresponding Begin call.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>The result of the invoked Domain Operation.</returns>
            int EndStandardTextDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously contracts the 'SubmitChanges' service operation.
            /// </summary>
            /// <returns>The <see cref="IAsyncResult"/> instance that represents the pending asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardPhasesDomainService/SubmitChanges", ReplyAction="http://tempuri.org/StandardPhasesDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardPhasesDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation that began with the corresponding Begin call.
            /// </summary>
            /// <param name="result">The result of the asynchronous operation.</param>
            /// <returns>A set of entities returned from the 'SubmitChanges' invocation that contain the server-generated values for entities that were submitted.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Defines the 'StandardPhasesDomainContext' entity container.
        /// </summary>
        internal sealed class StandardPhasesDomainContextEntityContainer : EntityContainer
        {
            public StandardPhasesDomainContextEntityContainer()
            {
                // EntitySetOperations.All lets the set accept add, edit and remove. Without it,
                // attaching or changing entities would throw before SubmitChanges is ever reached.
                this.CreateEntitySet<wbStdDescription>(EntitySetOperations.All);
            }
        }

    }
}
