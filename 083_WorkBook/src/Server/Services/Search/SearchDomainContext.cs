namespace WorkBook.Server.Services.Search
{
    /// <summary>
    /// Context class for Search. Contains APIs to access DomainService
    /// operations and query methods.
    /// </summary>
    public sealed class SearchDomainContext : System.ServiceModel.DomainServices.Client.DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchDomainContext"/> class.
        /// </summary>
        public SearchDomainContext() :
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ISearchDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Search-SearchDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Uri of the service this context should connect to</param>
        public SearchDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ISearchDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context</param>
        public SearchDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="QuickSearhResourceData"/> entities that can be modified.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<QuickSearhResourceData> QuickSearhResourceDatas
        {
            get
            {
                // The set lives in the container made by CreateEntityContainer. Every load into
                // this context adds to it, and a second load of the same key merges into the
                // entity already present instead of adding a duplicate.
                return this.EntityContainer.GetEntitySet<QuickSearhResourceData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="QuickSearhJobData"/> entities that can be modified.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<QuickSearhJobData> QuickSearhJobDatas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<QuickSearhJobData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="QuickSearhTaskData"/> entities that can be modified.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<QuickSearhTaskData> QuickSearhTaskDatas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<QuickSearhTaskData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceDataExport"/> entities that have been loaded into this context.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ResourceDataExport> ResourceDataExports
        {
            get
            {
                // Rows here cannot be edited; see the None flag in the container.
                return this.EntityContainer.GetEntitySet<ResourceDataExport>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{QuickSearhResourceData}"/> to query <see cref="QuickSearhResourceData"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<QuickSearhResourceData> GetQuickSearchResourceDataQuery(string searchtext, int ressStatus, System.Nullable<System.DateTime> endDate)
        {
            // The dictionary keys must match the service parameter names exactly, because the
            // values are bound by name and not by position. A null searchtext and a null endDate
            // are both passed on as they are; how the server treats them is decided there.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchtext", searchtext);
            parameters.Add("ressStatus", ressStatus);
            parameters.Add("endDate", endDate);
            // Parameter checks run here on the client before anything is sent, so invalid input
            // throws at once instead of coming back as a failed load.
            this.ValidateMethod("GetQuickSearchResourceDataQuery", parameters);
            // The string must equal the service query name without the "Query" suffix. The name
            // given to ValidateMethod must instead equal this client method's own name. Renaming
            // either one alone breaks the call at run time, not at compile time. The false marks
            // the query as free of side effects, which lets it go out as an HTTP GET under the
            // WebGet contract below. The true lets callers compose filters and paging onto it
            // before loading.
            return base.CreateQuery<QuickSearhResourceData>("GetQuickSearchResourceData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{QuickSearhResourceData}"/> to query <see cref="QuickSearhResourceData"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<QuickSearhResourceData> GetQuickSearchResourceDataForConversationsQuery()
        {
            // No parameters are passed, so null stands in for the dictionary in both calls.
            this.ValidateMethod("GetQuickSearchResourceDataForConversationsQuery", null);
            return base.CreateQuery<QuickSearhResourceData>("GetQuickSearchResourceDataForConversations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{QuickSearhResourceData}"/> to query <see cref="QuickSearhResourceData"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<QuickSearhResourceData> GetQuickSearchResourceDataMultipleQuery(System.Collections.Generic.IEnumerable<int> ressIds)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The id list is sent as a GET parameter, so every id lengthens the request. An empty
            // list is still a valid argument and is passed through unchanged.
            parameters.Add("ressIds", ressIds);
            this.ValidateMethod("GetQuickSearchResourceDataMultipleQuery", parameters);
            return base.CreateQuery<QuickSearhResourceData>("GetQuickSearchResourceDataMultiple", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{QuickSearhResourceData}"/> to query <see cref="QuickSearhResourceData"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<QuickSearhResourceData> GetQuickSearchResourceDataSingleQuery(int ressId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetQuickSearchResourceDataSingleQuery", parameters);
            // The last argument marks this query as not composable, unlike the other queries here.
            // A caller cannot add Where, OrderBy, Skip or Take to it, and any attempt fails when
            // the query is built. Load the result as it comes and filter it locally if needed.
            return base.CreateQuery<QuickSearhResourceData>("GetQuickSearchResourceDataSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{QuickSearhResourceData}"/> to query <see cref="QuickSearhResourceData"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<QuickSearhResourceData> GetQuickSearchResourceDataSpecificQuery(string searchtext, int ressStatus, System.Nullable<System.DateTime> endDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchtext", searchtext);
            parameters.Add("ressStatus", ressStatus);
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetQuickSearchResourceDataSpecificQuery", parameters);
            // Takes the same arguments as GetQuickSearchResourceDataQuery, but it calls a
            // different service query. Keep the two distinct when editing.
            return base.CreateQuery<QuickSearhResourceData>("GetQuickSearchResourceDataSpecific", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{QuickSearhJobData}"/> to query <see cref="QuickSearhJobData"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<QuickSearhJobData> GetQuickSearhJobDataQuery(string searchtext, int jobStatus)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchtext", searchtext);
            parameters.Add("jobStatus", jobStatus);
            this.ValidateMethod("GetQuickSearhJobDataQuery", parameters);
            // The "Searh" spelling is part of the operation name on the service and must be kept
            // exactly as written for the call to reach it.
            return base.CreateQuery<QuickSearhJobData>("GetQuickSearhJobData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{QuickSearhTaskData}"/> to query <see cref="QuickSearhTaskData"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<QuickSearhTaskData> GetQuickSearhTaskDataQuery(string searchtext, int taskStatus, System.Nullable<System.DateTime> endDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchtext", searchtext);
            parameters.Add("taskStatus", taskStatus);
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetQuickSearhTaskDataQuery", parameters);
            return base.CreateQuery<QuickSearhTaskData>("GetQuickSearhTaskData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ResourceDataExport}"/> to query <see cref="ResourceDataExport"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ResourceDataExport> GetResourceDataExportQuery(System.Collections.Generic.IEnumerable<int> ids)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ids", ids);
            this.ValidateMethod("GetResourceDataExportQuery", parameters);
            // Rows loaded by this query go into the read-only ResourceDataExports set.
            return base.CreateQuery<ResourceDataExport>("GetResourceDataExport", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">A value of System.Byte[].</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Invoke operations are flagged with side effects, so they are sent as POST. This lets
            // a large byte array travel in the body instead of the URL. The callback runs when the
            // result or error comes back, and userState is handed to it unchanged.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">A value of System.Byte[].</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped InvokeOperation overload is cast to the typed result. The cast holds
            // only while the result type passed here is byte[], matching the generic argument.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">A value of System.Byte[].</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Returns the decoded text as a string, while ConvertTextBytesToUTF8 returns the
            // re-encoded bytes. Pick the one that matches what the caller needs.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">A value of System.Byte[].</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast must match the string result type passed as the second argument.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">A value of Edm.String.</param>
        /// <param name="throwException">A value of Edm.Boolean.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // throwException is only passed on to the server. Whether a missing setting comes back
            // as an error or as an empty result depends on that flag there. When it is an error,
            // it shows up on the returned operation, not as a throw from this call.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">A value of Edm.String.</param>
        /// <param name="throwException">A value of Edm.Boolean.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">A value of Edm.Int32.</param>
        /// <param name="nameOrNumber">A value of Edm.String.</param>
        /// <param name="throwException">A value of Edm.Boolean.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // compId picks the company. The same nameOrNumber can therefore give different values
            // for different companies.
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">A value of Edm.Int32.</param>
        /// <param name="nameOrNumber">A value of Edm.String.</param>
        /// <param name="throwException">A value of Edm.Boolean.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">A value of Edm.Int32.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // Without an lcid, the language of the returned message is chosen on the server. Use
            // GetMessageByIDWithLcid to request a specific one.
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">A value of Edm.Int32.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">A value of Edm.Int32.</param>
        /// <param name="lcid">A value of Edm.Int32.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            // lcid is a Windows locale id. For example, 1033 requests the en-US text of the same
            // messageID.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">A value of Edm.Int32.</param>
        /// <param name="lcid">A value of Edm.Int32.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">A value of Edm.Int32.</param>
        /// <param name="settingId">A value of Edm.Int32.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            // Both ids are passed through without checks, so any int value, including 0 or a
            // negative one, reaches the server.
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SearchDomainService.GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">A value of Edm.Int32.</param>
        /// <param name="settingId">A value of Edm.Int32.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="SearchDomainContextEntityContainer"/> class.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            // Only the entity types registered in this container can be loaded or tracked by the
            // context. A query for any other type fails.
            return new SearchDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation contract for Search.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISearchDomainServiceContract
        {
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.ConvertTextBytesToUTF8 operation on the current domain context.
            /// </summary>
            /// <param name="data">A value of System.Byte[].</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SearchDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginConvertTextBytesToUTF8(byte[], AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A value of System.Byte[].</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.ConvertTextBytesToUTF8String operation on the current domain context.
            /// </summary>
            /// <param name="data">A value of System.Byte[].</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SearchDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginConvertTextBytesToUTF8String(byte[], AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A value of System.String.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetBasicSetting operation on the current domain context.
            /// </summary>
            /// <param name="nameOrNumber">A value of Edm.String.</param>
            /// <param name="throwException">A value of Edm.Boolean.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SearchDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetBasicSetting(String, Boolean, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A value of System.String.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetCompanySetting operation on the current domain context.
            /// </summary>
            /// <param name="compId">A value of Edm.Int32.</param>
            /// <param name="nameOrNumber">A value of Edm.String.</param>
            /// <param name="throwException">A value of Edm.Boolean.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SearchDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetCompanySetting(Int32, String, Boolean, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A value of System.String.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetMessageByID operation on the current domain context.
            /// </summary>
            /// <param name="messageID">A value of Edm.Int32.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SearchDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetMessageByID(Int32, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A value of System.String.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetMessageByIDWithLcid operation on the current domain context.
            /// </summary>
            /// <param name="messageID">A value of Edm.Int32.</param>
            /// <param name="lcid">A value of Edm.Int32.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SearchDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetMessageByIDWithLcid(Int32, Int32, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A value of System.String.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetQuickSearchResourceData operation on the current domain context.
            /// </summary>
            /// <param name="searchtext">A value of Edm.String.</param>
            /// <param name="ressStatus">A value of Edm.Int32.</param>
            /// <param name="endDate">A nullable value of Edm.DateTime.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetQuickSearchResourceData", ReplyAction="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuickSearchResourceData(string searchtext, int ressStatus, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetQuickSearchResourceData(String, Int32, Nullable{DateTime}, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A QueryResult containing the sequence of QuickSearhResourceData entities returned by the GetQuickSearchResourceData operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<QuickSearhResourceData> EndGetQuickSearchResourceData(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetQuickSearchResourceDataForConversations operation on the current domain context.
            /// </summary>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataForConversationsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataForConversations", ReplyAction="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataForConversationsResp" +
                "onse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuickSearchResourceDataForConversations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetQuickSearchResourceDataForConversations(AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A QueryResult containing the sequence of QuickSearhResourceData entities returned by the GetQuickSearchResourceDataForConversations operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<QuickSearhResourceData> EndGetQuickSearchResourceDataForConversations(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetQuickSearchResourceDataMultiple operation on the current domain context.
            /// </summary>
            /// <param name="ressIds">A collection of value of Edm.Int32.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataMultipleDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataMultiple", ReplyAction="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataMultipleRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuickSearchResourceDataMultiple(System.Collections.Generic.IEnumerable<int> ressIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetQuickSearchResourceDataMultiple(IEnumerable{Int32}, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A QueryResult containing the sequence of QuickSearhResourceData entities returned by the GetQuickSearchResourceDataMultiple operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<QuickSearhResourceData> EndGetQuickSearchResourceDataMultiple(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetQuickSearchResourceDataSingle operation on the current domain context.
            /// </summary>
            /// <param name="ressId">A value of Edm.Int32.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataSingleDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataSingle", ReplyAction="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataSingleResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuickSearchResourceDataSingle(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetQuickSearchResourceDataSingle(Int32, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A QueryResult containing the sequence of QuickSearhResourceData entities returned by the GetQuickSearchResourceDataSingle operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<QuickSearhResourceData> EndGetQuickSearchResourceDataSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetQuickSearchResourceDataSpecific operation on the current domain context.
            /// </summary>
            /// <param name="searchtext">A value of Edm.String.</param>
            /// <param name="ressStatus">A value of Edm.Int32.</param>
            /// <param name="endDate">A nullable value of Edm.DateTime.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataSpecificDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataSpecific", ReplyAction="http://tempuri.org/SearchDomainService/GetQuickSearchResourceDataSpecificResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuickSearchResourceDataSpecific(string searchtext, int ressStatus, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetQuickSearchResourceDataSpecific(String, Int32, Nullable{DateTime}, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A QueryResult containing the sequence of QuickSearhResourceData entities returned by the GetQuickSearchResourceDataSpecific operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<QuickSearhResourceData> EndGetQuickSearchResourceDataSpecific(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetQuickSearhJobData operation on the current domain context.
            /// </summary>
            /// <param name="searchtext">A value of Edm.String.</param>
            /// <param name="jobStatus">A value of Edm.Int32.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetQuickSearhJobDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetQuickSearhJobData", ReplyAction="http://tempuri.org/SearchDomainService/GetQuickSearhJobDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuickSearhJobData(string searchtext, int jobStatus, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetQuickSearhJobData(String, Int32, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A QueryResult containing the sequence of QuickSearhJobData entities returned by the GetQuickSearhJobData operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<QuickSearhJobData> EndGetQuickSearhJobData(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetQuickSearhTaskData operation on the current domain context.
            /// </summary>
            /// <param name="searchtext">A value of Edm.String.</param>
            /// <param name="taskStatus">A value of Edm.Int32.</param>
            /// <param name="endDate">A nullable value of Edm.DateTime.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetQuickSearhTaskDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetQuickSearhTaskData", ReplyAction="http://tempuri.org/SearchDomainService/GetQuickSearhTaskDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuickSearhTaskData(string searchtext, int taskStatus, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetQuickSearhTaskData(String, Int32, Nullable{DateTime}, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A QueryResult containing the sequence of QuickSearhTaskData entities returned by the GetQuickSearhTaskData operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<QuickSearhTaskData> EndGetQuickSearhTaskData(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetResourceDataExport operation on the current domain context.
            /// </summary>
            /// <param name="ids">A collection of value of Edm.Int32.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetResourceDataExportDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetResourceDataExport", ReplyAction="http://tempuri.org/SearchDomainService/GetResourceDataExportResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceDataExport(System.Collections.Generic.IEnumerable<int> ids, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetResourceDataExport(IEnumerable{Int32}, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A QueryResult containing the sequence of ResourceDataExport entities returned by the GetResourceDataExport operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceDataExport> EndGetResourceDataExport(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.GetResourceSetting operation on the current domain context.
            /// </summary>
            /// <param name="resourceId">A value of Edm.Int32.</param>
            /// <param name="settingId">A value of Edm.Int32.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SearchDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginGetResourceSetting(Int32, Int32, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A value of System.String.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the SearchDomainService.SubmitChanges operation on the current DomainContext.
            /// </summary>
            /// <param name="changeSet">The set of entities that have been modified, along with their original values.</param>
            /// <param name="callback">User-provided callback to be called once invoke results are returned.</param>
            /// <param name="asyncState">User-provided state object that will be passed into the callback delegate.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the status of the invocation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SearchDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SearchDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the async operation started by <see cref="ISearchDomainServiceContract.BeginSubmitChanges(IEnumerable{ChangeSetEntry}, AsyncCallback, Object)" />.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A collection of ChangeSetEntry which contains the post submit operation changes, including auto-generated keys, timestamps, and server generated values.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// An EntityContainer for Search.
        /// </summary>
        internal sealed class SearchDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="SearchDomainContextEntityContainer"/> class.
            /// </summary>
            public SearchDomainContextEntityContainer()
            {
                // The sets opened with Edit let loaded entities be changed and tracked, but do not
                // allow adding or removing them. A change made to one of these rows is sent by
                // SubmitChanges, so a screen that only displays search hits should not write to
                // them.
                this.CreateEntitySet<QuickSearhJobData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<QuickSearhResourceData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<QuickSearhTaskData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // The export set is opened with None, so it is read-only on the client. Loaded
                // ResourceDataExport rows cannot be edited, added or removed, and trying any of
                // these throws. Change this flag only together with a matching update operation on
                // the service.
                this.CreateEntitySet<ResourceDataExport>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
