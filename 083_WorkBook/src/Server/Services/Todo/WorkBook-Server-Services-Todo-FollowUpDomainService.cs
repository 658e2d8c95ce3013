namespace WorkBook.Server.Services.Todo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The 'FollowUpDomainContext' domain context.
    /// </summary>
    public sealed class FollowUpDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FollowUpDomainContext"/> class.
        /// </summary>
        public FollowUpDomainContext() : 
                this(new WebDomainClient<FollowUpDomainContext.IFollowUpDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-FollowUpDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FollowUpDomainContext"/> class with
        /// the specified service <see cref="Uri"/>.
        /// </summary>
        /// <param name="serviceUri">
        /// A <see cref="Uri"/> containing the service's address.
        /// </param>
        public FollowUpDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<FollowUpDomainContext.IFollowUpDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FollowUpDomainContext"/> class with
        /// the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">
        /// The <see cref="DomainClient"/> to be used by the domain context<br/>
        /// for all load and invoke operations.  This domain context will assume<br/>
        /// ownership of the domain client once it has been bound for sharing.
        /// </param>
        public FollowUpDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="FollowUpItem"/> entities that can be loaded or modified within this context.
        /// </summary>
        public EntitySet<FollowUpItem> FollowUpItems
        {
            get
            {
                // Returns the set that the container registered for this type. Calling it for a
                // type the container did not register would fail.
                return base.EntityContainer.GetEntitySet<FollowUpItem>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="JobRequisitionForSettlement"/> entities that can be loaded or modified within this context.
        /// </summary>
        public EntitySet<JobRequisitionForSettlement> JobRequisitionForSettlements
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobRequisitionForSettlement>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="JobRequisitionForSettlement1"/> entities that can be loaded or modified within this context.
        /// </summary>
        public EntitySet<JobRequisitionForSettlement1> JobRequisitionForSettlement1s
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobRequisitionForSettlement1>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Job"/> entities that can be loaded or modified within this context.
        /// </summary>
        public EntitySet<Job> Jobs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Job>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="JobInvoiceList"/> entities that can be loaded or modified within this context.
        /// </summary>
        public EntitySet<JobInvoiceList> JobInvoiceLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobInvoiceList>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="JobTask"/> entities that can be loaded or modified within this context.
        /// </summary>
        public EntitySet<JobTask> JobTasks
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobTask>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="PriceEstimate"/> entities that can be loaded or modified within this context.
        /// </summary>
        public EntitySet<PriceEstimate> PriceEstimates
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PriceEstimate>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="PurchaseOrder"/> entities that can be loaded or modified within this context.
        /// </summary>
        public EntitySet<PurchaseOrder> PurchaseOrders
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PurchaseOrder>();
            }
        }

        /// <summary>
        /// Service contract for the 'FollowUpDomainService' domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IFollowUpDomainServiceContract
        {
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/FollowUpDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each End method's return type must match the result type passed to the corresponding
            /// InvokeOperation or query call in the context.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/FollowUpDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/FollowUpDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/FollowUpDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetFollowUpItemList' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetFollowUpItemListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetFollowUpItemList", ReplyAction="http://tempuri.org/FollowUpDomainService/GetFollowUpItemListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFollowUpItemList(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query operations return a QueryResult that carries the entities, not a bare list.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<FollowUpItem> EndGetFollowUpItemList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetGUID' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetGUIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetGUID", ReplyAction="http://tempuri.org/FollowUpDomainService/GetGUIDResponse")]
            System.IAsyncResult BeginGetGUID(System.AsyncCallback callback, object asyncState);
            
            string EndGetGUID(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetJobRequisitionForSettlement' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetJobRequisitionForSettlementDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetJobRequisitionForSettlement", ReplyAction="http://tempuri.org/FollowUpDomainService/GetJobRequisitionForSettlementResponse")]
            System.IAsyncResult BeginGetJobRequisitionForSettlement(int userId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobRequisitionForSettlement> EndGetJobRequisitionForSettlement(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetJobRequisitionForSettlement1' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetJobRequisitionForSettlement1DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetJobRequisitionForSettlement1", ReplyAction="http://tempuri.org/FollowUpDomainService/GetJobRequisitionForSettlement1Response")]
            System.IAsyncResult BeginGetJobRequisitionForSettlement1(int userId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobRequisitionForSettlement1> EndGetJobRequisitionForSettlement1(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetJobsMissingInvoice' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetJobsMissingInvoiceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetJobsMissingInvoice", ReplyAction="http://tempuri.org/FollowUpDomainService/GetJobsMissingInvoiceResponse")]
            System.IAsyncResult BeginGetJobsMissingInvoice(int empId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJobsMissingInvoice(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetJobsExceededCloseDate' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetJobsExceededCloseDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetJobsExceededCloseDate", ReplyAction="http://tempuri.org/FollowUpDomainService/GetJobsExceededCloseDateResponse")]
            System.IAsyncResult BeginGetJobsExceededCloseDate(int empId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJobsExceededCloseDate(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'SubmitChanges' operation (the close date
            /// list's edited jobs).
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/SubmitChanges", ReplyAction="http://tempuri.org/FollowUpDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetJobsMissingPriceEstimate' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetJobsMissingPriceEstimateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetJobsMissingPriceEstimate", ReplyAction="http://tempuri.org/FollowUpDomainService/GetJobsMissingPriceEstimateResponse")]
            System.IAsyncResult BeginGetJobsMissingPriceEstimate(int empId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJobsMissingPriceEstimate(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetTasksNotFullyBooked' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetTasksNotFullyBookedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetTasksNotFullyBooked", ReplyAction="http://tempuri.org/FollowUpDomainService/GetTasksNotFullyBookedResponse")]
            System.IAsyncResult BeginGetTasksNotFullyBooked(int empId, System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobTask> EndGetTasksNotFullyBooked(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetTaskExtraTimeRequested' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetTaskExtraTimeRequestedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetTaskExtraTimeRequested", ReplyAction="http://tempuri.org/FollowUpDomainService/GetTaskExtraTimeRequestedResponse")]
            System.IAsyncResult BeginGetTaskExtraTimeRequested(int empId, System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobTask> EndGetTaskExtraTimeRequested(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetInvoicesUnderPreparation' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetInvoicesUnderPreparationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetInvoicesUnderPreparation", ReplyAction="http://tempuri.org/FollowUpDomainService/GetInvoicesUnderPreparationResponse")]
            System.IAsyncResult BeginGetInvoicesUnderPreparation(int empId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobInvoiceList> EndGetInvoicesUnderPreparation(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetPriceEstimatesUnderPreparation' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetPriceEstimatesUnderPreparationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetPriceEstimatesUnderPreparation", ReplyAction="http://tempuri.org/FollowUpDomainService/GetPriceEstimatesUnderPreparationResponse")]
            System.IAsyncResult BeginGetPriceEstimatesUnderPreparation(int empId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<PriceEstimate> EndGetPriceEstimatesUnderPreparation(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetPurchaseOrdersUnderPreparation' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetPurchaseOrdersUnderPreparationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetPurchaseOrdersUnderPreparation", ReplyAction="http://tempuri.org/FollowUpDomainService/GetPurchaseOrdersUnderPreparationResponse")]
            System.IAsyncResult BeginGetPurchaseOrdersUnderPreparation(int empId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<PurchaseOrder> EndGetPurchaseOrdersUnderPreparation(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetMessageByID", ReplyAction="http://tempuri.org/FollowUpDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/FollowUpDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/FollowUpDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the operation for Begin/End asynchronous invocation of the 'JobReqSetStat' operation.
            /// </summary>
            /// <returns>The <see cref="System.IAsyncResult"/> instance the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpDomainService/JobReqSetStat", ReplyAction="http://tempuri.org/FollowUpDomainService/JobReqSetStatResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/FollowUpDomainService/JobReqSetStatDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqSetStat(System.Nullable<int> userId, System.Nullable<int> reqId, System.Nullable<int> newStat, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int returned here is what the JobReqSetStat invoke operation exposes as its
            /// Value.
            /// </summary>
            int EndJobReqSetStat(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The entity container holding the entity sets of this domain context.
        /// </summary>
        internal sealed class FollowUpDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// All the sets but Job's are created with EntitySetOperations.None, so the client cannot add,
            /// edit or remove these entities through the context; they are loaded for display, and
            /// changes go through invoke operations such as JobReqSetStat; Job allows edits, as the close date list changes a job's status and close date (UpdateJob).
            /// </summary>
            public FollowUpDomainContextEntityContainer()
            {
                this.CreateEntitySet<FollowUpItem>(EntitySetOperations.None);
                this.CreateEntitySet<JobRequisitionForSettlement>(EntitySetOperations.None);
                this.CreateEntitySet<JobRequisitionForSettlement1>(EntitySetOperations.None);
                this.CreateEntitySet<Job>(EntitySetOperations.Edit);
                this.CreateEntitySet<JobInvoiceList>(EntitySetOperations.None);
                this.CreateEntitySet<JobTask>(EntitySetOperations.None);
                this.CreateEntitySet<PriceEstimate>(EntitySetOperations.None);
                this.CreateEntitySet<PurchaseOrder>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Initializes the container for the entity sets associated with this DomainContext.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The container is created by the base class, and every entity type loaded through
            // this context must have a set registered in it.
            return new FollowUpDomainContextEntityContainer();
        }

        /// <summary>
        /// Returns an EntityQuery that will invoke the 'GetFollowUpItemList' operation when executed.
        /// </summary>
        public EntityQuery<FollowUpItem> GetFollowUpItemListQuery(int empId)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            // Dictionary keys must match the server operation's parameter names exactly, because
            // parameters are bound by name and not by position.
            __parameters.Add("empId", empId);
            // ValidateMethod runs before any request is made. If it throws, nothing is sent.
            this.ValidateMethod("GetFollowUpItemListQuery", __parameters);
            // The query is built with hasSideEffects false and isComposable true, which matches
            // the WebGet attribute on the contract. It can be sent as a GET and further filtered
            // or sorted on the client before execution.
            return base.CreateQuery<FollowUpItem>("GetFollowUpItemList", __parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that will invoke the 'GetJobRequisitionForSettlement' operation when executed.
        /// </summary>
        public EntityQuery<JobRequisitionForSettlement> GetJobRequisitionForSettlementQuery(int userId)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("userId", userId);
            this.ValidateMethod("GetJobRequisitionForSettlementQuery", __parameters);
            // Non-side-effecting and composable, matching the WebGet contract operation for this
            // query.
            return base.CreateQuery<JobRequisitionForSettlement>("GetJobRequisitionForSettlement", __parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that will invoke the 'GetJobRequisitionForSettlement1' operation when executed.
        /// </summary>
        public EntityQuery<JobRequisitionForSettlement1> GetJobRequisitionForSettlement1Query(int userId)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("userId", userId);
            this.ValidateMethod("GetJobRequisitionForSettlement1Query", __parameters);
            // Non-side-effecting and composable, matching the WebGet contract operation for this
            // query.
            return base.CreateQuery<JobRequisitionForSettlement1>("GetJobRequisitionForSettlement1", __parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that will invoke the 'GetJobsMissingInvoice' operation when executed.
        /// </summary>
        public EntityQuery<Job> GetJobsMissingInvoiceQuery(int empId)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("empId", empId);
            this.ValidateMethod("GetJobsMissingInvoiceQuery", __parameters);
            return base.CreateQuery<Job>("GetJobsMissingInvoice", __parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that will invoke the 'GetJobsExceededCloseDate' operation when executed.
        /// </summary>
        public EntityQuery<Job> GetJobsExceededCloseDateQuery(int empId)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("empId", empId);
            this.ValidateMethod("GetJobsExceededCloseDateQuery", __parameters);
            return base.CreateQuery<Job>("GetJobsExceededCloseDate", __parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that will invoke the 'GetJobsMissingPriceEstimate' operation when executed.
        /// </summary>
        public EntityQuery<Job> GetJobsMissingPriceEstimateQuery(int empId)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("empId", empId);
            this.ValidateMethod("GetJobsMissingPriceEstimateQuery", __parameters);
            return base.CreateQuery<Job>("GetJobsMissingPriceEstimate", __parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that will invoke the 'GetTasksNotFullyBooked' operation when executed.
        /// </summary>
        public EntityQuery<JobTask> GetTasksNotFullyBookedQuery(int empId, System.Nullable<int> jobId)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("empId", empId);
            __parameters.Add("jobId", jobId);
            this.ValidateMethod("GetTasksNotFullyBookedQuery", __parameters);
            return base.CreateQuery<JobTask>("GetTasksNotFullyBooked", __parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that will invoke the 'GetTaskExtraTimeRequested' operation when executed.
        /// </summary>
        public EntityQuery<JobTask> GetTaskExtraTimeRequestedQuery(int empId, System.Nullable<int> jobId)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("empId", empId);
            __parameters.Add("jobId", jobId);
            this.ValidateMethod("GetTaskExtraTimeRequestedQuery", __parameters);
            return base.CreateQuery<JobTask>("GetTaskExtraTimeRequested", __parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that will invoke the 'GetInvoicesUnderPreparation' operation when executed.
        /// </summary>
        public EntityQuery<JobInvoiceList> GetInvoicesUnderPreparationQuery(int empId)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("empId", empId);
            this.ValidateMethod("GetInvoicesUnderPreparationQuery", __parameters);
            return base.CreateQuery<JobInvoiceList>("GetInvoicesUnderPreparation", __parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that will invoke the 'GetPriceEstimatesUnderPreparation' operation when executed.
        /// </summary>
        public EntityQuery<PriceEstimate> GetPriceEstimatesUnderPreparationQuery(int empId)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("empId", empId);
            this.ValidateMethod("GetPriceEstimatesUnderPreparationQuery", __parameters);
            return base.CreateQuery<PriceEstimate>("GetPriceEstimatesUnderPreparation", __parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that will invoke the 'GetPurchaseOrdersUnderPreparation' operation when executed.
        /// </summary>
        public EntityQuery<PurchaseOrder> GetPurchaseOrdersUnderPreparationQuery(int empId)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("empId", empId);
            this.ValidateMethod("GetPurchaseOrdersUnderPreparationQuery", __parameters);
            return base.CreateQuery<PurchaseOrder>("GetPurchaseOrdersUnderPreparation", __parameters, false, true);
        }

        /// <summary>
        /// Calls the service's 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", __parameters);
            // Invoke operations here are all marked with side effects, so none of them can be sent
            // as a GET, even the read-only ones.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the service's 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", __parameters);
            // The null callback is cast to the non-generic Action type so the base non-generic
            // InvokeOperation overload is chosen. Its result is then cast back to the typed
            // operation.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), __parameters, true, ((System.Action<InvokeOperation>)(null)), null)));
        }

        /// <summary>
        /// Calls the service's 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", __parameters);
            // The string result type passed here must match the End method's return type in the
            // service contract.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the service's 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", __parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), __parameters, true, ((System.Action<InvokeOperation>)(null)), null)));
        }

        /// <summary>
        /// Calls the service's 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="throwException">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("nameOrNumber", nameOrNumber);
            __parameters.Add("throwException", throwException);
            // throwException is forwarded unchanged. Whether the server faults or returns a value
            // when the setting is missing depends on the server.
            this.ValidateMethod("GetBasicSetting", __parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the service's 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="throwException">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("nameOrNumber", nameOrNumber);
            __parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", __parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), __parameters, true, ((System.Action<InvokeOperation>)(null)), null)));
        }

        /// <summary>
        /// Calls the service's 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="nameOrNumber">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="throwException">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("compId", compId);
            __parameters.Add("nameOrNumber", nameOrNumber);
            __parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", __parameters);
            // compId, nameOrNumber and throwException are forwarded unchanged, with no client
            // checks.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the service's 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="nameOrNumber">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="throwException">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("compId", compId);
            __parameters.Add("nameOrNumber", nameOrNumber);
            __parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", __parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), __parameters, true, ((System.Action<InvokeOperation>)(null)), null)));
        }

        /// <summary>
        /// Calls the service's 'GetGUID' operation.
        /// </summary>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> GetGUID(Action<InvokeOperation<string>> callback, object userState)
        {
            // GetGUID takes no arguments, so null is passed in place of a parameter dictionary,
            // both to validation and to the invocation.
            this.ValidateMethod("GetGUID", null);
            return this.InvokeOperation<string>("GetGUID", typeof(string), null, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the service's 'GetGUID' operation.
        /// </summary>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> GetGUID()
        {
            this.ValidateMethod("GetGUID", null);
            // No callback here. Completion must be observed on the returned operation.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetGUID", typeof(string), null, true, ((System.Action<InvokeOperation>)(null)), null)));
        }

        /// <summary>
        /// Calls the service's 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", __parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the service's 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", __parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), __parameters, true, ((System.Action<InvokeOperation>)(null)), null)));
        }

        /// <summary>
        /// Calls the service's 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="lcid">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("messageID", messageID);
            __parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", __parameters);
            // lcid is forwarded as a plain int. The client does not check that it names a real
            // culture.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the service's 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="lcid">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("messageID", messageID);
            __parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", __parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), __parameters, true, ((System.Action<InvokeOperation>)(null)), null)));
        }

        /// <summary>
        /// Calls the service's 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="settingId">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("resourceId", resourceId);
            __parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", __parameters);
            // resourceId and settingId go to the server unchecked. The result is a string,
            // whatever the setting's type.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the service's 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="settingId">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("resourceId", resourceId);
            __parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", __parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), __parameters, true, ((System.Action<InvokeOperation>)(null)), null)));
        }

        /// <summary>
        /// Calls the service's 'JobReqSetStat' operation.
        /// </summary>
        /// <param name="userId">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="reqId">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="newStat">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<int> JobReqSetStat(Nullable<int> userId, Nullable<int> reqId, Nullable<int> newStat, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            // Each nullable value is stored as-is. A null stays null and is not turned into zero.
            __parameters.Add("userId", userId);
            __parameters.Add("reqId", reqId);
            __parameters.Add("newStat", newStat);
            this.ValidateMethod("JobReqSetStat", __parameters);
            // JobReqSetStat changes server state, so it is invoked with hasSideEffects true. Null
            // arguments are passed through as null, and the server decides how it handles them.
            return this.InvokeOperation<int>("JobReqSetStat", typeof(int), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the service's 'JobReqSetStat' operation.
        /// </summary>
        /// <param name="userId">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="reqId">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <param name="newStat">
        /// The parameter will not be validated by the client.
        /// </param>
        /// <returns>
        /// Returns an InvokeOperation that can be used to track the state of the invocation.
        /// </returns>
        public InvokeOperation<int> JobReqSetStat(Nullable<int> userId, Nullable<int> reqId, Nullable<int> newStat)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("userId", userId);
            __parameters.Add("reqId", reqId);
            __parameters.Add("newStat", newStat);
            this.ValidateMethod("JobReqSetStat", __parameters);
            // Same operation without a completion callback. The caller tracks the result through
            // the returned operation's Completed event or state.
            return ((InvokeOperation<int>)(base.InvokeOperation("JobReqSetStat", typeof(int), __parameters, true, ((System.Action<InvokeOperation>)(null)), null)));
        }
    }

    /// <summary>
    /// The 'FollowUpItem' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo")]
    public sealed class FollowUpItem : Entity
    {
        
        private int _id;
        
        private int _itemNumber;
        
        private string _name;

        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ID
        {
            get
            {
                return this._id;
            }
            // ID is the key. ValidateProperty enforces Editable(false, AllowInitialValue=true), so
            // the value may be set while it still holds its default, but changing it afterwards is
            // rejected.
            set
            {
                // The equality check keeps an unchanged assignment from running validation and
                // raising change notification.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // Only PropertyChanged is raised here, not the data-member changing and
                    // changed pair used by the other members. Key changes therefore do not go
                    // through the entity's change tracking.
                    this.RaisePropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ItemNumber' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int ItemNumber
        {
            get
            {
                return this._itemNumber;
            }
            // With [ConcurrencyCheck] and [RoundtripOriginal], the original value travels back to
            // the server so it can detect a concurrent change.
            set
            {
                if ((this._itemNumber != value))
                {
                    // Changing is raised before validation so that the original value is captured
                    // before the field is overwritten.
                    this.RaiseDataMemberChanging("ItemNumber");
                    this.ValidateProperty("ItemNumber", value);
                    this._itemNumber = value;
                    this.RaiseDataMemberChanged("ItemNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string Name
        {
            get
            {
                return this._name;
            }
            // [Required] makes ValidateProperty reject null and, by default, an empty string
            // before the field is assigned.
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the same single key field marked [Key], so two instances with equal ID
            // are treated as the same entity in the set. Any change to the key members must be
            // mirrored here.
            return this._id;
        }
    }
}
