namespace WorkBook.Server.Services.ImportExport {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// DomainContext wrapper around the ExportDomainService.
    /// </summary>
    public sealed class ExportDomainContext : DomainContext {
        
        /// <summary>
        /// The service path is relative, so it resolves against the address the Silverlight
        /// application was loaded from; moving the .svc file or hosting the XAP elsewhere breaks
        /// this default constructor without any compile error.
        /// </summary>
        public ExportDomainContext() : 
                this(new WebDomainClient<IExportDomainServiceContract>(new System.Uri("WorkBook-Server-Services-ImportExport-ExportDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Use this overload when the service lives at a different address; the URI is handed to a
        /// WebDomainClient built for the same contract.
        /// </summary>
        public ExportDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IExportDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// All constructors end here, so a test or custom transport can supply any DomainClient,
        /// including one that never touches the network.
        /// </summary>
        public ExportDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the collection of <see cref="ExportSpecification"/> entities.
        /// </summary>
        public EntitySet<ExportSpecification> ExportSpecifications {
            get {
                // The set is created once by ExportDomainContextEntityContainer; asking for an
                // entity type not registered there throws instead of returning an empty set.
                return base.EntityContainer.GetEntitySet<ExportSpecification>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntityQuery`1"/> that represents the invocation of the <see cref="ExportSpecification"/> query method.
        /// </summary>
        /// <returns> The query. </returns>
        public EntityQuery<ExportSpecification> GetExportsQuery() {
            // Validation runs before the query is built, so a method-level validation failure
            // throws on the caller's thread and no request is sent.
            this.ValidateMethod("GetExportsQuery", null);
            // The two flags mark the query as having no side effects and as returning a
            // collection; the string must match the server query name exactly, since it is not
            // checked at compile time.
            return base.CreateQuery<ExportSpecification>("GetExports", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the data parameter for this invocation of ConvertTextBytesToUTF8 .</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Parameter names are keys matched by name against the server operation, so renaming a
            // server parameter without changing the key here fails only at run time.
            Dictionary<string, object> paramDictionary = new Dictionary<string, object>();
            paramDictionary.Add("data", data);
            // ValidateMethod runs before the call is sent, so invalid arguments throw here rather
            // than coming back as a failed operation.
            this.ValidateMethod("ConvertTextBytesToUTF8", paramDictionary);
            // Every invoke in this class passes hasSideEffects true, which sends the call as a
            // POST; the results are not cached by the browser even for read-only lookups such as
            // the settings and messages below.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramDictionary, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the data parameter for this invocation of ConvertTextBytesToUTF8 .</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Passing null for the callback means completion must be observed through the returned
            // operation's Completed event or its properties.
            return this.ConvertTextBytesToUTF8(data, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the data parameter for this invocation of ConvertTextBytesToUTF8String .</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramDictionary = new Dictionary<string, object>();
            paramDictionary.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramDictionary);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramDictionary, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the data parameter for this invocation of ConvertTextBytesToUTF8String .</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            return this.ConvertTextBytesToUTF8String(data, null, null);
        }
        
        /// <summary>
        /// Invokes the DoExport operation.
        /// </summary>
        /// <param name="exportId">The value of the exportId parameter for this invocation of DoExport .</param>
        /// <param name="storageProviderId">The value of the storageProviderId parameter for this invocation of DoExport .</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> DoExport(int exportId, int storageProviderId, Action<InvokeOperation<string>> callback, object userState) {
            // Keys are added in the order of the server signature; although the dictionary matches
            // by name, duplicate keys would throw ArgumentException on Add.
            Dictionary<string, object> paramDictionary = new Dictionary<string, object>();
            paramDictionary.Add("exportId", exportId);
            paramDictionary.Add("storageProviderId", storageProviderId);
            this.ValidateMethod("DoExport", paramDictionary);
            // The call returns as soon as the request is queued; the returned string is only
            // readable after the operation completes, and a server failure shows up as the
            // operation's Error rather than as an exception here.
            return this.InvokeOperation<string>("DoExport", typeof(string), paramDictionary, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DoExport operation.
        /// </summary>
        /// <param name="exportId">The value of the exportId parameter for this invocation of DoExport .</param>
        /// <param name="storageProviderId">The value of the storageProviderId parameter for this invocation of DoExport .</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> DoExport(int exportId, int storageProviderId) {
            return this.DoExport(exportId, storageProviderId, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter for this invocation of GetBasicSetting .</param>
        /// <param name="throwException">The value of the throwException parameter for this invocation of GetBasicSetting .</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // throwException is passed through unchanged, so whether a missing setting comes back
            // as a fault or as a value is decided on the server.
            Dictionary<string, object> paramDictionary = new Dictionary<string, object>();
            paramDictionary.Add("nameOrNumber", nameOrNumber);
            paramDictionary.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramDictionary);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramDictionary, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter for this invocation of GetBasicSetting .</param>
        /// <param name="throwException">The value of the throwException parameter for this invocation of GetBasicSetting .</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            return this.GetBasicSetting(nameOrNumber, throwException, null, null);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the compId parameter for this invocation of GetCompanySetting .</param>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter for this invocation of GetCompanySetting .</param>
        /// <param name="throwException">The value of the throwException parameter for this invocation of GetCompanySetting .</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // compId selects the company scope; the setting name or number is sent as a string, so
            // numeric lookups must be formatted by the caller.
            Dictionary<string, object> paramDictionary = new Dictionary<string, object>();
            paramDictionary.Add("compId", compId);
            paramDictionary.Add("nameOrNumber", nameOrNumber);
            paramDictionary.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramDictionary);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramDictionary, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the compId parameter for this invocation of GetCompanySetting .</param>
        /// <param name="nameOrNumber">The value of the nameOrNumber parameter for this invocation of GetCompanySetting .</param>
        /// <param name="throwException">The value of the throwException parameter for this invocation of GetCompanySetting .</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            return this.GetCompanySetting(compId, nameOrNumber, throwException, null, null);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter for this invocation of GetMessageByID .</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramDictionary = new Dictionary<string, object>();
            paramDictionary.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramDictionary);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramDictionary, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter for this invocation of GetMessageByID .</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            return this.GetMessageByID(messageID, null, null);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter for this invocation of GetMessageByIDWithLcid .</param>
        /// <param name="lcid">The value of the lcid parameter for this invocation of GetMessageByIDWithLcid .</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid is an integer locale identifier sent as-is; no check is made here that it names
            // a known culture.
            Dictionary<string, object> paramDictionary = new Dictionary<string, object>();
            paramDictionary.Add("messageID", messageID);
            paramDictionary.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramDictionary);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramDictionary, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the messageID parameter for this invocation of GetMessageByIDWithLcid .</param>
        /// <param name="lcid">The value of the lcid parameter for this invocation of GetMessageByIDWithLcid .</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            return this.GetMessageByIDWithLcid(messageID, lcid, null, null);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the resourceId parameter for this invocation of GetResourceSetting .</param>
        /// <param name="settingId">The value of the settingId parameter for this invocation of GetResourceSetting .</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramDictionary = new Dictionary<string, object>();
            paramDictionary.Add("resourceId", resourceId);
            paramDictionary.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramDictionary);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramDictionary, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the resourceId parameter for this invocation of GetResourceSetting .</param>
        /// <param name="settingId">The value of the settingId parameter for this invocation of GetResourceSetting .</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to access operation results after execution is complete.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            return this.GetResourceSetting(resourceId, settingId, null, null);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> to hold the <see cref="EntitySet"/> instances that are loaded and managed by the <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>The new container instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // This override decides which entity sets exist for the context; a new entity type
            // must also be registered in ExportDomainContextEntityContainer.
            return new ExportDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operations exposed by the <see cref="ExportDomainService"/>.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IExportDomainServiceContract {
            
            /// <summary>
            /// Action and ReplyAction must match the server contract exactly; the wire call fails
            /// if these strings drift from the service namespace and operation names.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ExportDomainService/ConvertTextBytesToUTF8", ReplyAction="http" +
                "://tempuri.org/ExportDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ExportDomainService/ConvertTextBytesToUTF8DomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin method needs a matching End method with the same operation name for the
            /// asynchronous pattern to be valid.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ExportDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ExportDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ExportDomainService/ConvertTextBytesToUTF8StringDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ExportDomainService/DoExport", ReplyAction="http://tempuri.or" +
                "g/ExportDomainService/DoExportResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ExportDomainService/DoExportDomainServiceFault", Name="D" +
                "omainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDoExport(int exportId, int storageProviderId, System.AsyncCallback callback, object asyncState);
            
            string EndDoExport(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ExportDomainService/GetBasicSetting", ReplyAction="http://tem" +
                "puri.org/ExportDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ExportDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ExportDomainService/GetCompanySetting", ReplyAction="http://t" +
                "empuri.org/ExportDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ExportDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ExportDomainService/GetExports", ReplyAction="http://tempuri.o" +
                "rg/ExportDomainService/GetExportsResponse")]
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ExportDomainService/GetExportsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExports(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The query result carries the entity list wrapped for RIA Services; it is unpacked
            /// into the ExportSpecifications set when loaded.
            /// </summary>
            QueryResult<ExportSpecification> EndGetExports(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ExportDomainService/GetMessageByID", ReplyAction="http://tem" +
                "puri.org/ExportDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ExportDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ExportDomainService/GetMessageByIDWithLcid", ReplyAction="htt" +
                "p://tempuri.org/ExportDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ExportDomainService/GetMessageByIDWithLcidDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ExportDomainService/GetResourceSetting", ReplyAction="http://" +
                "tempuri.org/ExportDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ExportDomainService/GetResourceSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Strongly-typed container for the <see cref="DomainContext"/>'s <see cref="EntitySet"/> properties.
        /// </summary>
        internal sealed class ExportDomainContextEntityContainer : EntityContainer {
            
            public ExportDomainContextEntityContainer() {
                // EntitySetOperations.None makes the set read-only on the client: adding, editing
                // or removing an ExportSpecification and submitting changes is rejected.
                this.CreateEntitySet<ExportSpecification>(EntitySetOperations.None);
            }
        }
    }
}
