namespace WorkBook.Server.Services.Documents {
    using System;
    using System.Collections.Generic;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    /// <summary>
    /// Represents the DomainContext corresponding to the 'DocumentSearchDomainService' DomainService.
    /// </summary>
    public sealed class DocumentSearchDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSearchDomainContext"/> class.
        /// </summary>
        public DocumentSearchDomainContext() : 
                this(new WebDomainClient<IDocumentSearchDomainServiceContract>(new Uri("WorkBook-Server-Services-Documents-DocumentSearchDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSearchDomainContext"/> class with the specified service URI.
        /// </summary>
        public DocumentSearchDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IDocumentSearchDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentSearchDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        public DocumentSearchDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        #region Operations
        
        /// <summary>
        /// Invokes the 'GetDocSearchList' operation.
        /// </summary>
        /// <returns>Returns an <see cref="EntityQuery&lt;GetDocSearchListResult&gt;"/> instance that can be used to load the result of the operation.</returns>
        public EntityQuery<GetDocSearchListResult> GetDocSearchListQuery(int area, string resource, string job, string pipeline, string filename, string filetype, System.Nullable<System.DateTime> datefrom, System.Nullable<System.DateTime> dateto, int index) {
            // Parameter names must match the service method's parameter names exactly, because the
            // dictionary is sent by name. Null strings and null dates are passed through as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("area", area);
            parameters.Add("resource", resource);
            parameters.Add("job", job);
            parameters.Add("pipeline", pipeline);
            parameters.Add("filename", filename);
            parameters.Add("filetype", filetype);
            parameters.Add("datefrom", datefrom);
            parameters.Add("dateto", dateto);
            // The index argument is only on the list query, not on the count operation, so the
            // count covers every match for the same filters regardless of index.
            parameters.Add("index", index);
            // ValidateMethod checks the arguments against the validation attributes declared for
            // this operation. It throws before any request is made.
            this.ValidateMethod("GetDocSearchListQuery", parameters);
            // The last two arguments mark the query as having no side effects and returning a
            // composable result. That permits an HTTP GET (see WebGet on the contract), with
            // results merged into GetDocSearchListResults.
            return base.CreateQuery<GetDocSearchListResult>("GetDocSearchList", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetFileTypes' operation.
        /// </summary>
        /// <returns>Returns an <see cref="EntityQuery&lt;FileType&gt;"/> instance that can be used to load the result of the operation.</returns>
        public EntityQuery<FileType> GetFileTypesQuery() {
            // A null parameter dictionary means the operation takes no arguments.
            this.ValidateMethod("GetFileTypesQuery", null);
            return base.CreateQuery<FileType>("GetFileTypes", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The invoke is asynchronous. The callback runs with the operation once it completes
            // or fails, and userState is handed back unchanged.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Overload without a callback. The caller has to watch the returned operation's
            // Completed event or its properties for the result and for any error.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // The throwException flag is forwarded to the server as-is. Its effect on a missing
            // setting is decided there, so callers should handle both a null value and an error on
            // the operation.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId selects the company whose setting is read. The same name or number can yield
            // different values for different companies.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetDocSearchListCount' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<System.Nullable<long>> GetDocSearchListCount(int area, string resource, string job, string pipeline, string filename, string filetype, System.Nullable<System.DateTime> datefrom, System.Nullable<System.DateTime> dateto, Action<InvokeOperation<System.Nullable<long>>> callback, object userState) {
            // The filters must match the ones given to GetDocSearchListQuery, or the count will
            // not describe the listed results.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("area", area);
            parameters.Add("resource", resource);
            parameters.Add("job", job);
            parameters.Add("pipeline", pipeline);
            parameters.Add("filename", filename);
            parameters.Add("filetype", filetype);
            parameters.Add("datefrom", datefrom);
            parameters.Add("dateto", dateto);
            this.ValidateMethod("GetDocSearchListCount", parameters);
            // The result is nullable. A completed operation may carry null, not zero, so callers
            // must check HasValue before using the count.
            return this.InvokeOperation<System.Nullable<long>>("GetDocSearchListCount", typeof(System.Nullable<long>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetDocSearchListCount' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<System.Nullable<long>> GetDocSearchListCount(int area, string resource, string job, string pipeline, string filename, string filetype, System.Nullable<System.DateTime> datefrom, System.Nullable<System.DateTime> dateto) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("area", area);
            parameters.Add("resource", resource);
            parameters.Add("job", job);
            parameters.Add("pipeline", pipeline);
            parameters.Add("filename", filename);
            parameters.Add("filetype", filetype);
            parameters.Add("datefrom", datefrom);
            parameters.Add("dateto", dateto);
            this.ValidateMethod("GetDocSearchListCount", parameters);
            return ((InvokeOperation<System.Nullable<long>>)(this.InvokeOperation("GetDocSearchListCount", typeof(System.Nullable<long>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid is a Windows locale identifier picking the message language. GetMessageByID
            // leaves that choice to the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <returns>Returns an <see cref="InvokeOperation{T}"/> instance which can be used to obtain the operation's results once it has completed.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        #endregion
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="GetDocSearchListResult"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<GetDocSearchListResult> GetDocSearchListResults {
            get {
                // The set is looked up on each access and is owned by the entity container. Loaded
                // results accumulate here across loads unless the caller clears the set.
                return this.EntityContainer.GetEntitySet<GetDocSearchListResult>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="FileType"/> entities that can be loaded using this DomainContext.
        /// </summary>
        public EntitySet<FileType> FileTypes {
            get {
                return this.EntityContainer.GetEntitySet<FileType>();
            }
        }
        
        /// <summary>
        /// Factory method to create the DomainContext-specific implementation of <see cref="EntityContainer"/> that will own this context's <see cref="EntitySet">EntitySets</see>.
        /// </summary>
        /// <returns>A new instance of the DomainContext's <see cref="EntityContainer"/>, which has not yet been initialized.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the DomainContext base to build its container. Every entity type the
            // queries return must be registered in the container it creates.
            return new DocumentSearchDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The <see cref="EntityContainer"/> corresponding to the 'DocumentSearchDomainContext' <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class DocumentSearchDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="DocumentSearchDomainContextEntityContainer"/> class.
            /// </summary>
            public DocumentSearchDomainContextEntityContainer() {
                // EntitySetOperations.None makes both sets read-only on the client. Adding,
                // editing or removing entities for submission throws.
                this.CreateEntitySet<FileType>(EntitySetOperations.None);
                this.CreateEntitySet<GetDocSearchListResult>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Service contract for the 'DocumentSearchDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IDocumentSearchDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings form part of the wire contract. They must match
            /// the server's service contract exactly, or calls fail with an action mismatch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocumentSearchDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DocumentSearchDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentSearchDomainService/ConvertTextBytesToUTF8DomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocumentSearchDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DocumentSearchDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentSearchDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocumentSearchDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DocumentSearchDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentSearchDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocumentSearchDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DocumentSearchDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentSearchDomainService/GetCompanySettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query go out as an HTTP GET. Only the two query operations carry
            /// it, and every invoke operation is sent as a POST.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocumentSearchDomainService/GetDocSearchList", ReplyAction="http://tempuri.org/DocumentSearchDomainService/GetDocSearchListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentSearchDomainService/GetDocSearchListDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDocSearchList(int area, string resource, string job, string pipeline, string filename, string filetype, System.Nullable<System.DateTime> datefrom, System.Nullable<System.DateTime> dateto, int index, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult wraps the returned entities, and these are attached to the matching
            /// EntitySet on load.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<GetDocSearchListResult> EndGetDocSearchList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocumentSearchDomainService/GetDocSearchListCount", ReplyAction="http://tempuri.org/DocumentSearchDomainService/GetDocSearchListCountResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentSearchDomainService/GetDocSearchListCountDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDocSearchListCount(int area, string resource, string job, string pipeline, string filename, string filetype, System.Nullable<System.DateTime> datefrom, System.Nullable<System.DateTime> dateto, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<long> EndGetDocSearchListCount(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocumentSearchDomainService/GetFileTypes", ReplyAction="http://tempuri.org/DocumentSearchDomainService/GetFileTypesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentSearchDomainService/GetFileTypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFileTypes(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<FileType> EndGetFileTypes(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocumentSearchDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DocumentSearchDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentSearchDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocumentSearchDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DocumentSearchDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentSearchDomainService/GetMessageByIDWithLcidDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DocumentSearchDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DocumentSearchDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentSearchDomainService/GetResourceSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
        }
    }
}
