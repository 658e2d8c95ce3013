namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches {
    
    
    /// <summary>
    /// The 'ResourceSearchDomainContext' class.
    /// </summary>
    public sealed class ResourceSearchDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        /// <summary>
        /// Holds one entity set per entity type this service returns or accepts. The operations
        /// granted to each set decide what the client may change locally and send back through
        /// SubmitChanges.
        /// </summary>
        internal sealed class ResourceSearchDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="ResourceSearchDomainContextEntityContainer"/> class.
            /// </summary>
            public ResourceSearchDomainContextEntityContainer() {
                // None makes the set read-only on the client. Adding, editing or removing an
                // ActivityCategory locally throws instead of queuing a change. The same holds for
                // every set below created with None.
                this.CreateEntitySet<ActivityCategory>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ActivityType>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Attributes may be added and edited but not removed. Removing an Attribute from
                // this set throws, so deleting one must go through a server operation.
                this.CreateEntitySet<Attribute>((System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit));
                this.CreateEntitySet<AttributeDetail>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // CriteriaData comes only from GetOperatorData and stays read-only here.
                this.CreateEntitySet<CriteriaData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // EmpListBasic is shared by GetOwners and GetAvailableApprovals. Both loads merge
                // into this one read-only set, so entities with the same key from either query
                // appear once.
                this.CreateEntitySet<EmpListBasic>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<EnumInfoSource>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Resources may only be added. Editing or removing a loaded Resource throws on the
                // client.
                this.CreateEntitySet<Resource>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Add);
                // ResourceSearchRecordSet rows come only from GetResourceSearchResults and are
                // read-only.
                this.CreateEntitySet<ResourceSearchRecordSet>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Search is the only root entity here with full add, edit and remove rights. New,
                // changed and deleted searches therefore travel in the SubmitChanges change set.
                this.CreateEntitySet<Search>((System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | 
                            (System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove)));
                // Approvals can be added or removed but not edited. To change an approval, remove
                // it and add a new one.
                this.CreateEntitySet<SearchApproval>((System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove));
                // Search attributes allow add, edit and remove, so they can be maintained through
                // SubmitChanges alongside their Search.
                this.CreateEntitySet<SearchAttribute>((System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | 
                            (System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove)));
                // Argument values are lookups and stay read-only. The Invoke variant returns them
                // as a plain list that is never attached to this set.
                this.CreateEntitySet<SearchCriteriaArgumentValue>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<SearchCriteriaText>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Expressions allow add, edit and remove through SubmitChanges.
                // ResourceSearchDetailsDelete also deletes on the server, and entities already
                // loaded here are not removed by that call.
                this.CreateEntitySet<SearchExpression>((System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | 
                            (System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove)));
                // Criteria allow add, edit and remove through SubmitChanges.
                // ResourceSearchCriteriaAdd is a second path that creates them on the server and
                // returns only an int.
                this.CreateEntitySet<SearchExpressionCriteria>((System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | 
                            (System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove)));
                // Result lists may be added and edited but not removed. Removing one throws on the
                // client.
                this.CreateEntitySet<SearchResultList>((System.ServiceModel.DomainServices.Client.EntitySetOperations.Add | System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit));
            }
        }
        
        /// <summary>
        /// This WCF contract must match the server's operations and actions exactly. Every
        /// Begin/End pair maps to one operation, and the Action strings are the routing keys on the
        /// wire.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IResourceSearchDomainServiceContract {
            
            /// <summary>
            /// The fault contract lets a server-side error arrive as a DomainServiceFault instead
            /// of a generic communication error. The same holds for each operation below.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/ConvertTextBytesToUTF8DomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ResourceSearchDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End must be called with the IAsyncResult from the matching Begin, which collects the
            /// result or rethrows the fault.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/ConvertTextBytesToUTF8StringDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ResourceSearchDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result arrives as a string, while ConvertTextBytesToUTF8 returns bytes for the
            /// same input type.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/CreateActivitiesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/CreateActivities", ReplyAction="http://tempuri.org/ResourceSearchDomainService/CreateActivitiesResponse")]
            System.IAsyncResult BeginCreateActivities(int searchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, so completion without a fault is the only success signal.
            /// </summary>
            void EndCreateActivities(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query be sent as an HTTP GET. Its parameters then travel in the
            /// URL, so a long title makes the request longer.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/DuplicateSearchDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/DuplicateSearch", ReplyAction="http://tempuri.org/ResourceSearchDomainService/DuplicateSearchResponse")]
            System.IAsyncResult BeginDuplicateSearch(int resourceSearchId, string title, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query results come back wrapped in QueryResult, which carries the entities plus any
            /// included ones and a total count.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Search> EndDuplicateSearch(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetActiveAttributesBySearchId" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetActiveAttributesBySearchId" +
                "", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetActiveAttributesBySearchIdResponse")]
            System.IAsyncResult BeginGetActiveAttributesBySearchId(int searchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Attribute entities from this call merge into the same Attributes set as
            /// GetAvailableAttributes.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Attribute> EndGetActiveAttributesBySearchId(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetAllSearchExpressionCriteriasDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetAllSearchExpressionCriterias" +
                "", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetAllSearchExpressionCriteriasResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllSearchExpressionCriterias(int searchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Filters by search, while GetSearchExpressionCriterias filters by expression id. Both
            /// feed the same entity set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SearchExpressionCriteria> EndGetAllSearchExpressionCriterias(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetAvailableActivityTypesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetAvailableActivityTypes", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetAvailableActivityTypesResponse")]
            System.IAsyncResult BeginGetAvailableActivityTypes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes no parameters, so the same list is requested for every caller of this context.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ActivityType> EndGetAvailableActivityTypes(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetAvailableApprovalsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetAvailableApproval" +
                "s", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetAvailableApprovalsResponse")]
            System.IAsyncResult BeginGetAvailableApprovals(int searchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Fills the shared EmpListBasic set, as GetOwners does.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpListBasic> EndGetAvailableApprovals(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetAvailableAttributes", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetAvailableAttributesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetAvailableAttributesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAvailableAttributes(int searchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Filters by search id, like GetActiveAttributesBySearchId, into the same Attributes
            /// set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Attribute> EndGetAvailableAttributes(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetAvailableResourcesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetAvailableResources", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetAvailableResourcesResponse")]
            System.IAsyncResult BeginGetAvailableResources(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// GetAvailableResources and GetResources both return Resource and fill the same set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Resource> EndGetAvailableResources(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetBasicSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// throwException is passed through to the server unchanged. What it controls is
            /// decided there.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetCompanySettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Like GetBasicSetting but scoped by compId.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetMessageByIDDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Has no lcid parameter. GetMessageByIDWithLcid is the variant that takes one.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetMessageByIDWithLcidDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetMessageByIDWithLcidRespon" +
                "se")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// lcid is an int Windows locale identifier passed straight to the server.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetOperatorData", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetOperatorDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetOperatorDataDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetOperatorData(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Operator data is parameterless and read-only on the client.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CriteriaData> EndGetOperatorData(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetOwners", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetOwnersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetOwnersDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetOwners(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns EmpListBasic, the same type as GetAvailableApprovals.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpListBasic> EndGetOwners(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetResourcesDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetResources", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetResourcesResponse")]
            System.IAsyncResult BeginGetResources(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Parameterless, with WebGet, so it can be cached or repeated like any GET.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Resource> EndGetResources(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetResourceSearchesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetResourceSearches", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetResourceSearchesResponse")]
            System.IAsyncResult BeginGetResourceSearches(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Loads Search entities, the only set here that accepts add, edit and remove.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Search> EndGetResourceSearches(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetResourceSearchResultsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetResourceSearchResults", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetResourceSearchResultsResponse")]
            System.IAsyncResult BeginGetResourceSearchResults(int searchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are read-only ResourceSearchRecordSet rows keyed by search.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceSearchRecordSet> EndGetResourceSearchResults(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetResourceSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Both ids are required ints; there is no nullable form.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetSearchApprovalsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetSearchApprovals", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetSearchApprovalsResponse")]
            System.IAsyncResult BeginGetSearchApprovals(int searchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Approvals loaded here can be removed or added but not edited.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SearchApproval> EndGetSearchApprovals(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetSearchAttributesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetSearchAttributes", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetSearchAttributesResponse")]
            System.IAsyncResult BeginGetSearchAttributes(int searchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Search attributes are editable and come back for one searchId.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SearchAttribute> EndGetSearchAttributes(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetSearchCriteriaArgument" +
                "Value", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetSearchCriteriaArgumentValueResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetSearchCriteriaArgument" +
                "ValueDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSearchCriteriaArgumentValue(string queryString, int type, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// type is an int code passed to the server unchanged, unlike the Invoke variant, which
            /// takes no type.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SearchCriteriaArgumentValue> EndGetSearchCriteriaArgumentValue(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetSearchCriteriaArgument" +
                "ValueInvoke", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetSearchCriteriaArgumentValueInvokeRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetSearchCriteriaArgument" +
                "ValueInvokeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSearchCriteriaArgumentValueInvoke(string queryString, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a plain List, not a QueryResult, so these entities are not tracked by the
            /// context.
            /// </summary>
            System.Collections.Generic.List<SearchCriteriaArgumentValue> EndGetSearchCriteriaArgumentValueInvoke(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetSearchCriteriaTextsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetSearchCriteriaTexts", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetSearchCriteriaTextsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSearchCriteriaTexts(int headerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Keyed by headerId rather than searchId.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SearchCriteriaText> EndGetSearchCriteriaTexts(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetSearchExpressionCriteria" +
                "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetSearchExpressionCriteria" +
                "s", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetSearchExpressionCriteriasResponse")]
            System.IAsyncResult BeginGetSearchExpressionCriterias(int expressionId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Keyed by expressionId. Use GetAllSearchExpressionCriterias to fetch every criterion
            /// of a search at once.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SearchExpressionCriteria> EndGetSearchExpressionCriterias(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetSearchExpressionsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetSearchExpressions", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetSearchExpressionsResponse")]
            System.IAsyncResult BeginGetSearchExpressions(int searchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Expressions for one search. Each one can have its criteria loaded separately by
            /// expression id.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SearchExpression> EndGetSearchExpressions(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/GetSearchResultsDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/GetSearchResults", ReplyAction="http://tempuri.org/ResourceSearchDomainService/GetSearchResultsResponse")]
            System.IAsyncResult BeginGetSearchResults(int searchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Loads editable result lists for one search.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SearchResultList> EndGetSearchResults(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/ResourceSearchCriteria" +
                "Add", ReplyAction="http://tempuri.org/ResourceSearchDomainService/ResourceSearchCriteriaAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/ResourceSearchCriteria" +
                "AddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResourceSearchCriteriaAdd(int resourceSearchId, System.Nullable<int> expressionId, System.Nullable<int> columnId, string operatorValue, string argument, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns an int from the server. expressionId and columnId may be null and are sent
            /// as null, not as zero.
            /// </summary>
            int EndResourceSearchCriteriaAdd(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/ResourceSearchDetailsDeleteD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/ResourceSearchDetailsDelet" +
                "e", ReplyAction="http://tempuri.org/ResourceSearchDomainService/ResourceSearchDetailsDeleteResponse")]
            System.IAsyncResult BeginResourceSearchDetailsDelete(int resourceSearchId, System.Nullable<int> expressionId, System.Nullable<int> criteriaId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Nullable ids are sent as given. What a null scope deletes is decided on the server.
            /// </summary>
            int EndResourceSearchDetailsDelete(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/ResourceSearchExecuteDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/ResourceSearchExecute", ReplyAction="http://tempuri.org/ResourceSearchDomainService/ResourceSearchExecuteRespo" +
                "nse")]
            System.IAsyncResult BeginResourceSearchExecute(int searchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Runs the search on the server and returns nothing. Results must be loaded afterwards
            /// with a separate query.
            /// </summary>
            void EndResourceSearchExecute(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/SendForApprovalDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/SendForApproval", ReplyAction="http://tempuri.org/ResourceSearchDomainService/SendForApprovalResponse")]
            System.IAsyncResult BeginSendForApproval(int searchId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, so reload approvals to see their state after this call.
            /// </summary>
            void EndSendForApproval(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ResourceSearchDomainService/SubmitChangesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceSearchDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ResourceSearchDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the processed change set entries, which RIA uses to apply server-generated
            /// keys, values and errors back to the local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #region ResourceSearchDomainService WCF client implementation
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceSearchDomainContext"/> class.
        /// </summary>
        public ResourceSearchDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ResourceSearchDomainContext.IResourceSearchDomainServiceContract>(new System.Uri("WorkBook-Server-Services-PipelineManagement-ResourceSearches-ResourceSearchDomai" +
                            "nService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceSearchDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">
        /// The service URI.
        /// </param>
        public ResourceSearchDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ResourceSearchDomainContext.IResourceSearchDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceSearchDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">
        /// The DomainClient instance to use for this context.
        /// </param>
        public ResourceSearchDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Search"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Search> Searches {
            // Every property getter returns the single set created in the container constructor.
            // Asking for a type that was never created there throws.
            get {
                return base.EntityContainer.GetEntitySet<Search>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Attribute"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Attribute> Attributes {
            // Same Attributes set that both attribute queries load into.
            get {
                return base.EntityContainer.GetEntitySet<Attribute>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SearchExpressionCriteria"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SearchExpressionCriteria> SearchExpressionCriterias {
            // Same set that both criteria queries load into.
            get {
                return base.EntityContainer.GetEntitySet<SearchExpressionCriteria>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ActivityType"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ActivityType> ActivityTypes {
            // Read-only set filled by GetAvailableActivityTypesQuery.
            get {
                return base.EntityContainer.GetEntitySet<ActivityType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpListBasic"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<EmpListBasic> EmpListBasics {
            // Shared by the owners and approvals queries.
            get {
                return base.EntityContainer.GetEntitySet<EmpListBasic>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Resource"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Resource> Resources {
            // Shared by GetResourcesQuery and GetAvailableResourcesQuery, and only adds are
            // allowed.
            get {
                return base.EntityContainer.GetEntitySet<Resource>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CriteriaData"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CriteriaData> CriteriaDatas {
            // Read-only operator data.
            get {
                return base.EntityContainer.GetEntitySet<CriteriaData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceSearchRecordSet"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ResourceSearchRecordSet> ResourceSearchRecordSets {
            // Read-only rows from GetResourceSearchResultsQuery.
            get {
                return base.EntityContainer.GetEntitySet<ResourceSearchRecordSet>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SearchApproval"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SearchApproval> SearchApprovals {
            // Approvals allow add and remove only.
            get {
                return base.EntityContainer.GetEntitySet<SearchApproval>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SearchAttribute"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SearchAttribute> SearchAttributes {
            // Editable attributes of a search.
            get {
                return base.EntityContainer.GetEntitySet<SearchAttribute>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SearchCriteriaArgumentValue"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SearchCriteriaArgumentValue> SearchCriteriaArgumentValues {
            // Holds only entities loaded through GetSearchCriteriaArgumentValueQuery. The Invoke
            // variant's list is not added here.
            get {
                return base.EntityContainer.GetEntitySet<SearchCriteriaArgumentValue>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SearchCriteriaText"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SearchCriteriaText> SearchCriteriaTexts {
            get {
                // Read-only texts keyed by header.
                return base.EntityContainer.GetEntitySet<SearchCriteriaText>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SearchExpression"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SearchExpression> SearchExpressions {
            get {
                // Editable expressions of a search.
                return base.EntityContainer.GetEntitySet<SearchExpression>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SearchResultList"/> entities that can be queried using this <see cref="DomainContext"/> instance and saved in the backing store.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SearchResultList> SearchResultLists {
            get {
                // Results that may be added and edited but not removed.
                return base.EntityContainer.GetEntitySet<SearchResultList>();
            }
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="resourceSearchId">The 'resourceSearchId' parameter.</param>
        /// <param name="title">The 'title' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Search> DuplicateSearchQuery(int resourceSearchId, string title) {
            // Parameter names must match the server operation's parameter names exactly, because
            // they are sent by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceSearchId", resourceSearchId);
            parameters.Add("title", title);
            // ValidateMethod checks the arguments against the validation rules declared for the
            // operation before anything is sent. An invalid value throws here, synchronously.
            this.ValidateMethod("DuplicateSearchQuery", parameters);
            // false marks the query as having no side effects, which lets RIA send it as a GET.
            // true makes it composable, so LINQ such as Where or Take can be added before Load and
            // is applied on the server.
            return base.CreateQuery<Search>("DuplicateSearch", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Attribute> GetActiveAttributesBySearchIdQuery(int searchId) {
            // The dictionary is rebuilt on every call, so queries from separate calls never share
            // parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("GetActiveAttributesBySearchIdQuery", parameters);
            // Composable: callers may filter further before loading.
            return base.CreateQuery<Attribute>("GetActiveAttributesBySearchId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SearchExpressionCriteria> GetAllSearchExpressionCriteriasQuery(int searchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("GetAllSearchExpressionCriteriasQuery", parameters);
            // Loads every criterion of the search, across expressions.
            return base.CreateQuery<SearchExpressionCriteria>("GetAllSearchExpressionCriterias", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ActivityType> GetAvailableActivityTypesQuery() {
            // A parameterless operation passes null instead of an empty dictionary to both
            // validation and query creation.
            this.ValidateMethod("GetAvailableActivityTypesQuery", null);
            // The query is only described here. Nothing is sent until it is passed to Load.
            return base.CreateQuery<ActivityType>("GetAvailableActivityTypes", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EmpListBasic> GetAvailableApprovalsQuery(int searchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("GetAvailableApprovalsQuery", parameters);
            // Results merge into the EmpListBasic set shared with owners.
            return base.CreateQuery<EmpListBasic>("GetAvailableApprovals", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Attribute> GetAvailableAttributesQuery(int searchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("GetAvailableAttributesQuery", parameters);
            // Results merge into the Attributes set shared with
            // GetActiveAttributesBySearchIdQuery.
            return base.CreateQuery<Attribute>("GetAvailableAttributes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Resource> GetAvailableResourcesQuery() {
            this.ValidateMethod("GetAvailableResourcesQuery", null);
            // Same entity set as GetResourcesQuery, so loading both merges their results.
            return base.CreateQuery<Resource>("GetAvailableResources", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CriteriaData> GetOperatorDataQuery() {
            this.ValidateMethod("GetOperatorDataQuery", null);
            // Read-only operator data. Composable like the other queries.
            return base.CreateQuery<CriteriaData>("GetOperatorData", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EmpListBasic> GetOwnersQuery() {
            this.ValidateMethod("GetOwnersQuery", null);
            // Owners fill the set that approvals also use.
            return base.CreateQuery<EmpListBasic>("GetOwners", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Resource> GetResourcesQuery() {
            this.ValidateMethod("GetResourcesQuery", null);
            // Returns Resources, which may only be added on the client.
            return base.CreateQuery<Resource>("GetResources", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Search> GetResourceSearchesQuery() {
            this.ValidateMethod("GetResourceSearchesQuery", null);
            // Loads the Search entities that SubmitChanges can add, edit or remove.
            return base.CreateQuery<Search>("GetResourceSearches", null, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ResourceSearchRecordSet> GetResourceSearchResultsQuery(int searchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("GetResourceSearchResultsQuery", parameters);
            // Run ResourceSearchExecute first if fresh rows are expected. This query only reads.
            return base.CreateQuery<ResourceSearchRecordSet>("GetResourceSearchResults", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SearchApproval> GetSearchApprovalsQuery(int searchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("GetSearchApprovalsQuery", parameters);
            // Approvals for one search.
            return base.CreateQuery<SearchApproval>("GetSearchApprovals", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SearchAttribute> GetSearchAttributesQuery(int searchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("GetSearchAttributesQuery", parameters);
            // Attributes linked to one search.
            return base.CreateQuery<SearchAttribute>("GetSearchAttributes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="queryString">The 'queryString' parameter.</param>
        /// <param name="type">The 'type' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SearchCriteriaArgumentValue> GetSearchCriteriaArgumentValueQuery(string queryString, int type) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null queryString is added to the dictionary as null and sent as such.
            parameters.Add("queryString", queryString);
            parameters.Add("type", type);
            this.ValidateMethod("GetSearchCriteriaArgumentValueQuery", parameters);
            // The query form of this lookup. Its results are tracked in
            // SearchCriteriaArgumentValues.
            return base.CreateQuery<SearchCriteriaArgumentValue>("GetSearchCriteriaArgumentValue", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="headerId">The 'headerId' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SearchCriteriaText> GetSearchCriteriaTextsQuery(int headerId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("headerId", headerId);
            this.ValidateMethod("GetSearchCriteriaTextsQuery", parameters);
            // Texts for one header id.
            return base.CreateQuery<SearchCriteriaText>("GetSearchCriteriaTexts", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="expressionId">The 'expressionId' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SearchExpressionCriteria> GetSearchExpressionCriteriasQuery(int expressionId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("expressionId", expressionId);
            this.ValidateMethod("GetSearchExpressionCriteriasQuery", parameters);
            // Criteria of one expression only.
            return base.CreateQuery<SearchExpressionCriteria>("GetSearchExpressionCriterias", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SearchExpression> GetSearchExpressionsQuery(int searchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("GetSearchExpressionsQuery", parameters);
            // Expressions belonging to one search.
            return base.CreateQuery<SearchExpression>("GetSearchExpressions", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a query instance that can be executed using <see cref="System.ServiceModel.DomainServices.Client.DomainContext.Load{TEntity}(System.ServiceModel.DomainServices.Client.EntityQuery{TEntity})"/>.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <returns>The query instance.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SearchResultList> GetSearchResultsQuery(int searchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("GetSearchResultsQuery", parameters);
            // Result lists of one search. These can be edited and then saved through
            // SubmitChanges.
            return base.CreateQuery<SearchResultList>("GetSearchResults", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            // Invoke operations run immediately when called, unlike queries, which wait for Load.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // true marks the invoke as having side effects, so it is sent as a POST. The callback
            // runs when the call completes, including on failure; check HasError and call
            // MarkErrorAsHandled there, or the error is rethrown.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // The overload without a callback returns the operation object. Watch its Completed
            // event or Value instead.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation returns the base type, so the cast to the typed
            // operation is required for Value to be a byte array.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Same conversion as ConvertTextBytesToUTF8, but the server returns a string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // A large data array is sent whole in the POST body.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast gives callers a typed Value of string.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CreateActivities operation.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CreateActivities(int searchId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // Create activities from a search's results on the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("CreateActivities", parameters);
            // typeof(void) tells RIA not to expect a return value. The operation's Value stays
            // null.
            return this.InvokeOperation("CreateActivities", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateActivities operation.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CreateActivities(int searchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("CreateActivities", parameters);
            // Without a callback, errors show only on the returned operation and are rethrown if
            // left unhandled.
            return this.InvokeOperation("CreateActivities", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The settings calls send nameOrNumber as a string even when it holds a number.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The string result may be null if the server returns none.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Cast to the typed operation so Value is a string.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Parameter order here does not matter, because values are matched by name.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Company-scoped setting, read as a string.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Same call without a callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Message lookup by id, without a locale.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Returns the message text as a string.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Same call without a callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // lcid is sent as a plain int. No culture checking happens on the client.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Returns the message text for that locale as decided by the server.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Same call without a callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are required. Pass the exact ints the server expects.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Per-resource setting, returned as a string.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Same call without a callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetSearchCriteriaArgumentValueInvoke operation.
        /// </summary>
        /// <param name="queryString">The 'queryString' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.List<SearchCriteriaArgumentValue>> GetSearchCriteriaArgumentValueInvoke(string queryString, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.List<SearchCriteriaArgumentValue>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Only queryString is sent. This variant has no type parameter.
            parameters.Add("queryString", queryString);
            this.ValidateMethod("GetSearchCriteriaArgumentValueInvoke", parameters);
            // The returned List is detached: changes to its items are not tracked or submitted.
            return this.InvokeOperation<System.Collections.Generic.List<SearchCriteriaArgumentValue>>("GetSearchCriteriaArgumentValueInvoke", typeof(System.Collections.Generic.List<SearchCriteriaArgumentValue>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetSearchCriteriaArgumentValueInvoke operation.
        /// </summary>
        /// <param name="queryString">The 'queryString' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.List<SearchCriteriaArgumentValue>> GetSearchCriteriaArgumentValueInvoke(string queryString) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("queryString", queryString);
            this.ValidateMethod("GetSearchCriteriaArgumentValueInvoke", parameters);
            // The cast gives a typed list in Value.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.List<SearchCriteriaArgumentValue>>)(this.InvokeOperation("GetSearchCriteriaArgumentValueInvoke", typeof(System.Collections.Generic.List<SearchCriteriaArgumentValue>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ResourceSearchCriteriaAdd operation.
        /// </summary>
        /// <param name="resourceSearchId">The 'resourceSearchId' parameter.</param>
        /// <param name="expressionId">The 'expressionId' parameter.</param>
        /// <param name="columnId">The 'columnId' parameter.</param>
        /// <param name="operatorValue">The 'operatorValue' parameter.</param>
        /// <param name="argument">The 'argument' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ResourceSearchCriteriaAdd(int resourceSearchId, System.Nullable<int> expressionId, System.Nullable<int> columnId, string operatorValue, string argument, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // The callback overload builds the same parameters as the overload below.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceSearchId", resourceSearchId);
            // A null expressionId is still added as a key, so the server always receives all five
            // parameters.
            parameters.Add("expressionId", expressionId);
            parameters.Add("columnId", columnId);
            parameters.Add("operatorValue", operatorValue);
            parameters.Add("argument", argument);
            this.ValidateMethod("ResourceSearchCriteriaAdd", parameters);
            // The int result comes from the server. The entity set here does not change, so reload
            // criteria to see the new row.
            return this.InvokeOperation<int>("ResourceSearchCriteriaAdd", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResourceSearchCriteriaAdd operation.
        /// </summary>
        /// <param name="resourceSearchId">The 'resourceSearchId' parameter.</param>
        /// <param name="expressionId">The 'expressionId' parameter.</param>
        /// <param name="columnId">The 'columnId' parameter.</param>
        /// <param name="operatorValue">The 'operatorValue' parameter.</param>
        /// <param name="argument">The 'argument' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ResourceSearchCriteriaAdd(int resourceSearchId, System.Nullable<int> expressionId, System.Nullable<int> columnId, string operatorValue, string argument) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceSearchId", resourceSearchId);
            parameters.Add("expressionId", expressionId);
            parameters.Add("columnId", columnId);
            parameters.Add("operatorValue", operatorValue);
            parameters.Add("argument", argument);
            this.ValidateMethod("ResourceSearchCriteriaAdd", parameters);
            // Same call without a callback. The int is read from Value after completion.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("ResourceSearchCriteriaAdd", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ResourceSearchDetailsDelete operation.
        /// </summary>
        /// <param name="resourceSearchId">The 'resourceSearchId' parameter.</param>
        /// <param name="expressionId">The 'expressionId' parameter.</param>
        /// <param name="criteriaId">The 'criteriaId' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ResourceSearchDetailsDelete(int resourceSearchId, System.Nullable<int> expressionId, System.Nullable<int> criteriaId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // Deletes on the server by search and optional expression or criteria ids.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceSearchId", resourceSearchId);
            // Null ids are sent explicitly as null.
            parameters.Add("expressionId", expressionId);
            parameters.Add("criteriaId", criteriaId);
            this.ValidateMethod("ResourceSearchDetailsDelete", parameters);
            // Loaded expressions and criteria remain in their sets after this call, so reload or
            // detach them to match the server.
            return this.InvokeOperation<int>("ResourceSearchDetailsDelete", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResourceSearchDetailsDelete operation.
        /// </summary>
        /// <param name="resourceSearchId">The 'resourceSearchId' parameter.</param>
        /// <param name="expressionId">The 'expressionId' parameter.</param>
        /// <param name="criteriaId">The 'criteriaId' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ResourceSearchDetailsDelete(int resourceSearchId, System.Nullable<int> expressionId, System.Nullable<int> criteriaId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceSearchId", resourceSearchId);
            parameters.Add("expressionId", expressionId);
            parameters.Add("criteriaId", criteriaId);
            this.ValidateMethod("ResourceSearchDetailsDelete", parameters);
            // Same call without a callback. The int result is read from Value.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("ResourceSearchDetailsDelete", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ResourceSearchExecute operation.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ResourceSearchExecute(int searchId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // Executes the search on the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("ResourceSearchExecute", parameters);
            // Produces no value. Load the result queries after it completes, not before.
            return this.InvokeOperation("ResourceSearchExecute", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResourceSearchExecute operation.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ResourceSearchExecute(int searchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("ResourceSearchExecute", parameters);
            // Same call without a callback. Wait for completion before reading results.
            return this.InvokeOperation("ResourceSearchExecute", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SendForApproval operation.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the operation completes.  The action must call <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.EndInvoke"/>.
        /// </param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SendForApproval(int searchId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // Sends the search for approval on the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("SendForApproval", parameters);
            // No value is returned. Reload GetSearchApprovalsQuery to observe the outcome.
            return this.InvokeOperation("SendForApproval", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SendForApproval operation.
        /// </summary>
        /// <param name="searchId">The 'searchId' parameter.</param>
        /// <returns>An operation instance that represents the service operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SendForApproval(int searchId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchId", searchId);
            this.ValidateMethod("SendForApproval", parameters);
            // Same call without a callback.
            return this.InvokeOperation("SendForApproval", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Builds the container that holds every entity set this context exposes. Each set's
        /// allowed operations are fixed in that container's constructor, not here.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            return new ResourceSearchDomainContext.ResourceSearchDomainContextEntityContainer();
        }
        #endregion
    }
}
