/*
 * Gives client code a typed asynchronous proxy to a remote consolidation ledger domain service,
 * built on WCF RIA Services. A nested service contract declares each remote operation as a
 * Begin/End pair, and the constructors hand a DomainClient built over that contract to the
 * DomainContext base. A nested entity container registers read-only entity sets, which the
 * context's properties expose, and results loaded through the query factory methods are merged
 * into those sets. Invoke methods put their arguments in a name-to-value dictionary, validate
 * them, and start a call that completes later through an InvokeOperation. The operation names and
 * dictionary keys must match the service's names exactly, because they are matched by name.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'ConsolidationCompanyLedgerDomainContext' DomainContext wraps a <see cref="DomainClient" /> tailored for use with the 'ConsolidationCompanyLedgerDomainService' domain service.
    /// </summary>
    public sealed class ConsolidationCompanyLedgerDomainContext : DomainContext
    {
        /// <summary>
        /// The interface defining the client's requirements for the service endpoint exposed by the hosting DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IConsolidationCompanyLedgerDomainServiceContract
        {

    		/// <summary>
    		/// ConsolidationStructureValidate : ConsolidationStructureValidate method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/ConsolidationStructureValidate", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/ConsolidationStructureValidateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/ConsolidationStructureValidateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConsolidationStructureValidate(Nullable<int> consolidationCompanyId, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for ConsolidationStructureValidate
            /// </summary>
            int EndConsolidationStructureValidate(IAsyncResult result);

			/// <summary>
    		/// ConvertTextBytesToUTF8 : ConvertTextBytesToUTF8 method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for ConvertTextBytesToUTF8
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);

			/// <summary>
    		/// ConvertTextBytesToUTF8String : ConvertTextBytesToUTF8String method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for ConvertTextBytesToUTF8String
            /// </summary>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);

			/// <summary>
    		/// CreateAccountConsolidation : CreateAccountConsolidation method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/CreateAccountConsolidation", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/CreateAccountConsolidationResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/CreateAccountConsolidationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginCreateAccountConsolidation(Nullable<int> consolidationCompanyId, Nullable<int> operatingCompanyId, Nullable<int> fromFinPeriodId, Nullable<int> toFinPeriodId, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for CreateAccountConsolidation
            /// </summary>
            int EndCreateAccountConsolidation(IAsyncResult result);

			/// <summary>
    		/// DeleteAccountConsolidation : DeleteAccountConsolidation method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/DeleteAccountConsolidation", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/DeleteAccountConsolidationResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/DeleteAccountConsolidationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginDeleteAccountConsolidation(Nullable<int> consolidationJournalId, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for DeleteAccountConsolidation
            /// </summary>
            int EndDeleteAccountConsolidation(IAsyncResult result);

			/// <summary>
    		/// GetBasicSetting : GetBasicSetting method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetBasicSetting
            /// </summary>
            string EndGetBasicSetting(IAsyncResult result);

			/// <summary>
    		/// GetCompanies : GetCompanies method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetCompanies", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetCompaniesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetCompaniesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetCompanies(int companyId, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetCompanies
            /// </summary>
            QueryResult<Company> EndGetCompanies(IAsyncResult result);

			/// <summary>
    		/// GetCompanySetting : GetCompanySetting method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetCompanySetting
            /// </summary>
            string EndGetCompanySetting(IAsyncResult result);

			/// <summary>
    		/// GetConsolidationAccounts : GetConsolidationAccounts method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationAccounts", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationAccountsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetConsolidationAccounts(AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetConsolidationAccounts
            /// </summary>
            QueryResult<ConsolidationAccount> EndGetConsolidationAccounts(IAsyncResult result);

			/// <summary>
    		/// GetConsolidationJournalPostings : GetConsolidationJournalPostings method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationJournalPostings", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationJournalPostingsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationJournalPostingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetConsolidationJournalPostings(AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetConsolidationJournalPostings
            /// </summary>
            QueryResult<ConsolidationJournalPosting> EndGetConsolidationJournalPostings(IAsyncResult result);

			/// <summary>
    		/// GetConsolidationJournals : GetConsolidationJournals method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationJournals", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationJournalsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationJournalsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetConsolidationJournals(AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetConsolidationJournals
            /// </summary>
            QueryResult<ConsolidationJournal> EndGetConsolidationJournals(IAsyncResult result);

			/// <summary>
    		/// GetConsolidationLedgerAggregationDetails : GetConsolidationLedgerAggregationDetails method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationLedgerAggregationDetails", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationLedgerAggregationDetailsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationLedgerAggregationDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetConsolidationLedgerAggregationDetails(Nullable<int> consolidationJournalAggregationId, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetConsolidationLedgerAggregationDetails
            /// </summary>
            QueryResult<ConsolidationLedgerAggregationDetails> EndGetConsolidationLedgerAggregationDetails(IAsyncResult result);

			/// <summary>
    		/// GetConsolidationLedgerProposalDetails : GetConsolidationLedgerProposalDetails method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationLedgerProposalDetails", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationLedgerProposalDetailsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationLedgerProposalDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetConsolidationLedgerProposalDetails(Nullable<int> consolidationJournalId, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetConsolidationLedgerProposalDetails
            /// </summary>
            QueryResult<ConsolidationLedgerProposalDetails> EndGetConsolidationLedgerProposalDetails(IAsyncResult result);

			/// <summary>
    		/// GetConsolidationLedgerProposalsList : GetConsolidationLedgerProposalsList method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationLedgerProposalsList", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationLedgerProposalsListResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationLedgerProposalsListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetConsolidationLedgerProposalsList(Nullable<int> companyId, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetConsolidationLedgerProposalsList
            /// </summary>
            QueryResult<ConsolidationLedgerProposalsList> EndGetConsolidationLedgerProposalsList(IAsyncResult result);

			/// <summary>
    		/// GetConsolidationOperatingComps : GetConsolidationOperatingComps method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationOperatingComps", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationOperatingCompsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetConsolidationOperatingCompsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetConsolidationOperatingComps(AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetConsolidationOperatingComps
            /// </summary>
            QueryResult<ConsolidationOperatingComp> EndGetConsolidationOperatingComps(IAsyncResult result);

			/// <summary>
    		/// GetEmployees : GetEmployees method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetEmployees", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetEmployeesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetEmployees(AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetEmployees
            /// </summary>
            QueryResult<Employee> EndGetEmployees(IAsyncResult result);

			/// <summary>
    		/// GetFinancialPeriodMonths : GetFinancialPeriodMonths method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetFinancialPeriodMonths", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetFinancialPeriodMonthsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetFinancialPeriodMonthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetFinancialPeriodMonths(Nullable<int> companyId, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetFinancialPeriodMonths
            /// </summary>
            QueryResult<FinancialPeriodMonth> EndGetFinancialPeriodMonths(IAsyncResult result);

			/// <summary>
    		/// GetMessageByID : GetMessageByID method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetMessageByID
            /// </summary>
            string EndGetMessageByID(IAsyncResult result);

			/// <summary>
    		/// GetMessageByIDWithLcid : GetMessageByIDWithLcid method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetMessageByIDWithLcid
            /// </summary>
            string EndGetMessageByIDWithLcid(IAsyncResult result);

			/// <summary>
    		/// GetResourceSetting : GetResourceSetting method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for GetResourceSetting
            /// </summary>
            string EndGetResourceSetting(IAsyncResult result);

			/// <summary>
    		/// Post : Post method client request implementation
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/Post", ReplyAction="http://tempuri.org/ConsolidationCompanyLedgerDomainService/PostResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ConsolidationCompanyLedgerDomainService/PostDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginPost(Nullable<int> companyId, Nullable<int> consolidationJournalId, AsyncCallback callback, object asyncState);
            
		    /// <summary>
    		/// Contract End for Post
            /// </summary>
            int[] EndPost(IAsyncResult result);
        }

        /// <summary>
        /// Adds ConsolidationCompanyLedgerDomainContext support to the System.ServiceModel.DomainServices.Client.DomainContext class.
        /// </summary>
        internal sealed class ConsolidationCompanyLedgerDomainContextEntityContainer : EntityContainer
        {

            /// <summary>
            /// Initializes a new instance of the ConsolidationCompanyLedgerDomainContextEntityContainer class.
            /// </summary>
            public ConsolidationCompanyLedgerDomainContextEntityContainer()
            {
                // Registers the Company set with EntitySetOperations.None. The client can hold
                // Company entities loaded from the server, but it cannot add, edit or remove them,
                // so SubmitChanges has nothing to send for this type. The Companies property below
                // finds its set through this registration.
                this.CreateEntitySet<Company>(EntitySetOperations.None);
                // ConsolidationAccount is registered read-only in the same way. Entities that a
                // Load of GetConsolidationAccountsQuery brings back are merged into this set.
                this.CreateEntitySet<ConsolidationAccount>(EntitySetOperations.None);
                // Read-only set for ConsolidationJournal. It is the target of
                // GetConsolidationJournalsQuery and is exposed by the ConsolidationJournals
                // property.
                this.CreateEntitySet<ConsolidationJournal>(EntitySetOperations.None);
                // Read-only set for ConsolidationJournalPosting, which
                // GetConsolidationJournalPostingsQuery fills. An entity type that is not
                // registered here has no set in the container, so the matching property lookup
                // would fail.
                this.CreateEntitySet<ConsolidationJournalPosting>(EntitySetOperations.None);
                // Read-only set for ConsolidationLedgerAggregationDetails. The context property
                // with the same name as this type returns it, and
                // GetConsolidationLedgerAggregationDetailsQuery fills it.
                this.CreateEntitySet<ConsolidationLedgerAggregationDetails>(EntitySetOperations.None);
                // Read-only set for ConsolidationLedgerProposalDetails, which is filled by loading
                // GetConsolidationLedgerProposalDetailsQuery for one journal id.
                this.CreateEntitySet<ConsolidationLedgerProposalDetails>(EntitySetOperations.None);
                // Read-only set for ConsolidationLedgerProposalsList. Loads of
                // GetConsolidationLedgerProposalsListQuery for different company ids all merge
                // into this one set.
                this.CreateEntitySet<ConsolidationLedgerProposalsList>(EntitySetOperations.None);
                // Read-only set for ConsolidationOperatingComp, which is filled by
                // GetConsolidationOperatingCompsQuery.
                this.CreateEntitySet<ConsolidationOperatingComp>(EntitySetOperations.None);
                // Read-only set for Employee, which is filled by GetEmployeesQuery and exposed as
                // Employees.
                this.CreateEntitySet<Employee>(EntitySetOperations.None);
                // Read-only set for FinancialPeriodMonth, filled by GetFinancialPeriodMonthsQuery.
                // With this line, the container holds ten sets, one for each query the contract
                // declares.
                this.CreateEntitySet<FinancialPeriodMonth>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsolidationCompanyLedgerDomainContext"/> class.
        /// </summary>
        public ConsolidationCompanyLedgerDomainContext() : 
                this((new WebDomainClient<ConsolidationCompanyLedgerDomainContext.IConsolidationCompanyLedgerDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Monthly-ConsolidationCompanyLedgerDomainService.svc", System.UriKind.Relative))))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsolidationCompanyLedgerDomainContext"/> class.
        /// </summary>
		/// <param name="serviceUri">Uri to the Web service hosting the domain service.</param>
        public ConsolidationCompanyLedgerDomainContext(System.Uri serviceUri) : 
                this((new WebDomainClient<ConsolidationCompanyLedgerDomainContext.IConsolidationCompanyLedgerDomainServiceContract>(serviceUri)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsolidationCompanyLedgerDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public ConsolidationCompanyLedgerDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of Companies entities on this context.
        /// </summary>
        public EntitySet<Company> Companies
        {
            get
            {
                // Asks the container that CreateEntityContainer built for its Company set. The
                // context creates that container once, so repeated reads return the same set, and
                // entities from earlier loads stay in it until they are detached or cleared.
                return base.EntityContainer.GetEntitySet<Company>();
            }
        }

        /// <summary>
        /// Gets the set of ConsolidationAccounts entities on this context.
        /// </summary>
        public EntitySet<ConsolidationAccount> ConsolidationAccounts
        {
            get
            {
                // Returns the ConsolidationAccount set registered in the nested container. Because
                // the set is registered with no operations allowed, bound UI can show these
                // entities but cannot change them through this context.
                return base.EntityContainer.GetEntitySet<ConsolidationAccount>();
            }
        }

        /// <summary>
        /// Gets the set of ConsolidationJournalPostings entities on this context.
        /// </summary>
        public EntitySet<ConsolidationJournalPosting> ConsolidationJournalPostings
        {
            get
            {
                // Looks up the registered ConsolidationJournalPosting set. The property name is
                // plural, but the lookup depends only on the generic type argument.
                return base.EntityContainer.GetEntitySet<ConsolidationJournalPosting>();
            }
        }

        /// <summary>
        /// Gets the set of ConsolidationJournals entities on this context.
        /// </summary>
        public EntitySet<ConsolidationJournal> ConsolidationJournals
        {
            get
            {
                // Looks up the ConsolidationJournal set. Loading GetConsolidationJournalsQuery
                // again merges the new results into this same set instead of replacing it.
                return base.EntityContainer.GetEntitySet<ConsolidationJournal>();
            }
        }

        /// <summary>
        /// Gets the set of ConsolidationLedgerAggregationDetails entities on this context.
        /// </summary>
        public EntitySet<ConsolidationLedgerAggregationDetails> ConsolidationLedgerAggregationDetails
        {
            get
            {
                // Looks up the set for ConsolidationLedgerAggregationDetails. The property has the
                // same name as the entity type, so inside this class the name refers to the
                // property.
                return base.EntityContainer.GetEntitySet<ConsolidationLedgerAggregationDetails>();
            }
        }

        /// <summary>
        /// Gets the set of ConsolidationLedgerProposalDetails entities on this context.
        /// </summary>
        public EntitySet<ConsolidationLedgerProposalDetails> ConsolidationLedgerProposalDetails
        {
            get
            {
                // Looks up the ConsolidationLedgerProposalDetails set. Details loaded for
                // different journal ids are held together in it, so callers that want one
                // journal's rows must filter them.
                return base.EntityContainer.GetEntitySet<ConsolidationLedgerProposalDetails>();
            }
        }

        /// <summary>
        /// Gets the set of ConsolidationLedgerProposalsLists entities on this context.
        /// </summary>
        public EntitySet<ConsolidationLedgerProposalsList> ConsolidationLedgerProposalsLists
        {
            get
            {
                // Looks up the ConsolidationLedgerProposalsList set. Results from proposal list
                // loads for several company ids are held here side by side.
                return base.EntityContainer.GetEntitySet<ConsolidationLedgerProposalsList>();
            }
        }

        /// <summary>
        /// Gets the set of ConsolidationOperatingComps entities on this context.
        /// </summary>
        public EntitySet<ConsolidationOperatingComp> ConsolidationOperatingComps
        {
            get
            {
                // Looks up the ConsolidationOperatingComp set that the nested container
                // registered.
                return base.EntityContainer.GetEntitySet<ConsolidationOperatingComp>();
            }
        }

        /// <summary>
        /// Gets the set of Employees entities on this context.
        /// </summary>
        public EntitySet<Employee> Employees
        {
            get
            {
                // Looks up the Employee set. It stays empty until a Load of GetEmployeesQuery
                // completes.
                return base.EntityContainer.GetEntitySet<Employee>();
            }
        }

        /// <summary>
        /// Gets the set of FinancialPeriodMonths entities on this context.
        /// </summary>
        public EntitySet<FinancialPeriodMonth> FinancialPeriodMonths
        {
            get
            {
                // Looks up the FinancialPeriodMonth set. Months loaded for different company ids
                // end up together in this set.
                return base.EntityContainer.GetEntitySet<FinancialPeriodMonth>();
            }
        }

		/// <summary>
		/// Returns an EntityQuery that can be executed via the Load method to obtain a collection of Company entities returned by the GetCompanies DomainService query method.
		/// </summary>
		public EntityQuery<Company> GetCompaniesQuery(int companyId)
		{
			// Builds the parameter map that travels with the query. The key must equal the server
			// query's parameter name, because values are bound by name: GetCompaniesQuery(7) sends
			// {"companyId": 7}.
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("companyId", companyId);
			// Checks the arguments against any validation rules on the client method named here,
			// which carries the Query suffix. Bad input therefore fails on the client before a
			// query object exists.
			base.ValidateMethod("GetCompaniesQuery", parameters);
			// The server operation name has no Query suffix. The false marks the query as free of
			// side effects, which fits the WebGet contract entry, and the true makes it
			// composable, so callers may add Where, OrderBy, Skip or Take before passing it to
			// Load. Nothing is sent until Load runs.
			return base.CreateQuery<Company>("GetCompanies", parameters, false, true);
		}
        
		/// <summary>
		/// Returns an EntityQuery that can be executed via the Load method to obtain a collection of ConsolidationAccount entities returned by the GetConsolidationAccounts DomainService query method.
		/// </summary>
		public EntityQuery<ConsolidationAccount> GetConsolidationAccountsQuery()
		{
			// There are no arguments, so null stands in for the parameter map both here and in
			// CreateQuery below.
			base.ValidateMethod("GetConsolidationAccountsQuery", null);
			// The query carries no filter of its own, so the server decides which
			// ConsolidationAccount rows come back. Callers can narrow the results by composing
			// operators onto the returned query.
			return base.CreateQuery<ConsolidationAccount>("GetConsolidationAccounts", null, false, true);
		}
        
		/// <summary>
		/// Returns an EntityQuery that can be executed via the Load method to obtain a collection of ConsolidationJournalPosting entities returned by the GetConsolidationJournalPostings DomainService query method.
		/// </summary>
		public EntityQuery<ConsolidationJournalPosting> GetConsolidationJournalPostingsQuery()
		{
			// The method takes no parameters, so there is no map to validate and null is passed.
			base.ValidateMethod("GetConsolidationJournalPostingsQuery", null);
			// This is a composable, side-effect-free query over every posting the server query
			// returns. Any filter has to be composed by the caller.
			return base.CreateQuery<ConsolidationJournalPosting>("GetConsolidationJournalPostings", null, false, true);
		}
        
		/// <summary>
		/// Returns an EntityQuery that can be executed via the Load method to obtain a collection of ConsolidationJournal entities returned by the GetConsolidationJournals DomainService query method.
		/// </summary>
		public EntityQuery<ConsolidationJournal> GetConsolidationJournalsQuery()
		{
			// Validation runs with a null parameter map because there are no arguments.
			base.ValidateMethod("GetConsolidationJournalsQuery", null);
			// Results go into the ConsolidationJournals set. Loading again merges them with
			// entities already held there.
			return base.CreateQuery<ConsolidationJournal>("GetConsolidationJournals", null, false, true);
		}
        
		/// <summary>
		/// Returns an EntityQuery that can be executed via the Load method to obtain a collection of ConsolidationLedgerAggregationDetails entities returned by the GetConsolidationLedgerAggregationDetails DomainService query method.
		/// </summary>
		public EntityQuery<ConsolidationLedgerAggregationDetails> GetConsolidationLedgerAggregationDetailsQuery(Nullable<int> consolidationJournalAggregationId)
		{
			// A map is built even when the id is null. In that case the key is still added with a
			// null value, so the server receives the parameter rather than missing it.
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("consolidationJournalAggregationId", consolidationJournalAggregationId);
			// The name checked is the client method's name, while the operation invoked below is
			// the server name without the Query suffix.
			base.ValidateMethod("GetConsolidationLedgerAggregationDetailsQuery", parameters);
			// Example: an aggregation id of 12 sends {"consolidationJournalAggregationId": 12},
			// and the rows come back into the ConsolidationLedgerAggregationDetails set.
			return base.CreateQuery<ConsolidationLedgerAggregationDetails>("GetConsolidationLedgerAggregationDetails", parameters, false, true);
		}
        
		/// <summary>
		/// Returns an EntityQuery that can be executed via the Load method to obtain a collection of ConsolidationLedgerProposalDetails entities returned by the GetConsolidationLedgerProposalDetails DomainService query method.
		/// </summary>
		public EntityQuery<ConsolidationLedgerProposalDetails> GetConsolidationLedgerProposalDetailsQuery(Nullable<int> consolidationJournalId)
		{
			// Packs the journal id under the server's parameter name. A null id is still sent as
			// an entry.
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("consolidationJournalId", consolidationJournalId);
			// Validation runs before the query is created, so an argument that breaks a
			// client-side rule throws here and no query object is returned.
			base.ValidateMethod("GetConsolidationLedgerProposalDetailsQuery", parameters);
			// Example: journal id 4 sends {"consolidationJournalId": 4}. Details for journal 4
			// merge into the same set as details loaded earlier for other journals.
			return base.CreateQuery<ConsolidationLedgerProposalDetails>("GetConsolidationLedgerProposalDetails", parameters, false, true);
		}
        
		/// <summary>
		/// Returns an EntityQuery that can be executed via the Load method to obtain a collection of ConsolidationLedgerProposalsList entities returned by the GetConsolidationLedgerProposalsList DomainService query method.
		/// </summary>
		public EntityQuery<ConsolidationLedgerProposalsList> GetConsolidationLedgerProposalsListQuery(Nullable<int> companyId)
		{
			// The company id is nullable and is added even when it is null.
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("companyId", companyId);
			// The name passed here carries the Query suffix, so it refers to this client method
			// and not to the server operation.
			base.ValidateMethod("GetConsolidationLedgerProposalsListQuery", parameters);
			// The query is composable and has no side effects. Its results land in the
			// ConsolidationLedgerProposalsLists set.
			return base.CreateQuery<ConsolidationLedgerProposalsList>("GetConsolidationLedgerProposalsList", parameters, false, true);
		}
        
		/// <summary>
		/// Returns an EntityQuery that can be executed via the Load method to obtain a collection of ConsolidationOperatingComp entities returned by the GetConsolidationOperatingComps DomainService query method.
		/// </summary>
		public EntityQuery<ConsolidationOperatingComp> GetConsolidationOperatingCompsQuery()
		{
			// No arguments, so null replaces the parameter map for validation.
			base.ValidateMethod("GetConsolidationOperatingCompsQuery", null);
			// The query has no parameters. Whatever the server returns for
			// GetConsolidationOperatingComps is merged into that entity set when Load completes.
			return base.CreateQuery<ConsolidationOperatingComp>("GetConsolidationOperatingComps", null, false, true);
		}
        
		/// <summary>
		/// Returns an EntityQuery that can be executed via the Load method to obtain a collection of Employee entities returned by the GetEmployees DomainService query method.
		/// </summary>
		public EntityQuery<Employee> GetEmployeesQuery()
		{
			// A null map is used because the method has no parameters.
			base.ValidateMethod("GetEmployeesQuery", null);
			// Loads Employee entities with a query that has no side effects. Callers can add
			// paging or ordering before Load.
			return base.CreateQuery<Employee>("GetEmployees", null, false, true);
		}
        
		/// <summary>
		/// Returns an EntityQuery that can be executed via the Load method to obtain a collection of FinancialPeriodMonth entities returned by the GetFinancialPeriodMonths DomainService query method.
		/// </summary>
		public EntityQuery<FinancialPeriodMonth> GetFinancialPeriodMonthsQuery(Nullable<int> companyId)
		{
			// Packs the company id under its server name. GetFinancialPeriodMonthsQuery(3) sends
			// {"companyId": 3}, and a null id sends the key with a null value.
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("companyId", companyId);
			// Client-side validation of the company id runs before the query object is built.
			base.ValidateMethod("GetFinancialPeriodMonthsQuery", parameters);
			// The server operation is GetFinancialPeriodMonths, without the suffix. The months it
			// returns merge into the FinancialPeriodMonths set.
			return base.CreateQuery<FinancialPeriodMonth>("GetFinancialPeriodMonths", parameters, false, true);
		}

		/// <summary>
		/// ConsolidationStructureValidate
		/// </summary>
		public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ConsolidationStructureValidate(Nullable<int> consolidationCompanyId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
		{
			// Invoke operations bind their arguments by name just as queries do. The key must
			// match the contract's parameter name, and a null id is still added.
			Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("consolidationCompanyId", consolidationCompanyId);
			// Unlike the query methods, invoke methods validate under their own name, which has no
			// suffix and is the same as the server operation name.
			base.ValidateMethod("ConsolidationStructureValidate", paramList);
			// The true flags the call as having side effects, matching the contract entry, which
			// has no WebGet attribute. When the call finishes, the callback receives the
			// InvokeOperation<int>: Value holds the returned int, Error holds any failure, and
			// userState comes back on it unchanged.
			return base.InvokeOperation<int>("ConsolidationStructureValidate", typeof(int), paramList, true, callback, userState);
		}
        
        /// <summary>
		/// ConsolidationStructureValidate
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ConsolidationStructureValidate(Nullable<int> consolidationCompanyId)
        {
            // This overload has no callback. It builds the same one-entry map as the overload
            // above.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("consolidationCompanyId", consolidationCompanyId);
			base.ValidateMethod("ConsolidationStructureValidate", paramList);
			// The non-generic base call returns an InvokeOperation, which is cast to the typed
			// form. Without a callback, callers learn the result by handling the returned
			// operation's Completed event and then reading Value or Error.
			return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("ConsolidationStructureValidate", typeof(int), paramList, true, null, null)));
        }

		/// <summary>
		/// ConvertTextBytesToUTF8
		/// </summary>
		public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
		{
			// The byte array is stored under the key "data". A null array still produces an entry.
			Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("data", data);
			base.ValidateMethod("ConvertTextBytesToUTF8", paramList);
			// The request is sent as a side-effecting call that returns a byte array. What the
			// server does to the bytes is not visible here, so callers should rely only on the
			// returned Value once the operation completes.
			return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, callback, userState);
		}
        
        /// <summary>
		/// ConvertTextBytesToUTF8
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // Same single-entry map as the callback overload, for callers that watch the returned
            // operation themselves.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("data", data);
			base.ValidateMethod("ConvertTextBytesToUTF8", paramList);
			// The base call runs with no callback or state, and its untyped InvokeOperation is
			// cast to InvokeOperation<byte[]> so that Value is typed.
			return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, null, null)));
        }

		/// <summary>
		/// ConvertTextBytesToUTF8String
		/// </summary>
		public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
		{
			// Packs the byte array under "data". This operation returns a string, whereas
			// ConvertTextBytesToUTF8 returns bytes.
			Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("data", data);
			base.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
			// Side-effecting invoke with a string result. The callback reads the string from the
			// operation's Value after completion.
			return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramList, true, callback, userState);
		}
        
        /// <summary>
		/// ConvertTextBytesToUTF8String
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // Builds the map for the overload without a callback, which is otherwise the same as
            // the one above.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("data", data);
			base.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
			// Casts the untyped base result to InvokeOperation<string> so callers get a typed
			// Value.
			return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramList, true, null, null)));
        }

		/// <summary>
		/// CreateAccountConsolidation
		/// </summary>
		public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CreateAccountConsolidation(Nullable<int> consolidationCompanyId, Nullable<int> operatingCompanyId, Nullable<int> fromFinPeriodId, Nullable<int> toFinPeriodId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
		{
			// Four nullable ids are sent by name. Example: CreateAccountConsolidation(1, 2, 10,
			// 12, cb, null) sends consolidationCompanyId 1, operatingCompanyId 2, fromFinPeriodId
			// 10 and toFinPeriodId 12, and any of them may be null.
			Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("consolidationCompanyId", consolidationCompanyId);
			paramList.Add("operatingCompanyId", operatingCompanyId);
			paramList.Add("fromFinPeriodId", fromFinPeriodId);
			paramList.Add("toFinPeriodId", toFinPeriodId);
			// All four arguments are validated together before anything is sent. A rule failure on
			// any one of them stops the call.
			base.ValidateMethod("CreateAccountConsolidation", paramList);
			// Returns at once with a pending InvokeOperation<int>. The int arrives in Value only
			// when the server replies, so code that needs it belongs in the callback.
			return base.InvokeOperation<int>("CreateAccountConsolidation", typeof(int), paramList, true, callback, userState);
		}
        
        /// <summary>
		/// CreateAccountConsolidation
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CreateAccountConsolidation(Nullable<int> consolidationCompanyId, Nullable<int> operatingCompanyId, Nullable<int> fromFinPeriodId, Nullable<int> toFinPeriodId)
        {
            // The same four-entry map as the callback overload. The key names must stay identical
            // to the server's parameter names.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("consolidationCompanyId", consolidationCompanyId);
			paramList.Add("operatingCompanyId", operatingCompanyId);
			paramList.Add("fromFinPeriodId", fromFinPeriodId);
			paramList.Add("toFinPeriodId", toFinPeriodId);
			base.ValidateMethod("CreateAccountConsolidation", paramList);
			// Without a callback, the caller must subscribe to Completed on the returned operation
			// to read the int result or the error.
			return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("CreateAccountConsolidation", typeof(int), paramList, true, null, null)));
        }

		/// <summary>
		/// DeleteAccountConsolidation
		/// </summary>
		public System.ServiceModel.DomainServices.Client.InvokeOperation<int> DeleteAccountConsolidation(Nullable<int> consolidationJournalId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
		{
			// The single journal id is sent under "consolidationJournalId". A null id is sent as a
			// null value rather than left out.
			Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("consolidationJournalId", consolidationJournalId);
			base.ValidateMethod("DeleteAccountConsolidation", paramList);
			// This is a plain invoke operation with an int result, not an entity deletion through
			// SubmitChanges. That fits the read-only entity sets, which cannot queue removals.
			return base.InvokeOperation<int>("DeleteAccountConsolidation", typeof(int), paramList, true, callback, userState);
		}
        
        /// <summary>
		/// DeleteAccountConsolidation
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> DeleteAccountConsolidation(Nullable<int> consolidationJournalId)
        {
            // Builds the same one-entry map for the overload without a callback.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("consolidationJournalId", consolidationJournalId);
			base.ValidateMethod("DeleteAccountConsolidation", paramList);
			// The cast gives the caller a typed InvokeOperation<int>, which completes
			// asynchronously.
			return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("DeleteAccountConsolidation", typeof(int), paramList, true, null, null)));
        }

		/// <summary>
		/// GetBasicSetting
		/// </summary>
		public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
		{
			// Both arguments go to the server as given. The throwException flag is only passed
			// along, and its effect depends on the server method.
			Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("nameOrNumber", nameOrNumber);
			paramList.Add("throwException", throwException);
			// Validates the string and the flag together, under the operation's own name.
			base.ValidateMethod("GetBasicSetting", paramList);
			// The string result is delivered to the callback through the completed operation's
			// Value.
			return base.InvokeOperation<string>("GetBasicSetting", typeof(string), paramList, true, callback, userState);
		}
        
        /// <summary>
		/// GetBasicSetting
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Same two-entry map as the callback overload: nameOrNumber and throwException.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("nameOrNumber", nameOrNumber);
			paramList.Add("throwException", throwException);
			base.ValidateMethod("GetBasicSetting", paramList);
			// Starts the call with no callback and casts the result so that Value is typed as
			// string.
			return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), paramList, true, null, null)));
        }

		/// <summary>
		/// GetCompanySetting
		/// </summary>
		public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
		{
			// Three entries: compId (a non-nullable int, so it is never null), nameOrNumber and
			// throwException. GetCompanySetting(5, "x", false) sends all three by name.
			Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("compId", compId);
			paramList.Add("nameOrNumber", nameOrNumber);
			paramList.Add("throwException", throwException);
			// The arguments are validated before the request is issued, so a rejected argument
			// throws here and no operation is returned.
			base.ValidateMethod("GetCompanySetting", paramList);
			// Returns a pending InvokeOperation<string>. Its Value holds the setting text once the
			// server reply arrives.
			return base.InvokeOperation<string>("GetCompanySetting", typeof(string), paramList, true, callback, userState);
		}
        
        /// <summary>
		/// GetCompanySetting
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // Same three-entry map as the callback overload, built for callers that will observe
            // Completed themselves.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("compId", compId);
			paramList.Add("nameOrNumber", nameOrNumber);
			paramList.Add("throwException", throwException);
			base.ValidateMethod("GetCompanySetting", paramList);
			// Casts the untyped base operation to InvokeOperation<string>.
			return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), paramList, true, null, null)));
        }

		/// <summary>
		/// GetMessageByID
		/// </summary>
		public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
		{
			// messageID is a non-nullable int, so the map entry always holds a number.
			Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("messageID", messageID);
			base.ValidateMethod("GetMessageByID", paramList);
			// The message string comes back through the callback's operation Value. A server
			// failure shows up in Error instead.
			return base.InvokeOperation<string>("GetMessageByID", typeof(string), paramList, true, callback, userState);
		}
        
        /// <summary>
		/// GetMessageByID
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Builds the same one-entry map for the overload without a callback.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("messageID", messageID);
			base.ValidateMethod("GetMessageByID", paramList);
			// Without a callback, the returned operation's Completed event is the only way to get
			// the string.
			return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), paramList, true, null, null)));
        }

		/// <summary>
		/// GetMessageByIDWithLcid
		/// </summary>
		public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
		{
			// The message id and lcid are both sent, under the names messageID and lcid.
			// GetMessageByIDWithLcid(10, 1033) sends {"messageID": 10, "lcid": 1033}.
			Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("messageID", messageID);
			paramList.Add("lcid", lcid);
			base.ValidateMethod("GetMessageByIDWithLcid", paramList);
			// Side-effecting invoke with a string result, called with the two-entry map.
			return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramList, true, callback, userState);
		}
        
        /// <summary>
		/// GetMessageByIDWithLcid
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // The same two-entry map as above, with names that must match the server's parameters
            // exactly.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("messageID", messageID);
			paramList.Add("lcid", lcid);
			base.ValidateMethod("GetMessageByIDWithLcid", paramList);
			// Casts the untyped result to InvokeOperation<string> for typed access to Value.
			return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramList, true, null, null)));
        }

		/// <summary>
		/// GetResourceSetting
		/// </summary>
		public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
		{
			// Both ids are non-nullable ints. GetResourceSetting(8, 2) sends {"resourceId": 8,
			// "settingId": 2}.
			Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("resourceId", resourceId);
			paramList.Add("settingId", settingId);
			base.ValidateMethod("GetResourceSetting", paramList);
			// The callback receives the completed operation, whose Value is the returned string
			// and whose userState is the object passed in.
			return base.InvokeOperation<string>("GetResourceSetting", typeof(string), paramList, true, callback, userState);
		}
        
        /// <summary>
		/// GetResourceSetting
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // Same two-entry map, for the overload without a callback.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("resourceId", resourceId);
			paramList.Add("settingId", settingId);
			base.ValidateMethod("GetResourceSetting", paramList);
			// The returned operation is pending. Read its Value only after Completed has fired.
			return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), paramList, true, null, null)));
        }

		/// <summary>
		/// Post
		/// </summary>
		public System.ServiceModel.DomainServices.Client.InvokeOperation<int[]> Post(Nullable<int> companyId, Nullable<int> consolidationJournalId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int[]>> callback, object userState)
		{
			// Sends a company id and a journal id, either of which may be null. Post(1, 4, cb,
			// null) sends {"companyId": 1, "consolidationJournalId": 4}.
			Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("companyId", companyId);
			paramList.Add("consolidationJournalId", consolidationJournalId);
			// Validation runs under the name "Post", which is both the client and the server
			// operation name.
			base.ValidateMethod("Post", paramList);
			// The result is an int array, delivered as the operation's Value. typeof(int[]) tells
			// the base which type to deserialize the reply into.
			return base.InvokeOperation<int[]>("Post", typeof(int[]), paramList, true, callback, userState);
		}
        
        /// <summary>
		/// Post
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int[]> Post(Nullable<int> companyId, Nullable<int> consolidationJournalId)
        {
            // Builds the same two-entry map as the callback overload.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
			paramList.Add("companyId", companyId);
			paramList.Add("consolidationJournalId", consolidationJournalId);
			base.ValidateMethod("Post", paramList);
			// The untyped base operation is cast to InvokeOperation<int[]>. Callers handle
			// Completed to read the array or the error.
			return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int[]>)(base.InvokeOperation("Post", typeof(int[]), paramList, true, null, null)));
        }

        /// <summary>
        /// Creates a new instance of the EntityContainer for the 'ConsolidationCompanyLedgerDomainContext' DomainContext.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The DomainContext base calls this to build its container. Returning the nested
            // container is what creates the ten read-only entity sets that the properties above
            // look up.
            return new ConsolidationCompanyLedgerDomainContextEntityContainer();
        }
    }
}
