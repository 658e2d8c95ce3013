using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Documents
{
    /// <summary>
    /// The 'DocumentCreationDomainContext' DomainContext API.
    /// </summary>
    public sealed class DocumentCreationDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentCreationDomainContext"/> class.
        /// </summary>
        public DocumentCreationDomainContext() :
                this(new WebDomainClient<IDocumentCreationDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Documents-DocumentCreationDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentCreationDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The URI of the domain service.</param>
        public DocumentCreationDomainContext(System.Uri serviceUri) :
                this(new WebDomainClient<IDocumentCreationDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentCreationDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance that should be used by the new context.</param>
        public DocumentCreationDomainContext(DomainClient domainClient) :
                base(domainClient)
        {
        }

        #region Entity Sets

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of DocumentCreationSetup entities that have been loaded into this DomainContext. Once loaded, these entities are tracked by the context.
        /// </summary>
        public EntitySet<DocumentCreationSetup> DocumentCreationSetups
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DocumentCreationSetup>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of DocumentMergeField entities that have been loaded into this DomainContext. Once loaded, these entities are tracked by the context.
        /// </summary>
        public EntitySet<DocumentMergeField> DocumentMergeFields
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DocumentMergeField>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of DocumentMergeDatasetResult entities that have been loaded into this DomainContext. Once loaded, these entities are tracked by the context.
        /// </summary>
        public EntitySet<DocumentMergeDatasetResult> DocumentMergeDatasetResults
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DocumentMergeDatasetResult>();
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> based on the GetDocumentCreationSetups operation.
        /// </summary>
        public EntityQuery<DocumentCreationSetup> GetDocumentCreationSetupsQuery()
        {
            this.ValidateMethod("GetDocumentCreationSetupsQuery", null);
            return this.CreateQuery<DocumentCreationSetup>("GetDocumentCreationSetups", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> based on the GetDocumentCreationSetupsFiltered operation.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="pipelineId">The pipelineId value.</param>
        public EntityQuery<DocumentCreationSetup> GetDocumentCreationSetupsFilteredQuery(Nullable<int> jobId, Nullable<int> resourceId, Nullable<int> pipelineId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("GetDocumentCreationSetupsFilteredQuery", parameters);
            return this.CreateQuery<DocumentCreationSetup>("GetDocumentCreationSetupsFiltered", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> based on the GetDocumentMergeFields operation.
        /// </summary>
        public EntityQuery<DocumentMergeField> GetDocumentMergeFieldsQuery()
        {
            this.ValidateMethod("GetDocumentMergeFieldsQuery", null);
            return this.CreateQuery<DocumentMergeField>("GetDocumentMergeFields", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> based on the GetMergeFieldResult operation.
        /// </summary>
        /// <param name="jobId">The jobId value.</param>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="pipelineId">The pipelineId value.</param>
        public EntityQuery<DocumentMergeDatasetResult> GetMergeFieldResultQuery(Nullable<int> jobId, Nullable<int> resourceId, Nullable<int> pipelineId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("resourceId", resourceId);
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("GetMergeFieldResultQuery", parameters);
            return this.CreateQuery<DocumentMergeDatasetResult>("GetMergeFieldResult", parameters, false, true);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
        /// <param name="userState">An optional user-defined state object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
        /// <param name="userState">An optional user-defined state object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
        /// <param name="userState">An optional user-defined state object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value.</param>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
        /// <param name="userState">An optional user-defined state object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value.</param>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
        /// <param name="userState">An optional user-defined state object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="lcid">The lcid value.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
        /// <param name="userState">An optional user-defined state object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="lcid">The lcid value.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="settingId">The settingId value.</param>
        /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
        /// <param name="userState">An optional user-defined state object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="settingId">The settingId value.</param>
        /// <returns>An operation instance that can be used to monitor the request.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        #endregion

        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> representing the surface of this DomainContext.
        /// </summary>
        /// <returns>A new instance of the <see cref="EntityContainer"/> representing the surface of this DomainContext.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            return new DocumentCreationDomainContextEntityContainer();
        }

        /// <summary>
        /// The entity container holding the entity sets of this DomainContext.
        /// </summary>
        internal sealed class DocumentCreationDomainContextEntityContainer : EntityContainer
        {
            public DocumentCreationDomainContextEntityContainer()
            {
                this.CreateEntitySet<DocumentCreationSetup>(EntitySetOperations.All);
                this.CreateEntitySet<DocumentMergeDatasetResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<DocumentMergeField>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// ServiceContract service contract.  This interface defines the possible client channel interactions that can
        /// occur between the WorkBook.Server.Services.Setup.Documents.DocumentCreationDomainService service
        /// and any service client.
        /// </summary>
        [ServiceContract()]
        public interface IDocumentCreationDomainServiceContract
        {
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentCreationDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentCreationDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DocumentCreationDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentCreationDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentCreationDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DocumentCreationDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentCreationDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentCreationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DocumentCreationDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentCreationDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentCreationDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DocumentCreationDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentCreationDomainService/GetDocumentCreationSetupsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentCreationDomainService/GetDocumentCreationSetups", ReplyAction="http://tempuri.org/DocumentCreationDomainService/GetDocumentCreationSetupsResponse")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetDocumentCreationSetups(System.AsyncCallback callback, object asyncState);
            
            QueryResult<DocumentCreationSetup> EndGetDocumentCreationSetups(System.IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentCreationDomainService/GetDocumentCreationSetupsFilteredDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentCreationDomainService/GetDocumentCreationSetupsFiltered", ReplyAction="http://tempuri.org/DocumentCreationDomainService/GetDocumentCreationSetupsFilteredResponse")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetDocumentCreationSetupsFiltered(Nullable<int> jobId, Nullable<int> resourceId, Nullable<int> pipelineId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<DocumentCreationSetup> EndGetDocumentCreationSetupsFiltered(System.IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentCreationDomainService/GetDocumentMergeFieldsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentCreationDomainService/GetDocumentMergeFields", ReplyAction="http://tempuri.org/DocumentCreationDomainService/GetDocumentMergeFieldsResponse")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetDocumentMergeFields(System.AsyncCallback callback, object asyncState);
            
            QueryResult<DocumentMergeField> EndGetDocumentMergeFields(System.IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentCreationDomainService/GetMergeFieldResultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentCreationDomainService/GetMergeFieldResult", ReplyAction="http://tempuri.org/DocumentCreationDomainService/GetMergeFieldResultResponse")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetMergeFieldResult(Nullable<int> jobId, Nullable<int> resourceId, Nullable<int> pipelineId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<DocumentMergeDatasetResult> EndGetMergeFieldResult(System.IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentCreationDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentCreationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DocumentCreationDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentCreationDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentCreationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DocumentCreationDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentCreationDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentCreationDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DocumentCreationDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentCreationDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentCreationDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DocumentCreationDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
