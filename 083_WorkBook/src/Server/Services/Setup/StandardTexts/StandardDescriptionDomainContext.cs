namespace WorkBook.Server.Services.Setup.StandardTexts
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Provides the client proxy for accessing the service through a DomainContext.
    /// </summary>
    public sealed class StandardDescriptionDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StandardDescriptionDomainContext"/> class with a default URI.
        /// </summary>
        public StandardDescriptionDomainContext() : 
                this(new WebDomainClient<StandardDescriptionDomainContext.IStandardDescriptionDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-StandardTexts-StandardDescriptionDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StandardDescriptionDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The URI for the WCF service that is the target of this <see cref="DomainContext"/>.</param>
        public StandardDescriptionDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<StandardDescriptionDomainContext.IStandardDescriptionDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StandardDescriptionDomainContext"/> class with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to expose.</param>
        public StandardDescriptionDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> used to query and save <see cref="wbStandardDescription"/> instances.
        /// </summary>
        public EntitySet<wbStandardDescription> wbStandardDescriptions
        {
            get
            {
                // The EntitySet comes from this context's container. Entities attached here are
                // the ones tracked for SubmitChanges, and GetEntitySet throws if the container
                // never created a set for the type.
                return this.EntityContainer.GetEntitySet<wbStandardDescription>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> based on the GetwbStandardDescriptions query.
        /// </summary>
        /// <param name="textTypeId">The text type id.</param>
        /// <returns>A new instance of the query definition.</returns>
        public EntityQuery<wbStandardDescription> GetwbStandardDescriptionsQuery(int textTypeId)
        {
            // Each call builds a fresh parameter dictionary. Adding the same key twice would throw
            // in Dictionary.Add, so each parameter is added once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary key must match the server operation's parameter name exactly, because
            // parameters are bound by name. A renamed key leaves the server parameter unbound.
            parameters.Add("textTypeId", textTypeId);
            // Validation is looked up under the query method's own client name,
            // GetwbStandardDescriptionsQuery, not under the server operation name used on the next
            // line. If the two names are changed, each must stay tied to the right lookup.
            this.ValidateMethod("GetwbStandardDescriptionsQuery", parameters);
            // The third argument, false, marks the query as free of side effects, which matches
            // the WebGet attribute on BeginGetwbStandardDescriptions so the query can travel as a
            // GET. The fourth argument, true, makes the query composable, so callers may add
            // Where, OrderBy, Skip or Take before loading, and the server applies those on top of
            // the textTypeId filter.
            return base.CreateQuery<wbStandardDescription>("GetwbStandardDescriptions", parameters, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8 operation and calls the specified callback when the operation completes.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">The callback to invoke when the operation completes, as a <see cref="Action{T}"/>, where T is a <see cref="InvokeOperation{T}"/> of bytes[].</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null array is passed through as-is. Whether null or an empty array is accepted
            // depends on the server operation, not on this proxy.
            parameters.Add("data", data);
            // ValidateMethod checks the values against the validation metadata for this operation
            // before any request is sent. A failure throws here, on the calling thread, rather
            // than arriving later in the callback.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument, true, marks the invoke as having side effects, so it is sent as
            // a POST rather than a cacheable GET. The callback runs when the operation completes,
            // and it runs on failure too. Callers must check the operation's HasError, or mark the
            // error handled, before reading Value; otherwise the unhandled error is thrown.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invoked operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload has no callback, so the caller has to watch the Completed event or the
            // returned operation's state. Reading Value before the operation completes gives no
            // server result.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8String operation and calls the specified callback when the operation completes.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">The callback to invoke when the operation completes, as a <see cref="Action{T}"/>, where T is a <see cref="InvokeOperation{T}"/> of string.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This sends the same kind of byte input as ConvertTextBytesToUTF8, but the result
            // comes back as a string instead of a byte array.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invoked operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The non-generic InvokeOperation returns the base type. The cast holds because
            // typeof(string) is given as the return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetBasicSetting operation and calls the specified callback when the operation completes.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <param name="callback">The callback to invoke when the operation completes, as a <see cref="Action{T}"/>, where T is a <see cref="InvokeOperation{T}"/> of string.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded to the server unchanged. When the server does throw, the
            // error reaches the client as a failed InvokeOperation, not as an exception at this
            // call.
            parameters.Add("throwException", throwException);
            // Validation runs before sending, so a validation failure throws synchronously from
            // GetBasicSetting itself.
            this.ValidateMethod("GetBasicSetting", parameters);
            // userState is handed back unchanged on the operation, so callers can match a response
            // to the request that caused it.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invoked operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This overload waits on nothing; the request is started and the operation is returned
            // right away.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetCompanySetting operation and calls the specified callback when the operation completes.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <param name="callback">The callback to invoke when the operation completes, as a <see cref="Action{T}"/>, where T is a <see cref="InvokeOperation{T}"/> of string.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The order of the keys does not matter to binding, but the names compId, nameOrNumber
            // and throwException must match the server signature and the BeginGetCompanySetting
            // contract.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The callback receives the completed operation, whether it succeeded or failed.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invoked operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The result is the setting as a string. Any conversion to a number or flag is left to
            // the caller.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByID operation and calls the specified callback when the operation completes.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="callback">The callback to invoke when the operation completes, as a <see cref="Action{T}"/>, where T is a <see cref="InvokeOperation{T}"/> of string.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text comes back as a string in Value once the operation has completed
            // without error.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invoked operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The callback and userState are null, so completion has to be observed through the
            // returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByIDWithLcid operation and calls the specified callback when the operation completes.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="lcid">The LCID.</param>
        /// <param name="callback">The callback to invoke when the operation completes, as a <see cref="Action{T}"/>, where T is a <see cref="InvokeOperation{T}"/> of string.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed as a plain int. This proxy does not check it against any culture; the
            // server decides what a given value means.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This works like GetMessageByID but adds an explicit lcid, instead of leaving the
            // culture choice to the server.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="lcid">The LCID.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invoked operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast matches the typeof(string) return type that is passed in.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetResourceSetting operation and calls the specified callback when the operation completes.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        /// <param name="callback">The callback to invoke when the operation completes, as a <see cref="Action{T}"/>, where T is a <see cref="InvokeOperation{T}"/> of string.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are sent to the server as given, with no range check on the client beyond
            // the ValidateMethod metadata.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Every setting lookup is marked as having side effects, so the result is never served
            // from an HTTP GET cache. Each call makes a new round trip.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that represents the invoked operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The returned operation is incomplete when it comes back. Its Value becomes
            // meaningful only after IsComplete is true and HasError is false.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The DomainContext base calls this to build its entity container. Only the entity sets
        /// created here can be loaded or submitted through this context, so any new entity type
        /// exposed by the service needs a set registered in the container below.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // A new container is created for each context instance, so entities loaded in one
            // StandardDescriptionDomainContext are never shared with another instance.
            return new StandardDescriptionDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains all of the <see cref="StandardDescriptionDomainContext"/> entity sets.
        /// </summary>
        internal sealed class StandardDescriptionDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// The container is built once per context, the first time the base class needs it.
            /// </summary>
            public StandardDescriptionDomainContextEntityContainer()
            {
                // EntitySetOperations.All lets wbStandardDescription entities be added, edited and
                // removed on the client, and those changes go out through SubmitChanges. With a
                // narrower flag, the EntitySet would throw when a caller tries an operation that
                // was not allowed, before anything reaches the server.
                this.CreateEntitySet<wbStandardDescription>(EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// Defines which operations the domain service exposes.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IStandardDescriptionDomainServiceContract
        {
            /// <summary>
            /// Begin asynchronous operation to invoke ConvertTextBytesToUTF8.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardDescriptionDomainService/ConvertTextBytesToUTF8DomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardDescriptionDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/StandardDescriptionDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke ConvertTextBytesToUTF8.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation to invoke ConvertTextBytesToUTF8String.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardDescriptionDomainService/ConvertTextBytesToUTF8StringD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardDescriptionDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/StandardDescriptionDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke ConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation to invoke GetBasicSetting.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardDescriptionDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardDescriptionDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/StandardDescriptionDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke GetBasicSetting.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation to invoke GetCompanySetting.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardDescriptionDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardDescriptionDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/StandardDescriptionDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke GetCompanySetting.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation to invoke GetMessageByID.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardDescriptionDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardDescriptionDomainService/GetMessageByID", ReplyAction="http://tempuri.org/StandardDescriptionDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke GetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation to invoke GetMessageByIDWithLcid.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardDescriptionDomainService/GetMessageByIDWithLcidDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardDescriptionDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/StandardDescriptionDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke GetMessageByIDWithLcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation to invoke GetResourceSetting.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardDescriptionDomainService/GetResourceSettingDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardDescriptionDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/StandardDescriptionDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke GetResourceSetting.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation to invoke GetwbStandardDescriptions.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardDescriptionDomainService/GetwbStandardDescriptions" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardDescriptionDomainService/GetwbStandardDescriptions" +
                "", ReplyAction="http://tempuri.org/StandardDescriptionDomainService/GetwbStandardDescriptionsRespon" +
                "se")]
            System.IAsyncResult BeginGetwbStandardDescriptions(int textTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke GetwbStandardDescriptions.
            /// </summary>
            QueryResult<wbStandardDescription> EndGetwbStandardDescriptions(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation to invoke SubmitChanges.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/StandardDescriptionDomainService/SubmitChangesDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/StandardDescriptionDomainService/SubmitChanges", ReplyAction="http://tempuri.org/StandardDescriptionDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke SubmitChanges.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
