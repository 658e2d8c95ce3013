/*
 * A client-side proxy for the import domain service. Each public method packs its arguments into a
 * dictionary keyed by the server parameter names, checks them with ValidateMethod, and hands them
 * to the DomainContext base, which sends the request through the domain client chosen in the
 * constructors. Every call is asynchronous: the result or error arrives later on the returned
 * operation object, or through the optional callback. The one query, GetImportsQuery, fills the
 * ImportSpecifications set held by the container that CreateEntityContainer builds. The nested
 * contract interface declares a Begin and End pair for each operation, which is the asynchronous
 * pattern the web domain client calls through.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.ImportExport
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'ImportDomainService' DomainService.
    /// </summary>
    public sealed class ImportDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportDomainContext"/> class.
        /// </summary>
        public ImportDomainContext() : 
                this(new WebDomainClient<IImportDomainServiceContract>(new System.Uri("WorkBook-Server-Services-ImportExport-ImportDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public ImportDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IImportDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ImportDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public ImportDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ImportSpecification"/> entities that can be retrieved using this context and are loaded into this context's <see cref="EntityContainer"/> instance.
        /// </summary>
        public EntitySet<ImportSpecification> ImportSpecifications
        {
            // No field backs this set. Each read fetches it from the entity container, so it shows
            // whatever earlier loads have placed there.
            get
            {
                // GetEntitySet finds the set registered in the ImportDomainContextEntityContainer
                // constructor, so the entity type here must match the type registered there.
                return this.EntityContainer.GetEntitySet<ImportSpecification>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ImportSpecification}"/> instance that can be further composed and then later executed asynchronously.
        /// </summary>
        public EntityQuery<ImportSpecification> GetImportsQuery()
        {
            // Passing null means there are no parameters to validate, which matches the
            // parameterless server query GetImports.
            this.ValidateMethod("GetImportsQuery", null);
            // The arguments are the server query name, no parameters, false for no side effects,
            // and true so callers can compose filtering, sorting or paging onto the query. Nothing
            // is sent until the query is given to Load, and the loaded entities land in
            // ImportSpecifications.
            return base.CreateQuery<ImportSpecification>("GetImports", null, false, true);
        }
        
        /// <summary>
        /// In this callback overload, the callback runs once the server call finishes. userState
        /// comes back on the operation, so a caller can tell overlapping calls apart. The
        /// operation's Value holds the converted bytes only after completion.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The keys are the server method's parameter names. The base class matches the
            // arguments by these names, so a misspelled key does not reach the right parameter.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs before anything is sent, so an argument that breaks the method's
            // validation rules stops the call on the client.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // True marks the operation as having side effects, which sends it as a POST rather
            // than a GET. typeof(byte[]) tells the base how to read the reply.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Without a callback, the caller learns of completion from the returned operation, for
        /// example through its Completed event or IsComplete.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation overload returns the base operation type, so the
            // result is cast. The cast relies on the base building an operation of the return type
            // passed to it.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// This follows the same flow as ConvertTextBytesToUTF8, but the server's reply is read as
        /// a string instead of a byte array.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// This is the callback-free form. The string is in the operation's Value only after it
        /// completes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// DoImport returns nothing (typeof(void)), so the operation only reports completion and
        /// any error. importId, storageProviderId and tempFileName go to the server unchanged, and
        /// this proxy does not check them.
        /// </summary>
        public InvokeOperation DoImport(int importId, int storageProviderId, string tempFileName, Action<InvokeOperation> callback, object userState)
        {
            // There are three entries, one per server parameter. Dictionary.Add throws on a
            // duplicate key, so each name can appear only once.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("importId", importId);
            parameters.Add("storageProviderId", storageProviderId);
            parameters.Add("tempFileName", tempFileName);
            this.ValidateMethod("DoImport", parameters);
            // No cast is needed, because a void operation already comes back as the non-generic
            // InvokeOperation.
            return base.InvokeOperation("DoImport", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// This callback-free form passes null for both the callback and the user state.
        /// </summary>
        public InvokeOperation DoImport(int importId, int storageProviderId, string tempFileName)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("importId", importId);
            parameters.Add("storageProviderId", storageProviderId);
            parameters.Add("tempFileName", tempFileName);
            this.ValidateMethod("DoImport", parameters);
            return base.InvokeOperation("DoImport", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// throwException is sent to the server as it is. Whatever it changes when a setting is
        /// missing is decided on the server, not in this proxy.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The setting comes back as a string, as with every other setting and message lookup
            // in this context.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// compId comes before nameOrNumber and throwException, the same order as
        /// BeginGetCompanySetting in the contract.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// This looks up a message by number only. GetMessageByIDWithLcid adds a language
        /// identifier to the lookup.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// lcid is sent as a plain int next to messageID. This proxy does not check or map it.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Both ids go to the server as given. A zero or negative id is not rejected on the client.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="ImportDomainContextEntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this to build its EntityContainer. Returning the nested
            // container is what registers the set that ImportSpecifications reads.
            return new ImportDomainContextEntityContainer();
        }

        /// <summary>
        /// Contains the client entity set operations for the <see cref="ImportDomainContext"/>.
        /// </summary>
        internal sealed class ImportDomainContextEntityContainer : EntityContainer
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="ImportDomainContextEntityContainer"/> class.
            /// </summary>
            public ImportDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes the set read-only on the client: entities can be
                // loaded into it, but adding, removing or editing them is refused.
                this.CreateEntitySet<ImportSpecification>(EntitySetOperations.None);
            }
        }
 
        /// <summary>
        /// Represents the operations available on the 'ImportDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IImportDomainServiceContract
        {
            /// <summary>
            /// When this operation fails on the server, the fault comes back as a
            /// DomainServiceFault, and the client reports it as an error on the operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ImportDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ImportDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each End method takes the IAsyncResult from its matching Begin call and yields the
            /// reply. The web domain client pairs them by name, so both halves must be renamed
            /// together.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ImportDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ImportDomainService/ConvertTextBytesToUTF8StringDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End half returns the string reply read by ConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportDomainService/DoImport", ReplyAction="http://tempuri.org/ImportDomainService/DoImportResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ImportDomainService/DoImportDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDoImport(int importId, int storageProviderId, string tempFileName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// It returns void because DoImport sends back no value, only success or a fault.
            /// </summary>
            void EndDoImport(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ImportDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ImportDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ImportDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ImportDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query travel as an HTTP GET. The other operations here are marked
            /// with side effects in the proxy methods, so they go as POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportDomainService/GetImports", ReplyAction="http://tempuri.org/ImportDomainService/GetImportsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ImportDomainService/GetImportsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetImports(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply wraps the ImportSpecification entities in a QueryResult. The context
            /// merges them into ImportSpecifications by their identity.
            /// </summary>
            QueryResult<ImportSpecification> EndGetImports(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ImportDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ImportDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ImportDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ImportDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ImportDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ImportDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ImportDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Like the other lookups, this resource setting comes back as a string, and it is up
            /// to the caller to convert it.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
        }
    }
}

#pragma warning restore 1591
