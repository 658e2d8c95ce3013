using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel.Web;


// Implementation of DomainContext class implemented by DomainServices
//   Namespace:   WorkBook.Server.Services.Documents
//   Context Type:WorkBook.Server.Services.Documents.DocumentsDomainService
namespace WorkBook.Server.Services.Documents
{
    /// <summary>
    /// Context for interacting with operations and entities exposed by the <see cref="DocumentsDomainService"/> DomainService.
    /// </summary>
    public sealed class DocumentsDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentsDomainContext"/> class.
        /// </summary>
        public DocumentsDomainContext() : 
                this(new WebDomainClient<IDocumentsDomainServiceContract>(new Uri("WorkBook-Server-Services-Documents-DocumentsDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentsDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The DocumentsDomainService service URI.</param>
        public DocumentsDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IDocumentsDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentsDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public DocumentsDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="FileType"/> entity instances that have been loaded into this <see cref="DocumentsDomainContext"/> instance.
        /// </summary>
        public EntitySet<FileType> FileTypes
        {
            get
            {
                // GetEntitySet returns the set created in the container constructor. Asking for a
                // type that was never registered there fails.
                return base.EntityContainer.GetEntitySet<FileType>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="JobFolderList"/> entity instances that have been loaded into this <see cref="DocumentsDomainContext"/> instance.
        /// </summary>
        public EntitySet<JobFolderList> JobFolderLists
        {
            get
            {
                // This set holds entities from both GetJobFolderListByJobId and GetJobFolderLists,
                // merged by JobFolderId.
                return base.EntityContainer.GetEntitySet<JobFolderList>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="ResourceFolderList"/> entity instances that have been loaded into this <see cref="DocumentsDomainContext"/> instance.
        /// </summary>
        public EntitySet<ResourceFolderList> ResourceFolderLists
        {
            get
            {
                // This set holds results of both resource folder queries, merged by RessID.
                return base.EntityContainer.GetEntitySet<ResourceFolderList>();
            }
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="FileType"/> entity instances using the 'GetFileTypes' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="FileType"/> entity instances.</returns>
        public EntityQuery<FileType> GetFileTypesQuery()
        {
            this.ValidateMethod("GetFileTypesQuery", null);
            // The arguments false and true mark the query as free of side effects and composable.
            // It can therefore go as a WebGet request, and the caller can append LINQ operators
            // such as Where or OrderBy before loading.
            return base.CreateQuery<FileType>("GetFileTypes", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="JobFolderList"/> entity instances using the 'GetJobFolderListByJobId' query.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter of the query.</param>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="JobFolderList"/> entity instances.</returns>
        public EntityQuery<JobFolderList> GetJobFolderListByJobIdQuery(Nullable<int> jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // ValidateMethod checks the parameters against the operation's validation attributes
            // and throws before any request is made.
            this.ValidateMethod("GetJobFolderListByJobIdQuery", parameters);
            // The key "jobId" must match the server query's parameter name, because values are
            // bound by name. A null jobId is sent as null, and the server decides what that
            // returns.
            return base.CreateQuery<JobFolderList>("GetJobFolderListByJobId", parameters, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="JobFolderList"/> entity instances using the 'GetJobFolderLists' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="JobFolderList"/> entity instances.</returns>
        public EntityQuery<JobFolderList> GetJobFolderListsQuery()
        {
            this.ValidateMethod("GetJobFolderListsQuery", null);
            return base.CreateQuery<JobFolderList>("GetJobFolderLists", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="ResourceFolderList"/> entity instances using the 'GetResourceFolderList' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="ResourceFolderList"/> entity instances.</returns>
        public EntityQuery<ResourceFolderList> GetResourceFolderListQuery()
        {
            this.ValidateMethod("GetResourceFolderListQuery", null);
            return base.CreateQuery<ResourceFolderList>("GetResourceFolderList", null, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="ResourceFolderList"/> entity instances using the 'GetResourceFolderListByResId' query.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the query.</param>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="ResourceFolderList"/> entity instances.</returns>
        public EntityQuery<ResourceFolderList> GetResourceFolderListByResIdQuery(Nullable<int> resourceId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetResourceFolderListByResIdQuery", parameters);
            // Parameters are bound by the name "resourceId". A null value is passed through to the
            // server unchanged.
            return base.CreateQuery<ResourceFolderList>("GetResourceFolderListByResId", parameters, false, true);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' method of the DomainService.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of this action.</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        /// <returns>An operation instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Passing true for side effects matches the contract, which has no WebGet on this
            // operation. The result arrives asynchronously through the callback, or through the
            // returned InvokeOperation's Value once Completed fires.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' method of the DomainService.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of this action.</param>
        /// <returns>An operation instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This overload has no callback. Callers must watch the returned operation's Completed
            // event or its Value.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetBasicSettingAcceptNullValue' method of the DomainService.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of this action.</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        /// <returns>An operation instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // This overload calls a different server operation from GetBasicSetting, even though
            // both take the same nameOrNumber string and return a string.
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetBasicSettingAcceptNullValue' method of the DomainService.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of this action.</param>
        /// <returns>An operation instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' method of the DomainService.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of this action.</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        /// <returns>An operation instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // messageID is a non-nullable int, so a missing id cannot be expressed. 0 is sent as
            // 0.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' method of the DomainService.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of this action.</param>
        /// <returns>An operation instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' method of the DomainService.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of this action.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of this action.</param>
        /// <param name="callback">Callback to invoke when the operation completes.</param>
        /// <param name="userState">Value to pass to the callback.  It can be <c>null</c>.</param>
        /// <returns>An operation instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // Both values are added under their server parameter names. Their order in the
            // dictionary does not matter, because binding is by name.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' method of the DomainService.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of this action.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of this action.</param>
        /// <returns>An operation instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        /// <returns>A new container instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this once to build the container. The set types and operations
            // registered there decide which entity types this context can hold.
            return new DocumentsDomainContextEntityContainer();
        }

        /// <summary>
        /// The contract that specifies the operations exposed by the <see cref="DocumentsDomainService"/>.
        /// </summary>
        [ServiceContract()]
        public interface IDocumentsDomainServiceContract
        {
            /// <summary>
            /// Asynchronous invoke of the 'GetBasicSetting' method in the DomainService service to which this context is connected.
            /// The method is marked as HasSideEffects is true.
            /// <see cref="DocumentsDomainService.GetBasicSetting"/>
            /// </summary>
            /// <param name="nameOrNumber">
            /// </param>
            /// <param name="callback">Invoke this delegate method when the async method completes.</param>
            /// <param name="asyncState">User defined state information.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DocumentsDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentsDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async 'GetBasicSetting' invoke, returning single value if the method returns a value, otherwise void;
            /// any return properties of the method will be updated before this method returns.
            /// </summary>
            string EndGetBasicSetting(IAsyncResult result);

            /// <summary>
            /// Asynchronous invoke of the 'GetBasicSettingAcceptNullValue' method in the DomainService service to which this context is connected.
            /// The method is marked as HasSideEffects is true.
            /// <see cref="DocumentsDomainService.GetBasicSettingAcceptNullValue"/>
            /// </summary>
            /// <param name="nameOrNumber">
            /// </param>
            /// <param name="callback">Invoke this delegate method when the async method completes.</param>
            /// <param name="asyncState">User defined state information.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentsDomainService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/DocumentsDomainService/GetBasicSettingAcceptNullValueResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentsDomainService/GetBasicSettingAcceptNullValueDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async 'GetBasicSettingAcceptNullValue' invoke, returning single value if the method returns a value, otherwise void;
            /// any return properties of the method will be updated before this method returns.
            /// </summary>
            string EndGetBasicSettingAcceptNullValue(IAsyncResult result);

            /// <summary>
            /// Asynchronous invoke of the 'GetFileTypes' query in the DomainService service to which this context is connected. 
            /// <see cref="WorkBook.Server.Services.Documents.DocumentsDomainService.GetFileTypes"/>
            /// </summary>
            /// <param name="callback">Invoke this delegate method when the async method completes.</param>
            /// <param name="asyncState">User defined state information.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentsDomainService/GetFileTypes", ReplyAction="http://tempuri.org/DocumentsDomainService/GetFileTypesResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentsDomainService/GetFileTypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetFileTypes(AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an async 'GetFileTypes' query invoke, returning the query results;
            /// any out/ref parameters of the query method invoke will be updated before this method returns.
            /// </summary>
            QueryResult<FileType> EndGetFileTypes(IAsyncResult result);

            /// <summary>
            /// Asynchronous invoke of the 'GetJobFolderListByJobId' query in the DomainService service to which this context is connected. 
            /// <see cref="WorkBook.Server.Services.Documents.DocumentsDomainService.GetJobFolderListByJobId"/>
            /// </summary>
            /// <param name="jobId">The value for the 'jobId' parameter of the query.</param>
            /// <param name="callback">Invoke this delegate method when the async method completes.</param>
            /// <param name="asyncState">User defined state information.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentsDomainService/GetJobFolderListByJobId", ReplyAction="http://tempuri.org/DocumentsDomainService/GetJobFolderListByJobIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentsDomainService/GetJobFolderListByJobIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetJobFolderListByJobId(Nullable<int> jobId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an async 'GetJobFolderListByJobId' query invoke, returning the query results;
            /// any out/ref parameters of the query method invoke will be updated before this method returns.
            /// </summary>
            QueryResult<JobFolderList> EndGetJobFolderListByJobId(IAsyncResult result);

            /// <summary>
            /// Asynchronous invoke of the 'GetJobFolderLists' query in the DomainService service to which this context is connected. 
            /// <see cref="WorkBook.Server.Services.Documents.DocumentsDomainService.GetJobFolderLists"/>
            /// </summary>
            /// <param name="callback">Invoke this delegate method when the async method completes.</param>
            /// <param name="asyncState">User defined state information.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentsDomainService/GetJobFolderLists", ReplyAction="http://tempuri.org/DocumentsDomainService/GetJobFolderListsResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentsDomainService/GetJobFolderListsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetJobFolderLists(AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an async 'GetJobFolderLists' query invoke, returning the query results;
            /// any out/ref parameters of the query method invoke will be updated before this method returns.
            /// </summary>
            QueryResult<JobFolderList> EndGetJobFolderLists(IAsyncResult result);

            /// <summary>
            /// Asynchronous invoke of the 'GetMessageByID' method in the DomainService service to which this context is connected.
            /// The method is marked as HasSideEffects is true.
            /// <see cref="DocumentsDomainService.GetMessageByID"/>
            /// </summary>
            /// <param name="messageID">
            /// </param>
            /// <param name="callback">Invoke this delegate method when the async method completes.</param>
            /// <param name="asyncState">User defined state information.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DocumentsDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentsDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async 'GetMessageByID' invoke, returning single value if the method returns a value, otherwise void;
            /// any return properties of the method will be updated before this method returns.
            /// </summary>
            string EndGetMessageByID(IAsyncResult result);

            /// <summary>
            /// Asynchronous invoke of the 'GetMessageByIDWithLcid' method in the DomainService service to which this context is connected.
            /// The method is marked as HasSideEffects is true.
            /// <see cref="DocumentsDomainService.GetMessageByIDWithLcid"/>
            /// </summary>
            /// <param name="messageID">
            /// </param>
            /// <param name="lcid">
            /// </param>
            /// <param name="callback">Invoke this delegate method when the async method completes.</param>
            /// <param name="asyncState">User defined state information.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DocumentsDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentsDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an async 'GetMessageByIDWithLcid' invoke, returning single value if the method returns a value, otherwise void;
            /// any return properties of the method will be updated before this method returns.
            /// </summary>
            string EndGetMessageByIDWithLcid(IAsyncResult result);

            /// <summary>
            /// Asynchronous invoke of the 'GetResourceFolderList' query in the DomainService service to which this context is connected. 
            /// <see cref="WorkBook.Server.Services.Documents.DocumentsDomainService.GetResourceFolderList"/>
            /// </summary>
            /// <param name="callback">Invoke this delegate method when the async method completes.</param>
            /// <param name="asyncState">User defined state information.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentsDomainService/GetResourceFolderList", ReplyAction="http://tempuri.org/DocumentsDomainService/GetResourceFolderListResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentsDomainService/GetResourceFolderListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceFolderList(AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an async 'GetResourceFolderList' query invoke, returning the query results;
            /// any out/ref parameters of the query method invoke will be updated before this method returns.
            /// </summary>
            QueryResult<ResourceFolderList> EndGetResourceFolderList(IAsyncResult result);

            /// <summary>
            /// Asynchronous invoke of the 'GetResourceFolderListByResId' query in the DomainService service to which this context is connected. 
            /// <see cref="WorkBook.Server.Services.Documents.DocumentsDomainService.GetResourceFolderListByResId"/>
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the query.</param>
            /// <param name="callback">Invoke this delegate method when the async method completes.</param>
            /// <param name="asyncState">User defined state information.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DocumentsDomainService/GetResourceFolderListByResId", ReplyAction="http://tempuri.org/DocumentsDomainService/GetResourceFolderListByResIdResponse")]
            [WebGet()]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DocumentsDomainService/GetResourceFolderListByResIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceFolderListByResId(Nullable<int> resourceId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an async 'GetResourceFolderListByResId' query invoke, returning the query results;
            /// any out/ref parameters of the query method invoke will be updated before this method returns.
            /// </summary>
            QueryResult<ResourceFolderList> EndGetResourceFolderListByResId(IAsyncResult result);
        }
        
        /// <summary>
        /// This class supports the DomainContext infrastructure and is not intended to be used in consumer code.
        /// </summary>
        internal sealed class DocumentsDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="DocumentsDomainContextEntityContainer"/> class.
            /// </summary>
            public DocumentsDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes all three sets read only on the client. Add,
                // Remove and submitting edits on these sets fail, so the entities serve as loaded
                // data only, even though their setters validate and track changes.
                this.CreateEntitySet<FileType>(EntitySetOperations.None);
                this.CreateEntitySet<JobFolderList>(EntitySetOperations.None);
                this.CreateEntitySet<ResourceFolderList>(EntitySetOperations.None);
            }
        }
    }
}
namespace WorkBook.Server.Services.Documents
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// This class represents the client side entity mapped to the 'JobFolderList' server EntityType.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class JobFolderList : global::System.ServiceModel.DomainServices.Client.Entity
    {

        private bool _isPrimary;

        private int _jobFolderId;

        private int _jobID;

        private string _jobSubFolderStructurePath;

        private string _path;

        private bool _showInApp;

        private string _title;

        private string _unc;

        /// <summary>
        /// In client code when an instance of JobFolderList entity is needed, an equivalent instance should be created by calling this creation method.
        /// <b>Note: This method is intended for use by WCF, not for direct client use.</b>
        /// </summary>
        public JobFolderList()
        {
        }

        /// <summary>
        /// Gets or sets the 'IsPrimary' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsPrimary
        {
            get
            {
                return this._isPrimary;
            }
            set
            {
                // Assigning an equal value returns early, so no events fire and the entity is not
                // marked modified.
                if ((this._isPrimary != value))
                {
                    // RaiseDataMemberChanging comes before ValidateProperty and the assignment so
                    // the entity can capture its state before the first edit. RoundtripOriginal
                    // and ConcurrencyCheck depend on that original value being sent back with any
                    // update.
                    this.RaiseDataMemberChanging("IsPrimary");
                    // ValidateProperty throws a ValidationException when the value breaks the
                    // property's attributes. Because it runs before the assignment, a rejected
                    // value never reaches the field, and the Changed event is not raised for it.
                    this.ValidateProperty("IsPrimary", value);
                    this._isPrimary = value;
                    this.RaiseDataMemberChanged("IsPrimary");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobFolderId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int JobFolderId
        {
            get
            {
                return this._jobFolderId;
            }
            set
            {
                if ((this._jobFolderId != value))
                {
                    // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged and
                    // raises only RaisePropertyChanged. A key change is therefore not recorded as
                    // a tracked data member edit. Editable(false, AllowInitialValue=true) makes
                    // ValidateProperty accept the first assignment, which the deserializer makes
                    // when the entity is loaded, and reject later attempts to change the key.
                    this.ValidateProperty("JobFolderId", value);
                    this._jobFolderId = value;
                    this.RaisePropertyChanged("JobFolderId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    // JobID is tracked as ordinary data, not as a key. Changing it marks the
                    // entity modified but does not change its identity.
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobSubFolderStructurePath' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string JobSubFolderStructurePath
        {
            get
            {
                return this._jobSubFolderStructurePath;
            }
            set
            {
                // String != compares contents, not references, so reassigning an equal string is a
                // no-op here.
                if ((this._jobSubFolderStructurePath != value))
                {
                    this.RaiseDataMemberChanging("JobSubFolderStructurePath");
                    // StringLength(500) rejects a 501-character path at this point. Null passes,
                    // because StringLength does not check null values.
                    this.ValidateProperty("JobSubFolderStructurePath", value);
                    this._jobSubFolderStructurePath = value;
                    this.RaiseDataMemberChanged("JobSubFolderStructurePath");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Path' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string Path
        {
            get
            {
                return this._path;
            }
            set
            {
                if ((this._path != value))
                {
                    this.RaiseDataMemberChanging("Path");
                    // StringLength(1000) rejects anything longer than 1000 characters. Null is
                    // accepted.
                    this.ValidateProperty("Path", value);
                    this._path = value;
                    this.RaiseDataMemberChanged("Path");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShowInApp' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool ShowInApp
        {
            get
            {
                return this._showInApp;
            }
            set
            {
                if ((this._showInApp != value))
                {
                    this.RaiseDataMemberChanging("ShowInApp");
                    this.ValidateProperty("ShowInApp", value);
                    this._showInApp = value;
                    this.RaiseDataMemberChanged("ShowInApp");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    // Required together with StringLength(100) means null or empty fails
                    // validation here, and so does a 101-character title. The field keeps its
                    // previous value when validation fails.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UNC' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string UNC
        {
            get
            {
                return this._unc;
            }
            set
            {
                if ((this._unc != value))
                {
                    this.RaiseDataMemberChanging("UNC");
                    // UNC has the same 1000-character limit as Path and also allows null.
                    this.ValidateProperty("UNC", value);
                    this._unc = value;
                    this.RaiseDataMemberChanged("UNC");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the <see cref="JobFolderList"/> object.
        /// </summary>
        /// <returns>An object instance that can be used to identify this specific instance.</returns>
        public override object GetIdentity()
        {
            // This returns the key field directly. The entity set uses it to recognise the same
            // record: a second load that returns JobFolderId 7 maps onto the instance already held
            // for 7 rather than adding a duplicate. Changing it after attach would break that
            // lookup.
            return this._jobFolderId;
        }
    }
    
    /// <summary>
    /// This class represents the client side entity mapped to the 'ResourceFolderList' server EntityType.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Documents")]
    public sealed class ResourceFolderList : global::System.ServiceModel.DomainServices.Client.Entity
    {

        private string _resFld;

        private string _resFldUNC;

        private string _resFldUNX;

        private int _ressID;

        /// <summary>
        /// In client code when an instance of ResourceFolderList entity is needed, an equivalent instance should be created by calling this creation method.
        /// <b>Note: This method is intended for use by WCF, not for direct client use.</b>
        /// </summary>
        public ResourceFolderList()
        {
        }

        /// <summary>
        /// Gets or sets the 'ResFld' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(456)]
        public string ResFld
        {
            get
            {
                return this._resFld;
            }
            set
            {
                if ((this._resFld != value))
                {
                    this.RaiseDataMemberChanging("ResFld");
                    // StringLength(456) applies when the value is set. A longer value throws, and
                    // the old value stays in place.
                    this.ValidateProperty("ResFld", value);
                    this._resFld = value;
                    this.RaiseDataMemberChanged("ResFld");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResFldUNC' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(506)]
        public string ResFldUNC
        {
            get
            {
                return this._resFldUNC;
            }
            set
            {
                if ((this._resFldUNC != value))
                {
                    this.RaiseDataMemberChanging("ResFldUNC");
                    // StringLength(506) rejects values longer than 506 characters. Null is
                    // allowed.
                    this.ValidateProperty("ResFldUNC", value);
                    this._resFldUNC = value;
                    this.RaiseDataMemberChanged("ResFldUNC");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResFldUNX' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(506)]
        public string ResFldUNX
        {
            get
            {
                return this._resFldUNX;
            }
            set
            {
                if ((this._resFldUNX != value))
                {
                    this.RaiseDataMemberChanging("ResFldUNX");
                    // ResFldUNX has the same 506-character limit as ResFldUNC.
                    this.ValidateProperty("ResFldUNX", value);
                    this._resFldUNX = value;
                    this.RaiseDataMemberChanged("ResFldUNX");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    // As with JobFolderId, the key setter raises only RaisePropertyChanged and so
                    // bypasses change tracking. Editable(false, AllowInitialValue=true) lets
                    // ValidateProperty accept the initial value and reject any later reassignment
                    // of RessID.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the <see cref="ResourceFolderList"/> object.
        /// </summary>
        /// <returns>An object instance that can be used to identify this specific instance.</returns>
        public override object GetIdentity()
        {
            // RessID is the only key, so two rows with the same RessID are treated as one entity
            // in ResourceFolderLists. The boxed int is compared by value, so 12 and 12 always
            // match.
            return this._ressID;
        }
    }
}
