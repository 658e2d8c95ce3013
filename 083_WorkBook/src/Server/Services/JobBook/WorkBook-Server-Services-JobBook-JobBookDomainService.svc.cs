/*
 * Gives a Silverlight client typed access to one remote domain service through three kinds of
 * calls: queries, invoke operations and change submission. Each query method packs its arguments
 * into a name-keyed dictionary, checks them with ValidateMethod and returns an EntityQuery. When
 * that query is loaded, its results land in the entity set of the same type, and the entity set
 * properties read those sets from the container that CreateEntityContainer builds. Invoke methods
 * send the same kind of dictionary through InvokeOperation and return an operation object that
 * completes later. The nested contract interface lists each server operation as a Begin/End pair
 * whose parameter names match the dictionary keys used above.
 */
namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using WorkBook.Server.Services.JobBook;
    
    
    // The JobBookDomainContext class contains a number of methods that can be invoked from 
    // Silverlight.
    public sealed class JobBookDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobBookDomainContext"/> class.
        /// </summary>
        public JobBookDomainContext() : 
                this(new WebDomainClient<IJobBookDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobBookDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobBookDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service.</param>
        public JobBookDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobBookDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobBookDomainContext"/> class with the
        /// specified domain client.
        /// </summary>
        /// <param name="domainClient">A client that provides the channel for communication to the DomainService.</param>
        public JobBookDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        #region Entity set properties

        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Ress> Resses {
            // Every entity set property resolves through base.EntityContainer, which the base
            // DomainContext builds by calling CreateEntityContainer further down. GetEntitySet<T>
            // only finds types that the nested container's constructor registered. All forty
            // properties in this region ask for a registered type, so none of them fails on
            // lookup. Adding a property for a new entity type also needs a matching
            // CreateEntitySet line in that constructor.
            get {
                // The container registers Ress with EntitySetOperations.None, so this set is
                // read-only on the client. Both GetAccountManagerQuery and GetProjectManagerQuery
                // return Ress, so entities loaded by either query end up together in this one set.
                // The set itself does not record which query brought each entity in.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="wbMatResult"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<wbMatResult> wbMatResults {
            get {
                // Filled only by GetAdministrationFeeQuery, the one query here that returns
                // wbMatResult. The container registers the type with EntitySetOperations.None, so
                // the client can read these results but cannot add, edit or remove them through
                // this set.
                return base.EntityContainer.GetEntitySet<wbMatResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobInvoiceAllDebtorListResult"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<GetJobInvoiceAllDebtorListResult> GetJobInvoiceAllDebtorListResults {
            get {
                // Holds the rows loaded by GetAllDebtorListFunctionQuery, which is keyed by an
                // invoice id. The set is registered with EntitySetOperations.None, so it only
                // mirrors what the server returned. Entities from loads for different invoice ids
                // share this one set.
                return base.EntityContainer.GetEntitySet<GetJobInvoiceAllDebtorListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ApplicationJobListStandard"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ApplicationJobListStandard> ApplicationJobListStandards {
            get {
                // Receives the results of GetApplicationJobListStandardsByFilterQuery, the only
                // query here that returns ApplicationJobListStandard. The set is read-only
                // (EntitySetOperations.None). Loading with different filters adds to or merges
                // into this set rather than giving each filter its own collection.
                return base.EntityContainer.GetEntitySet<ApplicationJobListStandard>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Company"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Company> Companies {
            get {
                // Three queries return Company: GetCompaniesQuery, GetCompaniesActivatedQuery and
                // GetCompanyListNewJobQuery. Whatever any of them loads is merged into this single
                // read-only set, so telling their results apart has to be done from the load
                // operation's own entity list, not from this set.
                return base.EntityContainer.GetEntitySet<Company>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Cust> Custs {
            get {
                // Backed only by GetCustListQuery. Registered with EntitySetOperations.None, so
                // attempts to add, edit or remove a Cust through this set are refused by the
                // container.
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustomCode"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CustomCode> CustomCodes {
            get {
                // CustomCode is the only type the container registers with
                // EntitySetOperations.All, so entities loaded by GetCustomCodeQuery can be added,
                // edited and removed here. Those changes go to the server through the
                // SubmitChanges operation at the end of the contract.
                return base.EntityContainer.GetEntitySet<CustomCode>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustomCodeReference"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CustomCodeReference> CustomCodeReferences {
            get {
                // Registered with EntitySetOperations.All, like CustomCodes, so add, edit and
                // remove are all allowed. GetCustomCodeReferenceQuery is the only query that loads
                // this type. Pending changes stay in the set until SubmitChanges sends them.
                return base.EntityContainer.GetEntitySet<CustomCodeReference>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustomCodeType"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CustomCodeType> CustomCodeTypes {
            get {
                // Registered with Add and Edit but not Remove. A CustomCodeType loaded through
                // GetCustomCodeTypeQuery, or newly added, can be changed and submitted, but
                // removing one through this set is refused.
                return base.EntityContainer.GetEntitySet<CustomCodeType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustomerContact"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CustomerContact> CustomerContacts {
            get {
                // Read-only set (EntitySetOperations.None) loaded only by GetCustomerContactQuery,
                // which takes a job id.
                return base.EntityContainer.GetEntitySet<CustomerContact>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessContact"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<RessContact> RessContacts {
            get {
                // Holds RessContact entities from GetCustomerContactListQuery, the only query
                // returning this type. The set is registered with EntitySetOperations.None, so it
                // cannot be changed on the client.
                return base.EntityContainer.GetEntitySet<RessContact>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustomerProduct"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CustomerProduct> CustomerProducts {
            get {
                // Read-only set filled by GetCustomerProductQuery for a given job id. It is the
                // only query here that returns CustomerProduct.
                return base.EntityContainer.GetEntitySet<CustomerProduct>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="NewJobCustomerList"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<NewJobCustomerList> NewJobCustomerLists {
            get {
                // Filled by GetCustomersForNewJobQuery, keyed by a company id. The set is
                // registered with EntitySetOperations.None, so it only reflects loaded data.
                return base.EntityContainer.GetEntitySet<NewJobCustomerList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DashboardJobPricePlanExpenceStatus"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<DashboardJobPricePlanExpenceStatus> DashboardJobPricePlanExpenceStatus {
            get {
                // The property shares its name with its entity type. The set is registered with
                // EntitySetOperations.Edit only: entities loaded by
                // GetDashboardJobPricePlanExpenceStatusQuery may be edited and submitted, but none
                // can be added or removed through this set.
                return base.EntityContainer.GetEntitySet<DashboardJobPricePlanExpenceStatus>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DebtorListCust"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<DebtorListCust> DebtorListCusts {
            get {
                // Five queries return DebtorListCust: GetDebtorListByInvoiceIdQuery,
                // GetDebtorListCustsQuery, GetDebtorListCustsByCompanyIdAndCustomerIdQuery, its
                // WithOutFilter variant and GetSingleDebtorQuery. All their results merge into
                // this one read-only set.
                return base.EntityContainer.GetEntitySet<DebtorListCust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DebtorListCust1"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<DebtorListCust1> DebtorListCust1s {
            get {
                // Two queries return DebtorListCust1:
                // GetDebtorListByInvoiceIdWithDeliveryDebtorQuery and
                // GetDebtorListCustsByCompanyIdAndCustomerIdWithFilterQuery. It is a separate type
                // from DebtorListCust, so these results never mix with that set. The set is
                // read-only.
                return base.EntityContainer.GetEntitySet<DebtorListCust1>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Debtor"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Debtor> Debtors {
            get {
                // Loaded only by GetDebtorListCustOfJobQuery, whose name mentions DebtorListCust
                // but whose results are Debtor entities and land here. The set is read-only.
                return base.EntityContainer.GetEntitySet<Debtor>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DebtorList"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<DebtorList> DebtorLists {
            get {
                // Backed only by the parameterless GetDebtorListsQuery. Registered with
                // EntitySetOperations.None.
                return base.EntityContainer.GetEntitySet<DebtorList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessSelAfd"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<RessSelAfd> RessSelAfds {
            get {
                // Filled by GetDepartmentListQuery, which returns RessSelAfd entities for a
                // company id. The set is read-only.
                return base.EntityContainer.GetEntitySet<RessSelAfd>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpArpAccountView"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<EmpArpAccountView> EmpArpAccountViews {
            get {
                // Read-only set loaded only by the parameterless GetEmpArpAccountViewsQuery.
                return base.EntityContainer.GetEntitySet<EmpArpAccountView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpListBasic"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<EmpListBasic> EmpListBasics {
            get {
                // Read-only set loaded only by the parameterless GetEmpListBasicsQuery.
                return base.EntityContainer.GetEntitySet<EmpListBasic>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Emp"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Emp> Emps {
            get {
                // Both GetEmpRespsQuery and GetEmpsQuery return Emp, so after loading either one
                // this set can hold entities from both. The set is registered with
                // EntitySetOperations.None.
                return base.EntityContainer.GetEntitySet<Emp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="IncludeCopyJob"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<IncludeCopyJob> IncludeCopyJobs {
            get {
                // Loaded only by GetIncludeCopyJobQuery, one of the three non-composable queries
                // in this class. The set is read-only.
                return base.EntityContainer.GetEntitySet<IncludeCopyJob>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobChartEarningsAnalysisResult"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<GetJobChartEarningsAnalysisResult> GetJobChartEarningsAnalysisResults {
            get {
                // Holds chart rows from GetJobChartEarningsAnalysisDataQuery. The job id may be
                // null. The set is read-only, and rows from different jobs accumulate here unless
                // the caller clears the set or filters by job.
                return base.EntityContainer.GetEntitySet<GetJobChartEarningsAnalysisResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobChartMonthlyExpendituresDevelopmentResult"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<GetJobChartMonthlyExpendituresDevelopmentResult> GetJobChartMonthlyExpendituresDevelopmentResults {
            get {
                // Holds rows from GetJobChartMonthlyExpendituresDevelopmentQuery, the only query
                // returning this type. The set is read-only.
                return base.EntityContainer.GetEntitySet<GetJobChartMonthlyExpendituresDevelopmentResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobChartTimeAllocationAndTimeEntryResult"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<GetJobChartTimeAllocationAndTimeEntryResult> GetJobChartTimeAllocationAndTimeEntryResults {
            get {
                // Holds rows from GetJobChartTimeAllocationAndTimeEntryDataQuery, the only query
                // returning this type. The set is read-only.
                return base.EntityContainer.GetEntitySet<GetJobChartTimeAllocationAndTimeEntryResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobExpendituresAfterInvoiceDateResult"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobExpendituresAfterInvoiceDateResult> JobExpendituresAfterInvoiceDateResults {
            get {
                // Filled by GetJobExpendituresAfterInvoiceDateQuery, keyed by an invoice id. The
                // set is read-only.
                return base.EntityContainer.GetEntitySet<JobExpendituresAfterInvoiceDateResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobFolder"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobFolder> JobFolders {
            get {
                // Loaded only by the parameterless GetJobFolderQuery. The set is read-only.
                return base.EntityContainer.GetEntitySet<JobFolder>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobFolderSetupLower"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobFolderSetupLower> JobFolderSetupLowers {
            get {
                // Loaded by GetJobFolderSetupLowerGridQuery. This is a separate type from
                // JobFolderSetupUpper even though both queries take the same three nullable ids.
                // The set is read-only.
                return base.EntityContainer.GetEntitySet<JobFolderSetupLower>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobFolderSetupUpper"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobFolderSetupUpper> JobFolderSetupUppers {
            get {
                // Loaded by GetJobFolderSetupUpperGridQuery with the same three nullable ids as
                // the lower grid. The results stay in their own read-only set.
                return base.EntityContainer.GetEntitySet<JobFolderSetupUpper>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobNew"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobNew> JobNews {
            get {
                // Registered with EntitySetOperations.Edit, so JobNew entities from
                // GetJobNewByCurrentUserQuery can be edited and submitted, but not added or
                // removed here. New jobs themselves are created through the CreateNewJob invoke
                // operation, not through this set.
                return base.EntityContainer.GetEntitySet<JobNew>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobRetainer"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobRetainer> JobRetainers {
            get {
                // Registered with EntitySetOperations.Edit. GetJobRetainerQuery loads these
                // entities. Creating, approving and deleting retainers happen through the
                // JobRetainerCreate, JobRetainerApprove and JobRetainerDelete invoke operations,
                // so this set only allows edits.
                return base.EntityContainer.GetEntitySet<JobRetainer>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Job"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Job> Jobs {
            get {
                // Job is registered with Add and Edit but not Remove. GetJobsByJobIDQuery and
                // GetRetainerJobsWithSameCustomerQuery both load into this set. Added or edited
                // jobs are sent through SubmitChanges.
                return base.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Pricelist"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Pricelist> Pricelists {
            get {
                // Filled by GetPricelistsByCustomerIdQuery, the only query returning Pricelist.
                // The set is read-only.
                return base.EntityContainer.GetEntitySet<Pricelist>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PrimaryDepartment"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<PrimaryDepartment> PrimaryDepartments {
            get {
                // Filled by GetPrimaryDepartmentOfJobQuery for a job id. The set is read-only.
                return base.EntityContainer.GetEntitySet<PrimaryDepartment>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EnumDescr"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<EnumDescr> EnumDescrs {
            get {
                // Loaded only by the parameterless GetEnumDescrForNewJobQuery. The set is
                // read-only.
                return base.EntityContainer.GetEntitySet<EnumDescr>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobNewCustList"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobNewCustList> JobNewCustLists {
            get {
                // Loaded by GetCustomerListForNewJobQuery, which takes a user id. This type is
                // separate from NewJobCustomerList, which GetCustomersForNewJobQuery fills by
                // company id. The set is read-only.
                return base.EntityContainer.GetEntitySet<JobNewCustList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessProjekter"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<RessProjekter> RessProjekters {
            get {
                // RessProjekter is registered with EntitySetOperations.Add only, so new entities
                // can be added and submitted but loaded ones cannot be edited or removed here.
                // Three queries fill the set: GetProjectForNewJobQuery,
                // GetRessProjekterByProjektIdsQuery and GetRessProjektersQuery. Changes to an
                // existing one go through the UpdateRessProjekter invoke operation, which takes
                // the entity as an argument.
                return base.EntityContainer.GetEntitySet<RessProjekter>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysJobtype"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SysJobtype> SysJobtypes {
            get {
                // GetSysJobtypeListQuery and GetSysJobtypesQuery both return SysJobtype and both
                // load into this read-only set.
                return base.EntityContainer.GetEntitySet<SysJobtype>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysTeam"/> entities that exist on the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SysTeam> SysTeams {
            get {
                // Loaded only by GetTeamListQuery. The set is read-only.
                return base.EntityContainer.GetEntitySet<SysTeam>();
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to invoke 'GetAccountManager'.
        /// </summary>
        public EntityQuery<Ress> GetAccountManagerQuery() {
            // ValidateMethod receives this client method's own name (with the Query suffix), not
            // the server operation name. It looks up the method on this class by that name and
            // checks the arguments against it, so renaming the method without changing this string
            // breaks the call. A parameterless query passes null instead of a dictionary.
            this.ValidateMethod("GetAccountManagerQuery", null);
            // The first string is the server operation name answered by
            // BeginGetAccountManager/EndGetAccountManager in the contract. The flags are
            // hasSideEffects=false and isComposable=true. No side effects lets the request go out
            // as a GET, which matches the WebGet attribute on the contract method. Composable
            // means the caller may still add Where, OrderBy, Skip or Take before calling Load.
            return base.CreateQuery<Ress>("GetAccountManager", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{wbMatResult}"/> to invoke 'GetAdministrationFee'.
        /// </summary>
        public EntityQuery<wbMatResult> GetAdministrationFeeQuery() {
            // Same pattern as GetAccountManagerQuery: no arguments, so null goes to validation.
            this.ValidateMethod("GetAdministrationFeeQuery", null);
            // Returns wbMatResult entities. Building the query sends nothing; the request only
            // goes out when the caller passes the query to Load.
            return base.CreateQuery<wbMatResult>("GetAdministrationFee", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobInvoiceAllDebtorListResult}"/> to invoke 'GetAllDebtorListFunction'.
        /// </summary>
        public EntityQuery<GetJobInvoiceAllDebtorListResult> GetAllDebtorListFunctionQuery(int invoiceId) {
            // Dictionary keys must match the server operation's parameter names exactly, including
            // case. Here the key is invoiceId, as in BeginGetAllDebtorListFunction. Dictionary.Add
            // throws ArgumentException on a repeated key, so each name may appear only once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            // Validation runs only after the dictionary is filled, because it checks the values
            // stored there. Moving this call above the Add lines would validate an empty
            // dictionary.
            this.ValidateMethod("GetAllDebtorListFunctionQuery", parameters);
            // Composable and free of side effects like the other list queries. Results go into
            // GetJobInvoiceAllDebtorListResults.
            return base.CreateQuery<GetJobInvoiceAllDebtorListResult>("GetAllDebtorListFunction", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{ApplicationJobListStandard}"/> to invoke 'GetApplicationJobListStandardsByFilter'.
        /// </summary>
        public EntityQuery<ApplicationJobListStandard> GetApplicationJobListStandardsByFilterQuery(int userId, int jobStatusBitMask, System.Nullable<int> filterType, System.Nullable<int> filterId, System.Nullable<int> jobResponsibleId, string jobNameContain, string startdate, string endDate, System.Nullable<int> companyId) {
            // This is the widest query in the class: nine entries, one per parameter, all of which
            // must match the names on BeginGetApplicationJobListStandardsByFilter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobStatusBitMask", jobStatusBitMask);
            // filterType, filterId, jobResponsibleId and companyId are nullable. A null is still
            // added under its key, so the dictionary always holds all nine names whether or not a
            // filter is set.
            parameters.Add("filterType", filterType);
            parameters.Add("filterId", filterId);
            parameters.Add("jobResponsibleId", jobResponsibleId);
            parameters.Add("jobNameContain", jobNameContain);
            // startdate and endDate are plain strings, so no date parsing or range check happens
            // on this side. Their key spelling differs in case (startdate versus endDate) and must
            // match the server exactly as written.
            parameters.Add("startdate", startdate);
            parameters.Add("endDate", endDate);
            parameters.Add("companyId", companyId);
            // Validation covers all nine values together once the dictionary is complete.
            this.ValidateMethod("GetApplicationJobListStandardsByFilterQuery", parameters);
            // Composable, so the caller can still narrow or page the filtered list before loading
            // it.
            return base.CreateQuery<ApplicationJobListStandard>("GetApplicationJobListStandardsByFilter", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Company}"/> to invoke 'GetCompanies'.
        /// </summary>
        public EntityQuery<Company> GetCompaniesQuery() {
            // No arguments.
            this.ValidateMethod("GetCompaniesQuery", null);
            // Loads Company entities. GetCompaniesActivatedQuery and GetCompanyListNewJobQuery
            // fill the same set, so a screen that shows only one of these lists should bind to the
            // load result rather than to Companies.
            return base.CreateQuery<Company>("GetCompanies", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Company}"/> to invoke 'GetCompaniesActivated'.
        /// </summary>
        public EntityQuery<Company> GetCompaniesActivatedQuery() {
            // No arguments.
            this.ValidateMethod("GetCompaniesActivatedQuery", null);
            // Names a different server operation but the same entity type as GetCompaniesQuery.
            // Its results merge into the shared Companies set.
            return base.CreateQuery<Company>("GetCompaniesActivated", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Company}"/> to invoke 'GetCompanyListNewJob'.
        /// </summary>
        public EntityQuery<Company> GetCompanyListNewJobQuery(System.Nullable<int> userId) {
            // The parameter is an int?, so a null userId is stored under the key and sent as a
            // null value rather than being dropped.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("GetCompanyListNewJobQuery", parameters);
            // Third query into the Companies set, sent with the optional user id.
            return base.CreateQuery<Company>("GetCompanyListNewJob", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Cust}"/> to invoke 'GetCustList'.
        /// </summary>
        public EntityQuery<Cust> GetCustListQuery() {
            // No arguments.
            this.ValidateMethod("GetCustListQuery", null);
            // The only query that loads Cust entities.
            return base.CreateQuery<Cust>("GetCustList", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustomCode}"/> to invoke 'GetCustomCode'.
        /// </summary>
        public EntityQuery<CustomCode> GetCustomCodeQuery(int referenceType, int referenceId) {
            // Two keys, referenceType and referenceId, in the same order as on BeginGetCustomCode.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("referenceType", referenceType);
            parameters.Add("referenceId", referenceId);
            this.ValidateMethod("GetCustomCodeQuery", parameters);
            // Results go into CustomCodes, the one set that allows add, edit and remove. Entities
            // loaded here can therefore be changed and submitted.
            return base.CreateQuery<CustomCode>("GetCustomCode", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustomCodeReference}"/> to invoke 'GetCustomCodeReference'.
        /// </summary>
        public EntityQuery<CustomCodeReference> GetCustomCodeReferenceQuery(int referenceType, int customCodeTypeId) {
            // Keys are referenceType and customCodeTypeId, matching BeginGetCustomCodeReference.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("referenceType", referenceType);
            parameters.Add("customCodeTypeId", customCodeTypeId);
            this.ValidateMethod("GetCustomCodeReferenceQuery", parameters);
            // Results go into CustomCodeReferences, which is registered with
            // EntitySetOperations.All.
            return base.CreateQuery<CustomCodeReference>("GetCustomCodeReference", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustomCodeType}"/> to invoke 'GetCustomCodeType'.
        /// </summary>
        public EntityQuery<CustomCodeType> GetCustomCodeTypeQuery(int referenceType) {
            // Single key referenceType, the same name as the first parameter of the two queries
            // above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("referenceType", referenceType);
            this.ValidateMethod("GetCustomCodeTypeQuery", parameters);
            // Loads CustomCodeType entities into a set that allows Add and Edit but not Remove.
            return base.CreateQuery<CustomCodeType>("GetCustomCodeType", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustomerContact}"/> to invoke 'GetCustomerContact'.
        /// </summary>
        public EntityQuery<CustomerContact> GetCustomerContactQuery(int jobId) {
            // Single int key jobId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetCustomerContactQuery", parameters);
            // The only query returning CustomerContact.
            return base.CreateQuery<CustomerContact>("GetCustomerContact", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessContact}"/> to invoke 'GetCustomerContactList'.
        /// </summary>
        public EntityQuery<RessContact> GetCustomerContactListQuery(int parentResId) {
            // Single key parentResId, matching BeginGetCustomerContactList.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("parentResId", parentResId);
            this.ValidateMethod("GetCustomerContactListQuery", parameters);
            // The server operation is named GetCustomerContactList, but it returns RessContact,
            // not CustomerContact, so the results land in RessContacts.
            return base.CreateQuery<RessContact>("GetCustomerContactList", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustomerProduct}"/> to invoke 'GetCustomerProduct'.
        /// </summary>
        public EntityQuery<CustomerProduct> GetCustomerProductQuery(int jobId) {
            // Single int key jobId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetCustomerProductQuery", parameters);
            // Loads CustomerProduct entities for one job id into a read-only set.
            return base.CreateQuery<CustomerProduct>("GetCustomerProduct", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{NewJobCustomerList}"/> to invoke 'GetCustomersForNewJob'.
        /// </summary>
        public EntityQuery<NewJobCustomerList> GetCustomersForNewJobQuery(int compId) {
            // Single key compId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCustomersForNewJobQuery", parameters);
            // Loads NewJobCustomerList entities into their own read-only set.
            return base.CreateQuery<NewJobCustomerList>("GetCustomersForNewJob", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DashboardJobPricePlanExpenceStatus}"/> to invoke 'GetDashboardJobPricePlanExpenceStatus'.
        /// </summary>
        public EntityQuery<DashboardJobPricePlanExpenceStatus> GetDashboardJobPricePlanExpenceStatusQuery() {
            // No arguments.
            this.ValidateMethod("GetDashboardJobPricePlanExpenceStatusQuery", null);
            // Results go into a set registered with EntitySetOperations.Edit, so the loaded rows
            // can be edited and submitted but not added or removed.
            return base.CreateQuery<DashboardJobPricePlanExpenceStatus>("GetDashboardJobPricePlanExpenceStatus", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DebtorListCust}"/> to invoke 'GetDebtorListByInvoiceId'.
        /// </summary>
        public EntityQuery<DebtorListCust> GetDebtorListByInvoiceIdQuery(int invoiceId, bool showBlocked) {
            // Keys invoiceId and showBlocked. The bool is boxed into the object-valued dictionary
            // like the ints.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("showBlocked", showBlocked);
            this.ValidateMethod("GetDebtorListByInvoiceIdQuery", parameters);
            // Returns DebtorListCust, one of five queries that share that read-only set.
            return base.CreateQuery<DebtorListCust>("GetDebtorListByInvoiceId", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DebtorListCust1}"/> to invoke 'GetDebtorListByInvoiceIdWithDeliveryDebtor'.
        /// </summary>
        public EntityQuery<DebtorListCust1> GetDebtorListByInvoiceIdWithDeliveryDebtorQuery(int invoiceId, bool showBlocked) {
            // Same two keys as GetDebtorListByInvoiceIdQuery; only the operation name and result
            // type differ.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            parameters.Add("showBlocked", showBlocked);
            this.ValidateMethod("GetDebtorListByInvoiceIdWithDeliveryDebtorQuery", parameters);
            // Returns DebtorListCust1 rather than DebtorListCust, so these results stay out of the
            // DebtorListCusts set.
            return base.CreateQuery<DebtorListCust1>("GetDebtorListByInvoiceIdWithDeliveryDebtor", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Debtor}"/> to invoke 'GetDebtorListCustOfJob'.
        /// </summary>
        public EntityQuery<Debtor> GetDebtorListCustOfJobQuery(int jobId) {
            // Single key jobId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetDebtorListCustOfJobQuery", parameters);
            // Returns Debtor entities into the Debtors set.
            return base.CreateQuery<Debtor>("GetDebtorListCustOfJob", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DebtorListCust}"/> to invoke 'GetDebtorListCusts'.
        /// </summary>
        public EntityQuery<DebtorListCust> GetDebtorListCustsQuery() {
            // No arguments.
            this.ValidateMethod("GetDebtorListCustsQuery", null);
            // Loads DebtorListCust entities with no filter, merging into the same set as the other
            // four DebtorListCust queries.
            return base.CreateQuery<DebtorListCust>("GetDebtorListCusts", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DebtorListCust}"/> to invoke 'GetDebtorListCustsByCompanyIdAndCustomerId'.
        /// </summary>
        public EntityQuery<DebtorListCust> GetDebtorListCustsByCompanyIdAndCustomerIdQuery(int companyId, int customerId) {
            // Keys companyId and customerId, in that order on the contract as well.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetDebtorListCustsByCompanyIdAndCustomerIdQuery", parameters);
            // Another DebtorListCust query. Its results share the set with the unfiltered list.
            return base.CreateQuery<DebtorListCust>("GetDebtorListCustsByCompanyIdAndCustomerId", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DebtorListCust1}"/> to invoke 'GetDebtorListCustsByCompanyIdAndCustomerIdWithFilter'.
        /// </summary>
        public EntityQuery<DebtorListCust1> GetDebtorListCustsByCompanyIdAndCustomerIdWithFilterQuery(int companyId, int customerId) {
            // Same two keys as the previous query. The WithFilter variant takes no extra filter
            // argument from this side.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetDebtorListCustsByCompanyIdAndCustomerIdWithFilterQuery", parameters);
            // Returns DebtorListCust1, not DebtorListCust, so it fills a different set than its
            // WithOutFilter sibling.
            return base.CreateQuery<DebtorListCust1>("GetDebtorListCustsByCompanyIdAndCustomerIdWithFilter", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DebtorListCust}"/> to invoke 'GetDebtorListCustsByCompanyIdAndCustomerIdWithOutFilter'.
        /// </summary>
        public EntityQuery<DebtorListCust> GetDebtorListCustsByCompanyIdAndCustomerIdWithOutFilterQuery(int companyId, int customerId) {
            // Same companyId and customerId keys again.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetDebtorListCustsByCompanyIdAndCustomerIdWithOutFilterQuery", parameters);
            // Returns DebtorListCust. With the two queries above, the same pair of ids can fill
            // either set depending on which variant is called.
            return base.CreateQuery<DebtorListCust>("GetDebtorListCustsByCompanyIdAndCustomerIdWithOutFilter", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DebtorList}"/> to invoke 'GetDebtorLists'.
        /// </summary>
        public EntityQuery<DebtorList> GetDebtorListsQuery() {
            // No arguments.
            this.ValidateMethod("GetDebtorListsQuery", null);
            // The only query that loads DebtorList entities.
            return base.CreateQuery<DebtorList>("GetDebtorLists", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessSelAfd}"/> to invoke 'GetDepartmentList'.
        /// </summary>
        public EntityQuery<RessSelAfd> GetDepartmentListQuery(int compId) {
            // Single key compId, the same key name GetCustomersForNewJobQuery uses.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetDepartmentListQuery", parameters);
            // Returns RessSelAfd entities, read-only on the client.
            return base.CreateQuery<RessSelAfd>("GetDepartmentList", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{EmpArpAccountView}"/> to invoke 'GetEmpArpAccountViews'.
        /// </summary>
        public EntityQuery<EmpArpAccountView> GetEmpArpAccountViewsQuery() {
            // No arguments.
            this.ValidateMethod("GetEmpArpAccountViewsQuery", null);
            // Loads EmpArpAccountView entities into a read-only set.
            return base.CreateQuery<EmpArpAccountView>("GetEmpArpAccountViews", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{EmpListBasic}"/> to invoke 'GetEmpListBasics'.
        /// </summary>
        public EntityQuery<EmpListBasic> GetEmpListBasicsQuery() {
            // No arguments.
            this.ValidateMethod("GetEmpListBasicsQuery", null);
            // Loads EmpListBasic entities into a read-only set.
            return base.CreateQuery<EmpListBasic>("GetEmpListBasics", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Emp}"/> to invoke 'GetEmpResps'.
        /// </summary>
        public EntityQuery<Emp> GetEmpRespsQuery() {
            // No arguments.
            this.ValidateMethod("GetEmpRespsQuery", null);
            // Returns Emp, the same type as GetEmpsQuery, so both loads share the Emps set.
            return base.CreateQuery<Emp>("GetEmpResps", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Emp}"/> to invoke 'GetEmps'.
        /// </summary>
        public EntityQuery<Emp> GetEmpsQuery() {
            // No arguments.
            this.ValidateMethod("GetEmpsQuery", null);
            // Second query into the Emps set.
            return base.CreateQuery<Emp>("GetEmps", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{IncludeCopyJob}"/> to invoke 'GetIncludeCopyJob'.
        /// </summary>
        public EntityQuery<IncludeCopyJob> GetIncludeCopyJobQuery(int jobId) {
            // Single key jobId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetIncludeCopyJobQuery", parameters);
            // The last flag is false, so this query is not composable: query operators such as
            // Where or Take cannot be added on the client. Only three queries in this class are
            // built this way: this one, GetJobsByJobIDQuery and GetSingleDebtorQuery.
            return base.CreateQuery<IncludeCopyJob>("GetIncludeCopyJob", parameters, false, false);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobChartEarningsAnalysisResult}"/> to invoke 'GetJobChartEarningsAnalysisData'.
        /// </summary>
        public EntityQuery<GetJobChartEarningsAnalysisResult> GetJobChartEarningsAnalysisDataQuery(System.Nullable<int> jobId) {
            // jobId is nullable here, unlike most job-keyed queries in this class. A null is still
            // stored under the key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobChartEarningsAnalysisDataQuery", parameters);
            // Loads chart rows into a read-only set.
            return base.CreateQuery<GetJobChartEarningsAnalysisResult>("GetJobChartEarningsAnalysisData", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobChartMonthlyExpendituresDevelopmentResult}"/> to invoke 'GetJobChartMonthlyExpendituresDevelopment'.
        /// </summary>
        public EntityQuery<GetJobChartMonthlyExpendituresDevelopmentResult> GetJobChartMonthlyExpendituresDevelopmentQuery(System.Nullable<int> jobId) {
            // Nullable jobId, as in the other two chart queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobChartMonthlyExpendituresDevelopmentQuery", parameters);
            // Loads monthly chart rows into their own read-only set.
            return base.CreateQuery<GetJobChartMonthlyExpendituresDevelopmentResult>("GetJobChartMonthlyExpendituresDevelopment", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobChartTimeAllocationAndTimeEntryResult}"/> to invoke 'GetJobChartTimeAllocationAndTimeEntryData'.
        /// </summary>
        public EntityQuery<GetJobChartTimeAllocationAndTimeEntryResult> GetJobChartTimeAllocationAndTimeEntryDataQuery(System.Nullable<int> jobId) {
            // Nullable jobId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobChartTimeAllocationAndTimeEntryDataQuery", parameters);
            // Last of the three chart queries; each returns its own result type and set.
            return base.CreateQuery<GetJobChartTimeAllocationAndTimeEntryResult>("GetJobChartTimeAllocationAndTimeEntryData", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobExpendituresAfterInvoiceDateResult}"/> to invoke 'GetJobExpendituresAfterInvoiceDate'.
        /// </summary>
        public EntityQuery<JobExpendituresAfterInvoiceDateResult> GetJobExpendituresAfterInvoiceDateQuery(int invoiceId) {
            // Single key invoiceId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("GetJobExpendituresAfterInvoiceDateQuery", parameters);
            // Loads JobExpendituresAfterInvoiceDateResult rows into a read-only set.
            return base.CreateQuery<JobExpendituresAfterInvoiceDateResult>("GetJobExpendituresAfterInvoiceDate", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobFolder}"/> to invoke 'GetJobFolder'.
        /// </summary>
        public EntityQuery<JobFolder> GetJobFolderQuery() {
            // No arguments.
            this.ValidateMethod("GetJobFolderQuery", null);
            // The only query that loads JobFolder entities.
            return base.CreateQuery<JobFolder>("GetJobFolder", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobFolderSetupLower}"/> to invoke 'GetJobFolderSetupLowerGrid'.
        /// </summary>
        public EntityQuery<JobFolderSetupLower> GetJobFolderSetupLowerGridQuery(System.Nullable<int> custId, System.Nullable<int> compId, System.Nullable<int> departmentId) {
            // Three nullable keys: custId, compId and departmentId. Any of them may be null and is
            // still sent under its name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("compId", compId);
            parameters.Add("departmentId", departmentId);
            this.ValidateMethod("GetJobFolderSetupLowerGridQuery", parameters);
            // Loads the lower grid rows. The upper grid query below takes the identical arguments
            // but returns a different type.
            return base.CreateQuery<JobFolderSetupLower>("GetJobFolderSetupLowerGrid", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobFolderSetupUpper}"/> to invoke 'GetJobFolderSetupUpperGrid'.
        /// </summary>
        public EntityQuery<JobFolderSetupUpper> GetJobFolderSetupUpperGridQuery(System.Nullable<int> custId, System.Nullable<int> compId, System.Nullable<int> departmentId) {
            // Same three nullable keys as the lower grid query.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("compId", compId);
            parameters.Add("departmentId", departmentId);
            this.ValidateMethod("GetJobFolderSetupUpperGridQuery", parameters);
            // Loads JobFolderSetupUpper rows, kept apart from the lower grid set.
            return base.CreateQuery<JobFolderSetupUpper>("GetJobFolderSetupUpperGrid", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobNew}"/> to invoke 'GetJobNewByCurrentUser'.
        /// </summary>
        public EntityQuery<JobNew> GetJobNewByCurrentUserQuery() {
            // No arguments. Whatever selects the current user's rows is decided on the server,
            // since nothing about the user is sent from here.
            this.ValidateMethod("GetJobNewByCurrentUserQuery", null);
            // Results go into JobNews, which allows edits only.
            return base.CreateQuery<JobNew>("GetJobNewByCurrentUser", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobRetainer}"/> to invoke 'GetJobRetainer'.
        /// </summary>
        public EntityQuery<JobRetainer> GetJobRetainerQuery(int retainerId) {
            // Single key retainerId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("retainerId", retainerId);
            this.ValidateMethod("GetJobRetainerQuery", parameters);
            // Loads JobRetainer entities into a set that allows edits only.
            return base.CreateQuery<JobRetainer>("GetJobRetainer", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Job}"/> to invoke 'GetJobsByJobID'.
        /// </summary>
        public EntityQuery<Job> GetJobsByJobIDQuery(int jobId) {
            // Single key jobId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobsByJobIDQuery", parameters);
            // Not composable (last flag false), so callers load it as it is and cannot add
            // client-side operators. Results go into Jobs, which allows Add and Edit.
            return base.CreateQuery<Job>("GetJobsByJobID", parameters, false, false);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Pricelist}"/> to invoke 'GetPricelistsByCustomerId'.
        /// </summary>
        public EntityQuery<Pricelist> GetPricelistsByCustomerIdQuery(int customerId) {
            // Single key customerId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetPricelistsByCustomerIdQuery", parameters);
            // The only query returning Pricelist.
            return base.CreateQuery<Pricelist>("GetPricelistsByCustomerId", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{PrimaryDepartment}"/> to invoke 'GetPrimaryDepartmentOfJob'.
        /// </summary>
        public EntityQuery<PrimaryDepartment> GetPrimaryDepartmentOfJobQuery(int jobId) {
            // Single key jobId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetPrimaryDepartmentOfJobQuery", parameters);
            // Loads PrimaryDepartment entities into a read-only set.
            return base.CreateQuery<PrimaryDepartment>("GetPrimaryDepartmentOfJob", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobNewCustList}"/> to invoke 'GetCustomerListForNewJob'.
        /// </summary>
        public EntityQuery<JobNewCustList> GetCustomerListForNewJobQuery(int userId) {
            // Single int key userId. Unlike GetCompanyListNewJobQuery, this userId is not
            // nullable.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("GetCustomerListForNewJobQuery", parameters);
            // Returns JobNewCustList entities.
            return base.CreateQuery<JobNewCustList>("GetCustomerListForNewJob", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{EnumDescr}"/> to invoke 'GetEnumDescrForNewJob'.
        /// </summary>
        public EntityQuery<EnumDescr> GetEnumDescrForNewJobQuery() {
            // No arguments.
            this.ValidateMethod("GetEnumDescrForNewJobQuery", null);
            // The only query returning EnumDescr.
            return base.CreateQuery<EnumDescr>("GetEnumDescrForNewJob", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessProjekter}"/> to invoke 'GetProjectForNewJob'.
        /// </summary>
        public EntityQuery<RessProjekter> GetProjectForNewJobQuery(int uid) {
            // Single key uid, the same spelling CreateNewJob uses for its user argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uid", uid);
            this.ValidateMethod("GetProjectForNewJobQuery", parameters);
            // First of three queries that fill RessProjekters.
            return base.CreateQuery<RessProjekter>("GetProjectForNewJob", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to invoke 'GetProjectManager'.
        /// </summary>
        public EntityQuery<Ress> GetProjectManagerQuery() {
            // No arguments.
            this.ValidateMethod("GetProjectManagerQuery", null);
            // Returns Ress, the same type as GetAccountManagerQuery, so both share the Resses set.
            return base.CreateQuery<Ress>("GetProjectManager", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessProjekter}"/> to invoke 'GetRessProjekterByProjektIds'.
        /// </summary>
        public EntityQuery<RessProjekter> GetRessProjekterByProjektIdsQuery(int projektId) {
            // Single key projektId, although the operation name ends in the plural Ids.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("projektId", projektId);
            this.ValidateMethod("GetRessProjekterByProjektIdsQuery", parameters);
            // Second query that loads RessProjekter.
            return base.CreateQuery<RessProjekter>("GetRessProjekterByProjektIds", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessProjekter}"/> to invoke 'GetRessProjekters'.
        /// </summary>
        public EntityQuery<RessProjekter> GetRessProjektersQuery() {
            // No arguments.
            this.ValidateMethod("GetRessProjektersQuery", null);
            // Third query into RessProjekters. Loading it and the other two can leave entities
            // from all three in the one set.
            return base.CreateQuery<RessProjekter>("GetRessProjekters", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Job}"/> to invoke 'GetRetainerJobsWithSameCustomer'.
        /// </summary>
        public EntityQuery<Job> GetRetainerJobsWithSameCustomerQuery(int jobId) {
            // Single key jobId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetRetainerJobsWithSameCustomerQuery", parameters);
            // Returns Job entities into the same set as GetJobsByJobIDQuery, but this query stays
            // composable.
            return base.CreateQuery<Job>("GetRetainerJobsWithSameCustomer", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DebtorListCust}"/> to invoke 'GetSingleDebtor'.
        /// </summary>
        public EntityQuery<DebtorListCust> GetSingleDebtorQuery(int id) {
            // The key is the bare name id, matching BeginGetSingleDebtor.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("id", id);
            this.ValidateMethod("GetSingleDebtorQuery", parameters);
            // Not composable, like the other two queries built with a false last flag. The result
            // merges into DebtorListCusts alongside the list queries.
            return base.CreateQuery<DebtorListCust>("GetSingleDebtor", parameters, false, false);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysJobtype}"/> to invoke 'GetSysJobtypeList'.
        /// </summary>
        public EntityQuery<SysJobtype> GetSysJobtypeListQuery() {
            // No arguments.
            this.ValidateMethod("GetSysJobtypeListQuery", null);
            // Returns SysJobtype, shared with GetSysJobtypesQuery.
            return base.CreateQuery<SysJobtype>("GetSysJobtypeList", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysJobtype}"/> to invoke 'GetSysJobtypes'.
        /// </summary>
        public EntityQuery<SysJobtype> GetSysJobtypesQuery() {
            // No arguments.
            this.ValidateMethod("GetSysJobtypesQuery", null);
            // Second query into the SysJobtypes set.
            return base.CreateQuery<SysJobtype>("GetSysJobtypes", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysTeam}"/> to invoke 'GetTeamList'.
        /// </summary>
        public EntityQuery<SysTeam> GetTeamListQuery() {
            // No arguments.
            this.ValidateMethod("GetTeamListQuery", null);
            // The only query returning SysTeam, and the last query in this class.
            return base.CreateQuery<SysTeam>("GetTeamList", null, false, true);
        }
        
        /// <summary>
        /// Invokes 'AppJobList'.
        /// </summary>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<int>> AppJobList(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<int>>> callback, object userState) {
            // Invoke operations validate under their own name, which matches the server operation,
            // so the same string appears in both calls.
            this.ValidateMethod("AppJobList", null);
            // InvokeOperation<T> takes the operation name, the expected return type, the
            // parameters, hasSideEffects, the callback and the user state. Every invoke in this
            // class passes hasSideEffects true, which matches the contract giving these operations
            // no WebGet attribute. If the operation fails and the callback does not mark the error
            // as handled, the framework rethrows it.
            return base.InvokeOperation<System.Collections.Generic.IEnumerable<int>>("AppJobList", typeof(System.Collections.Generic.IEnumerable<int>), null, true, callback, userState);
        }
        
        /// <summary>
        /// Overload with no callback. The caller watches the returned operation's Completed event
        /// or polls its state instead.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<int>> AppJobList() {
            this.ValidateMethod("AppJobList", null);
            // This overload calls the non-generic InvokeOperation and casts the result. The cast
            // succeeds only if the object built for typeof(IEnumerable<int>) is an
            // InvokeOperation<IEnumerable<int>>, so the Type argument and the cast must always
            // name the same type.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<int>>)(base.InvokeOperation("AppJobList", typeof(System.Collections.Generic.IEnumerable<int>), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'CheckDebitFlg'.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> CheckDebitFlg(int jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState) {
            // Single key jobId. Validation and the operation name both use CheckDebitFlg.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("CheckDebitFlg", parameters);
            // The result is a bool carried by InvokeOperation<bool>. Its Value is meaningful only
            // once the operation has completed without error.
            return base.InvokeOperation<bool>("CheckDebitFlg", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of CheckDebitFlg.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> CheckDebitFlg(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("CheckDebitFlg", parameters);
            // Same cast pattern: typeof(bool) must match the InvokeOperation<bool> cast.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(base.InvokeOperation("CheckDebitFlg", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'ConvertTextBytesToUTF8'.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            // The byte array is stored as is under data. A null array is stored as a null value,
            // and whether the server accepts that is not decided here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Sends bytes and expects bytes back, typed as byte[] on both the Type argument and
            // the generic.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of ConvertTextBytesToUTF8.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Cast to InvokeOperation<byte[]> matches typeof(byte[]).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'ConvertTextBytesToUTF8String'.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Same data key as ConvertTextBytesToUTF8, but a different operation name and a string
            // result.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Returns the converted text as a string instead of bytes.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of ConvertTextBytesToUTF8String.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Cast type and typeof(string) agree.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'CountFinancePosting'.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CountFinancePosting(int jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // Single key jobId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("CountFinancePosting", parameters);
            // The server's answer arrives as an int in the operation's Value.
            return base.InvokeOperation<int>("CountFinancePosting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of CountFinancePosting.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> CountFinancePosting(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("CountFinancePosting", parameters);
            // Cast to InvokeOperation<int> matches typeof(int).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("CountFinancePosting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'createNewContactSP'.
        /// </summary>
        /// <param name="newContactName">The value for the 'newContactName' parameter.</param>
        /// <param name="custId">The value for the 'custId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> createNewContactSP(string newContactName, System.Nullable<int> custId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // The lower-case operation name createNewContactSP is used exactly as written in the
            // key, the validation name and the contract method. newContactName may be null, and
            // the nullable custId is stored even when null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("newContactName", newContactName);
            parameters.Add("custId", custId);
            this.ValidateMethod("createNewContactSP", parameters);
            // Returns an int.
            return base.InvokeOperation<int>("createNewContactSP", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of createNewContactSP.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> createNewContactSP(string newContactName, System.Nullable<int> custId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("newContactName", newContactName);
            parameters.Add("custId", custId);
            this.ValidateMethod("createNewContactSP", parameters);
            // Same cast pattern with typeof(int).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("createNewContactSP", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'CreateNewJob'.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter.</param>
        /// <param name="uid">The value for the 'uid' parameter.</param>
        /// <param name="jobname">The value for the 'jobname' parameter.</param>
        /// <param name="projectId">The value for the 'projectId' parameter.</param>
        /// <param name="jobStatusId">The value for the 'jobStatusId' parameter.</param>
        /// <param name="jobTypeId">The value for the 'jobTypeId' parameter.</param>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        /// <param name="comdepId">The value for the 'comdepId' parameter.</param>
        /// <param name="jobClosedate">The value for the 'jobClosedate' parameter.</param>
        /// <param name="teamId">The value for the 'teamId' parameter.</param>
        /// <param name="timeRegAllow">The value for the 'timeRegAllow' parameter.</param>
        /// <param name="jobfolder">The value for the 'jobfolder' parameter.</param>
        /// <param name="jobManEmpId">The value for the 'jobManEmpId' parameter.</param>
        /// <param name="accManEmpId">The value for the 'accManEmpId' parameter.</param>
        /// <param name="jobDescr">The value for the 'jobDescr' parameter.</param>
        /// <param name="addMatrFeeId">The value for the 'addMatrFeeId' parameter.</param>
        /// <param name="startdate">The value for the 'startdate' parameter.</param>
        /// <param name="createNewJobDetail">The value for the 'createNewJobDetail' parameter.</param>
        /// <param name="isChargeable">The value for the 'isChargeable' parameter.</param>
        /// <param name="debID">The value for the 'debID' parameter.</param>
        /// <param name="doNotcreateJobFolder">The value for the 'doNotcreateJobFolder' parameter.</param>
        /// <param name="pricelistID">The value for the 'pricelistID' parameter.</param>
        /// <param name="contactResId">The value for the 'contactResId' parameter.</param>
        /// <param name="salesManagerEmpId">The value for the 'salesManagerEmpId' parameter.</param>
        /// <param name="productionManagerEmpId">The value for the 'productionManagerEmpId' parameter.</param>
        /// <param name="retainerJob">The value for the 'retainerJob' parameter.</param>
        /// <param name="JobFolderIds">The value for the 'JobFolderIds' parameter.</param>
        /// <param name="deliveryId">The value for the 'deliveryId' parameter.</param>
        /// <param name="TicketCouponTypeId">The value for the 'TicketCouponTypeId' parameter.</param>
        /// <param name="CustOrderNo">The value for the 'CustOrderNo' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<JobCreateResult> CreateNewJob(System.Nullable<int> companyId, System.Nullable<int> uid, string jobname, System.Nullable<int> projectId, System.Nullable<int> jobStatusId, System.Nullable<int> jobTypeId, System.Nullable<int> jobId, System.Nullable<int> comdepId, System.Nullable<System.DateTime> jobClosedate, System.Nullable<int> teamId, System.Nullable<int> timeRegAllow, string jobfolder, System.Nullable<int> jobManEmpId, System.Nullable<int> accManEmpId, string jobDescr, System.Nullable<int> addMatrFeeId, System.Nullable<System.DateTime> startdate, System.Nullable<bool> createNewJobDetail, System.Nullable<bool> isChargeable, System.Nullable<int> debID, System.Nullable<bool> doNotcreateJobFolder, System.Nullable<int> pricelistID, System.Nullable<int> contactResId, System.Nullable<int> salesManagerEmpId, System.Nullable<int> productionManagerEmpId, System.Nullable<bool> retainerJob, System.Collections.Generic.IEnumerable<int> JobFolderIds, System.Nullable<int> deliveryId, System.Nullable<int> TicketCouponTypeId, string CustOrderNo, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<JobCreateResult>> callback, object userState) {
            // Thirty entries are added, one per parameter, each under the exact name on
            // BeginCreateNewJob, including the capitalised JobFolderIds, TicketCouponTypeId and
            // CustOrderNo. Nullable arguments left null are still added, so the dictionary always
            // holds all thirty keys.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("uid", uid);
            parameters.Add("jobname", jobname);
            parameters.Add("projectId", projectId);
            parameters.Add("jobStatusId", jobStatusId);
            parameters.Add("jobTypeId", jobTypeId);
            parameters.Add("jobId", jobId);
            parameters.Add("comdepId", comdepId);
            // jobClosedate and startdate below are nullable DateTime values, unlike the string
            // dates of the job list filter query.
            parameters.Add("jobClosedate", jobClosedate);
            parameters.Add("teamId", teamId);
            parameters.Add("timeRegAllow", timeRegAllow);
            parameters.Add("jobfolder", jobfolder);
            parameters.Add("jobManEmpId", jobManEmpId);
            parameters.Add("accManEmpId", accManEmpId);
            parameters.Add("jobDescr", jobDescr);
            parameters.Add("addMatrFeeId", addMatrFeeId);
            parameters.Add("startdate", startdate);
            parameters.Add("createNewJobDetail", createNewJobDetail);
            parameters.Add("isChargeable", isChargeable);
            parameters.Add("debID", debID);
            parameters.Add("doNotcreateJobFolder", doNotcreateJobFolder);
            parameters.Add("pricelistID", pricelistID);
            parameters.Add("contactResId", contactResId);
            parameters.Add("salesManagerEmpId", salesManagerEmpId);
            parameters.Add("productionManagerEmpId", productionManagerEmpId);
            parameters.Add("retainerJob", retainerJob);
            // JobFolderIds is a sequence of ints passed by reference. It is not copied or
            // enumerated on this side, so the caller should not change it before the request is
            // serialised.
            parameters.Add("JobFolderIds", JobFolderIds);
            parameters.Add("deliveryId", deliveryId);
            parameters.Add("TicketCouponTypeId", TicketCouponTypeId);
            parameters.Add("CustOrderNo", CustOrderNo);
            // Validation covers all thirty values at once after the dictionary is complete.
            this.ValidateMethod("CreateNewJob", parameters);
            // The result is a JobCreateResult object. Its members are not used in this class.
            return base.InvokeOperation<JobCreateResult>("CreateNewJob", typeof(JobCreateResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of CreateNewJob. It repeats all thirty Add lines, so adding or
        /// renaming a parameter means changing both overloads and BeginCreateNewJob in the
        /// contract.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<JobCreateResult> CreateNewJob(System.Nullable<int> companyId, System.Nullable<int> uid, string jobname, System.Nullable<int> projectId, System.Nullable<int> jobStatusId, System.Nullable<int> jobTypeId, System.Nullable<int> jobId, System.Nullable<int> comdepId, System.Nullable<System.DateTime> jobClosedate, System.Nullable<int> teamId, System.Nullable<int> timeRegAllow, string jobfolder, System.Nullable<int> jobManEmpId, System.Nullable<int> accManEmpId, string jobDescr, System.Nullable<int> addMatrFeeId, System.Nullable<System.DateTime> startdate, System.Nullable<bool> createNewJobDetail, System.Nullable<bool> isChargeable, System.Nullable<int> debID, System.Nullable<bool> doNotcreateJobFolder, System.Nullable<int> pricelistID, System.Nullable<int> contactResId, System.Nullable<int> salesManagerEmpId, System.Nullable<int> productionManagerEmpId, System.Nullable<bool> retainerJob, System.Collections.Generic.IEnumerable<int> JobFolderIds, System.Nullable<int> deliveryId, System.Nullable<int> TicketCouponTypeId, string CustOrderNo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("uid", uid);
            parameters.Add("jobname", jobname);
            parameters.Add("projectId", projectId);
            parameters.Add("jobStatusId", jobStatusId);
            parameters.Add("jobTypeId", jobTypeId);
            parameters.Add("jobId", jobId);
            parameters.Add("comdepId", comdepId);
            parameters.Add("jobClosedate", jobClosedate);
            parameters.Add("teamId", teamId);
            parameters.Add("timeRegAllow", timeRegAllow);
            parameters.Add("jobfolder", jobfolder);
            parameters.Add("jobManEmpId", jobManEmpId);
            parameters.Add("accManEmpId", accManEmpId);
            parameters.Add("jobDescr", jobDescr);
            parameters.Add("addMatrFeeId", addMatrFeeId);
            parameters.Add("startdate", startdate);
            parameters.Add("createNewJobDetail", createNewJobDetail);
            parameters.Add("isChargeable", isChargeable);
            parameters.Add("debID", debID);
            parameters.Add("doNotcreateJobFolder", doNotcreateJobFolder);
            parameters.Add("pricelistID", pricelistID);
            parameters.Add("contactResId", contactResId);
            parameters.Add("salesManagerEmpId", salesManagerEmpId);
            parameters.Add("productionManagerEmpId", productionManagerEmpId);
            parameters.Add("retainerJob", retainerJob);
            parameters.Add("JobFolderIds", JobFolderIds);
            parameters.Add("deliveryId", deliveryId);
            parameters.Add("TicketCouponTypeId", TicketCouponTypeId);
            parameters.Add("CustOrderNo", CustOrderNo);
            this.ValidateMethod("CreateNewJob", parameters);
            // Cast to InvokeOperation<JobCreateResult> matches typeof(JobCreateResult).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<JobCreateResult>)(base.InvokeOperation("CreateNewJob", typeof(JobCreateResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'GetAvailableJobNumber'.
        /// </summary>
        /// <param name="custId">The value for the 'custId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> GetAvailableJobNumber(int custId, int compId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // Keys custId and compId. Both are required ints here, unlike the nullable ids of the
            // job folder grid queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetAvailableJobNumber", parameters);
            // The result type is int?, so a completed operation may carry a null Value.
            return base.InvokeOperation<System.Nullable<int>>("GetAvailableJobNumber", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetAvailableJobNumber.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> GetAvailableJobNumber(int custId, int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetAvailableJobNumber", parameters);
            // Cast and Type argument both use Nullable<int>.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>)(base.InvokeOperation("GetAvailableJobNumber", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'GetBasicSetting'.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Keys nameOrNumber and throwException. The bool only travels to the server; this
            // client does not act on it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Returns the setting as a string.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetBasicSetting.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Same cast pattern with typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'GetCompanyIdFromJob'.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetCompanyIdFromJob(int jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // Single key jobId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetCompanyIdFromJob", parameters);
            // Returns a non-nullable int company id.
            return base.InvokeOperation<int>("GetCompanyIdFromJob", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetCompanyIdFromJob.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetCompanyIdFromJob(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetCompanyIdFromJob", parameters);
            // Cast matches typeof(int).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("GetCompanyIdFromJob", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'GetCompanySetting'.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Same nameOrNumber and throwException keys as GetBasicSetting, preceded by compId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Returns the company setting as a string.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetCompanySetting.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Cast matches typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'GetJobStatusId'.
        /// </summary>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<int>> GetJobStatusId(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<int>>> callback, object userState) {
            // No parameters, so null is validated and sent.
            this.ValidateMethod("GetJobStatusId", null);
            // Returns a sequence of ints, the same result type as AppJobList.
            return base.InvokeOperation<System.Collections.Generic.IEnumerable<int>>("GetJobStatusId", typeof(System.Collections.Generic.IEnumerable<int>), null, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetJobStatusId.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<int>> GetJobStatusId() {
            this.ValidateMethod("GetJobStatusId", null);
            // Cast matches typeof(IEnumerable<int>).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<int>>)(base.InvokeOperation("GetJobStatusId", typeof(System.Collections.Generic.IEnumerable<int>), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'GetMessageByID'.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Single key messageID, with a capital ID that must match the contract.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Returns the message as a string.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetMessageByID.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Cast matches typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'GetMessageByIDWithLcid'.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="lcid">The value for the 'lcid' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Adds lcid alongside messageID. Both are required ints.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Returns the message text for the given lcid as a string.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetMessageByIDWithLcid.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Cast matches typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'GetNewJobNameSuggestion'.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter.</param>
        /// <param name="customerId">The value for the 'customerId' parameter.</param>
        /// <param name="jobTypeId">The value for the 'jobTypeId' parameter.</param>
        /// <param name="projectManagerId">The value for the 'projectManagerId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetNewJobNameSuggestion(System.Nullable<int> companyId, System.Nullable<int> customerId, System.Nullable<int> jobTypeId, System.Nullable<int> projectManagerId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Four nullable keys. A null for any of them is still sent under its name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("customerId", customerId);
            parameters.Add("jobTypeId", jobTypeId);
            parameters.Add("projectManagerId", projectManagerId);
            this.ValidateMethod("GetNewJobNameSuggestion", parameters);
            // Returns the suggested name as a string.
            return base.InvokeOperation<string>("GetNewJobNameSuggestion", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetNewJobNameSuggestion.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetNewJobNameSuggestion(System.Nullable<int> companyId, System.Nullable<int> customerId, System.Nullable<int> jobTypeId, System.Nullable<int> projectManagerId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("customerId", customerId);
            parameters.Add("jobTypeId", jobTypeId);
            parameters.Add("projectManagerId", projectManagerId);
            this.ValidateMethod("GetNewJobNameSuggestion", parameters);
            // Cast matches typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetNewJobNameSuggestion", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'GetNewJobNumberRangeSP'.
        /// </summary>
        /// <param name="custId">The value for the 'custId' parameter.</param>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int[]> GetNewJobNumberRangeSP(int custId, int compId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int[]>> callback, object userState) {
            // Same custId and compId keys as GetAvailableJobNumber.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetNewJobNumberRangeSP", parameters);
            // Returns an int array rather than a single number. How many elements it holds is
            // decided by the server.
            return base.InvokeOperation<int[]>("GetNewJobNumberRangeSP", typeof(int[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetNewJobNumberRangeSP.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int[]> GetNewJobNumberRangeSP(int custId, int compId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetNewJobNumberRangeSP", parameters);
            // Cast matches typeof(int[]).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int[]>)(base.InvokeOperation("GetNewJobNumberRangeSP", typeof(int[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'GetResourceSetting'.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter.</param>
        /// <param name="settingId">The value for the 'settingId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Keys resourceId and settingId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Returns the resource setting as a string.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetResourceSetting.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Cast matches typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'JobDuplicate'.
        /// </summary>
        /// <param name="originalJobId">The value for the 'originalJobId' parameter.</param>
        /// <param name="newJobName">The value for the 'newJobName' parameter.</param>
        /// <param name="isBillable">The value for the 'isBillable' parameter.</param>
        /// <param name="copyDetail">The value for the 'copyDetail' parameter.</param>
        /// <param name="copySchedule">The value for the 'copySchedule' parameter.</param>
        /// <param name="copyPrice">The value for the 'copyPrice' parameter.</param>
        /// <param name="copyInvoice">The value for the 'copyInvoice' parameter.</param>
        /// <param name="copyPurchaseOrder">The value for the 'copyPurchaseOrder' parameter.</param>
        /// <param name="createJobNumSequence">The value for the 'createJobNumSequence' parameter.</param>
        /// <param name="sequenceStart">The value for the 'sequenceStart' parameter.</param>
        /// <param name="sequenceEnd">The value for the 'sequenceEnd' parameter.</param>
        /// <param name="setCopyMark">The value for the 'setCopyMark' parameter.</param>
        /// <param name="jobUpdateHourCostAndSaleOnInvoiceAndPrice">The value for the 'jobUpdateHourCostAndSaleOnInvoiceAndPrice' parameter.</param>
        /// <param name="CopyTaskRes">The value for the 'CopyTaskRes' parameter.</param>
        /// <param name="CopyResHrs">The value for the 'CopyResHrs' parameter.</param>
        /// <param name="ActivatePlan">The value for the 'ActivatePlan' parameter.</param>
        /// <param name="NewDate">The value for the 'NewDate' parameter.</param>
        /// <param name="copyJobFolders">The value for the 'copyJobFolders' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<JobDuplicateResult> JobDuplicate(int originalJobId, string newJobName, System.Nullable<bool> isBillable, System.Nullable<bool> copyDetail, System.Nullable<bool> copySchedule, System.Nullable<bool> copyPrice, System.Nullable<bool> copyInvoice, System.Nullable<bool> copyPurchaseOrder, System.Nullable<bool> createJobNumSequence, System.Nullable<int> sequenceStart, System.Nullable<int> sequenceEnd, System.Nullable<bool> setCopyMark, System.Nullable<bool> jobUpdateHourCostAndSaleOnInvoiceAndPrice, System.Nullable<bool> CopyTaskRes, System.Nullable<bool> CopyResHrs, System.Nullable<bool> ActivatePlan, System.Nullable<System.DateTime> NewDate, System.Nullable<bool> copyJobFolders, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<JobDuplicateResult>> callback, object userState) {
            // Eighteen keys. Only originalJobId is a required int; the rest are strings or
            // nullables that are still added when null. CopyTaskRes, CopyResHrs, ActivatePlan and
            // NewDate are capitalised and must be spelled exactly as on BeginJobDuplicate.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("originalJobId", originalJobId);
            parameters.Add("newJobName", newJobName);
            parameters.Add("isBillable", isBillable);
            parameters.Add("copyDetail", copyDetail);
            parameters.Add("copySchedule", copySchedule);
            parameters.Add("copyPrice", copyPrice);
            parameters.Add("copyInvoice", copyInvoice);
            parameters.Add("copyPurchaseOrder", copyPurchaseOrder);
            parameters.Add("createJobNumSequence", createJobNumSequence);
            // sequenceStart and sequenceEnd are passed through unchecked. Nothing on this side
            // compares them or ties them to createJobNumSequence.
            parameters.Add("sequenceStart", sequenceStart);
            parameters.Add("sequenceEnd", sequenceEnd);
            parameters.Add("setCopyMark", setCopyMark);
            parameters.Add("jobUpdateHourCostAndSaleOnInvoiceAndPrice", jobUpdateHourCostAndSaleOnInvoiceAndPrice);
            parameters.Add("CopyTaskRes", CopyTaskRes);
            parameters.Add("CopyResHrs", CopyResHrs);
            parameters.Add("ActivatePlan", ActivatePlan);
            parameters.Add("NewDate", NewDate);
            parameters.Add("copyJobFolders", copyJobFolders);
            // Validation sees all eighteen values once the dictionary is complete.
            this.ValidateMethod("JobDuplicate", parameters);
            // The result is a JobDuplicateResult object. Its members are not read in this class.
            return base.InvokeOperation<JobDuplicateResult>("JobDuplicate", typeof(JobDuplicateResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of JobDuplicate, with the same eighteen Add lines that must stay
        /// in step with the overload above and the contract.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<JobDuplicateResult> JobDuplicate(int originalJobId, string newJobName, System.Nullable<bool> isBillable, System.Nullable<bool> copyDetail, System.Nullable<bool> copySchedule, System.Nullable<bool> copyPrice, System.Nullable<bool> copyInvoice, System.Nullable<bool> copyPurchaseOrder, System.Nullable<bool> createJobNumSequence, System.Nullable<int> sequenceStart, System.Nullable<int> sequenceEnd, System.Nullable<bool> setCopyMark, System.Nullable<bool> jobUpdateHourCostAndSaleOnInvoiceAndPrice, System.Nullable<bool> CopyTaskRes, System.Nullable<bool> CopyResHrs, System.Nullable<bool> ActivatePlan, System.Nullable<System.DateTime> NewDate, System.Nullable<bool> copyJobFolders) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("originalJobId", originalJobId);
            parameters.Add("newJobName", newJobName);
            parameters.Add("isBillable", isBillable);
            parameters.Add("copyDetail", copyDetail);
            parameters.Add("copySchedule", copySchedule);
            parameters.Add("copyPrice", copyPrice);
            parameters.Add("copyInvoice", copyInvoice);
            parameters.Add("copyPurchaseOrder", copyPurchaseOrder);
            parameters.Add("createJobNumSequence", createJobNumSequence);
            parameters.Add("sequenceStart", sequenceStart);
            parameters.Add("sequenceEnd", sequenceEnd);
            parameters.Add("setCopyMark", setCopyMark);
            parameters.Add("jobUpdateHourCostAndSaleOnInvoiceAndPrice", jobUpdateHourCostAndSaleOnInvoiceAndPrice);
            parameters.Add("CopyTaskRes", CopyTaskRes);
            parameters.Add("CopyResHrs", CopyResHrs);
            parameters.Add("ActivatePlan", ActivatePlan);
            parameters.Add("NewDate", NewDate);
            parameters.Add("copyJobFolders", copyJobFolders);
            this.ValidateMethod("JobDuplicate", parameters);
            // Cast matches typeof(JobDuplicateResult).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<JobDuplicateResult>)(base.InvokeOperation("JobDuplicate", typeof(JobDuplicateResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'JobExist'.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> JobExist(int jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState) {
            // Single key jobId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobExist", parameters);
            // Returns a bool.
            return base.InvokeOperation<bool>("JobExist", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of JobExist.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> JobExist(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobExist", parameters);
            // Cast matches typeof(bool).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(base.InvokeOperation("JobExist", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'JobIsRetainerJob'.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> JobIsRetainerJob(int jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState) {
            // Single key jobId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobIsRetainerJob", parameters);
            // Returns a bool.
            return base.InvokeOperation<bool>("JobIsRetainerJob", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of JobIsRetainerJob.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> JobIsRetainerJob(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobIsRetainerJob", parameters);
            // Cast matches typeof(bool).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(base.InvokeOperation("JobIsRetainerJob", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'JobManDuplicateLockNumSerie'.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        /// <param name="fromNum">The value for the 'fromNum' parameter.</param>
        /// <param name="toNum">The value for the 'toNum' parameter.</param>
        /// <param name="jobnamePrefix">The value for the 'jobnamePrefix' parameter.</param>
        /// <param name="suffixName">The value for the 'suffixName' parameter.</param>
        /// <param name="suffixNum">The value for the 'suffixNum' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobManDuplicateLockNumSerie(int jobId, int fromNum, int toNum, string jobnamePrefix, string suffixName, int suffixNum, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // Six keys: three ints for the job and number range, two name strings and a suffix
            // number. fromNum and toNum are not compared here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("fromNum", fromNum);
            parameters.Add("toNum", toNum);
            parameters.Add("jobnamePrefix", jobnamePrefix);
            parameters.Add("suffixName", suffixName);
            parameters.Add("suffixNum", suffixNum);
            this.ValidateMethod("JobManDuplicateLockNumSerie", parameters);
            // The server returns nothing, so typeof(void) is passed and the non-generic
            // InvokeOperation is returned. The caller learns only whether the call completed or
            // failed.
            return base.InvokeOperation("JobManDuplicateLockNumSerie", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of JobManDuplicateLockNumSerie.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobManDuplicateLockNumSerie(int jobId, int fromNum, int toNum, string jobnamePrefix, string suffixName, int suffixNum) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("fromNum", fromNum);
            parameters.Add("toNum", toNum);
            parameters.Add("jobnamePrefix", jobnamePrefix);
            parameters.Add("suffixName", suffixName);
            parameters.Add("suffixNum", suffixNum);
            this.ValidateMethod("JobManDuplicateLockNumSerie", parameters);
            // No cast is needed because the return type is already the non-generic
            // InvokeOperation.
            return base.InvokeOperation("JobManDuplicateLockNumSerie", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes 'JobRetainerApprove'.
        /// </summary>
        /// <param name="retainerId">The value for the 'retainerId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobRetainerApprove(int retainerId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // Single key retainerId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("retainerId", retainerId);
            this.ValidateMethod("JobRetainerApprove", parameters);
            // Void operation: only completion or error come back.
            return base.InvokeOperation("JobRetainerApprove", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of JobRetainerApprove.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobRetainerApprove(int retainerId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("retainerId", retainerId);
            this.ValidateMethod("JobRetainerApprove", parameters);
            // Returned without a cast, as for every void operation here.
            return base.InvokeOperation("JobRetainerApprove", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes 'JobRetainerCreate'.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        /// <param name="createDate">The value for the 'createDate' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> JobRetainerCreate(int jobId, System.Nullable<System.DateTime> createDate, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // jobId is required and createDate is nullable; a null date is still added under its
            // key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("createDate", createDate);
            this.ValidateMethod("JobRetainerCreate", parameters);
            // Returns int?, so the completed Value can be null.
            return base.InvokeOperation<System.Nullable<int>>("JobRetainerCreate", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of JobRetainerCreate.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> JobRetainerCreate(int jobId, System.Nullable<System.DateTime> createDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("createDate", createDate);
            this.ValidateMethod("JobRetainerCreate", parameters);
            // Cast matches typeof(Nullable<int>).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>)(base.InvokeOperation("JobRetainerCreate", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes 'JobRetainerDelete'.
        /// </summary>
        /// <param name="retainerId">The value for the 'retainerId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobRetainerDelete(int retainerId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // Single key retainerId, as in JobRetainerApprove.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("retainerId", retainerId);
            this.ValidateMethod("JobRetainerDelete", parameters);
            // Void operation. Deletion goes through this call because the JobRetainers set itself
            // does not allow removal.
            return base.InvokeOperation("JobRetainerDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of JobRetainerDelete.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation JobRetainerDelete(int retainerId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("retainerId", retainerId);
            this.ValidateMethod("JobRetainerDelete", parameters);
            // Returned without a cast.
            return base.InvokeOperation("JobRetainerDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes 'UpdateDirtyJobs'.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation UpdateDirtyJobs(System.Nullable<int> jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // jobId is nullable, and a null is still added under its key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("UpdateDirtyJobs", parameters);
            // Void operation.
            return base.InvokeOperation("UpdateDirtyJobs", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of UpdateDirtyJobs.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation UpdateDirtyJobs(System.Nullable<int> jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("UpdateDirtyJobs", parameters);
            // Returned without a cast.
            return base.InvokeOperation("UpdateDirtyJobs", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes 'UpdateRessProjekter'.
        /// </summary>
        /// <param name="currentRessProjekter">The value for the 'currentRessProjekter' parameter.</param>
        /// <param name="callback">An optional callback to invoke when the operation has completed. The callback executes on the UI thread.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/>.</param>
        /// <returns>An operation representing the invocation operation being performed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation UpdateRessProjekter(RessProjekter currentRessProjekter, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // The argument is a whole RessProjekter entity, not an id. It is put in the dictionary
            // as given, and this method does not check whether it sits in the RessProjekters set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("currentRessProjekter", currentRessProjekter);
            this.ValidateMethod("UpdateRessProjekter", parameters);
            // Void operation. This is the only way in this class to change an existing
            // RessProjekter, since its entity set allows only Add.
            return base.InvokeOperation("UpdateRessProjekter", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of UpdateRessProjekter.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation UpdateRessProjekter(RessProjekter currentRessProjekter) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("currentRessProjekter", currentRessProjekter);
            this.ValidateMethod("UpdateRessProjekter", parameters);
            // Returned without a cast.
            return base.InvokeOperation("UpdateRessProjekter", typeof(void), parameters, true, null, null);
        }
        #endregion

        /// <summary>
        /// The base class calls this to obtain the container that all entity set properties and
        /// loaded queries use. Returning a fresh JobBookDomainContextEntityContainer means each
        /// context instance has its own sets and its own cached entities.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new JobBookDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Holds the entity sets of the <see cref="JobBookDomainContext"/> and the operations each set allows.
        /// </summary>
        internal sealed class JobBookDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers one entity set per type used by the properties above, forty in all, each
            /// with the operations the client may perform. Types left out of this list make
            /// GetEntitySet fail. The flag given to each type limits what can be added, edited or
            /// removed before SubmitChanges.
            /// </summary>
            public JobBookDomainContextEntityContainer() {
                // EntitySetOperations.None makes the set read-only, and most types here use it.
                this.CreateEntitySet<ApplicationJobListStandard>(EntitySetOperations.None);
                this.CreateEntitySet<Company>(EntitySetOperations.None);
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                // CustomCode and CustomCodeReference are the only two sets opened with
                // EntitySetOperations.All.
                this.CreateEntitySet<CustomCode>(EntitySetOperations.All);
                this.CreateEntitySet<CustomCodeReference>(EntitySetOperations.All);
                // Add and Edit combine as flags. Remove is left out, so entities can be created
                // and changed but not deleted through the set.
                this.CreateEntitySet<CustomCodeType>((EntitySetOperations.Add | EntitySetOperations.Edit));
                this.CreateEntitySet<CustomerContact>(EntitySetOperations.None);
                this.CreateEntitySet<CustomerProduct>(EntitySetOperations.None);
                // Edit alone permits changes to loaded entities but neither adding nor removing
                // them.
                this.CreateEntitySet<DashboardJobPricePlanExpenceStatus>(EntitySetOperations.Edit);
                this.CreateEntitySet<Debtor>(EntitySetOperations.None);
                this.CreateEntitySet<DebtorList>(EntitySetOperations.None);
                this.CreateEntitySet<DebtorListCust>(EntitySetOperations.None);
                this.CreateEntitySet<DebtorListCust1>(EntitySetOperations.None);
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
                this.CreateEntitySet<EmpArpAccountView>(EntitySetOperations.None);
                this.CreateEntitySet<EmpListBasic>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobChartEarningsAnalysisResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobChartMonthlyExpendituresDevelopmentResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobChartTimeAllocationAndTimeEntryResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobInvoiceAllDebtorListResult>(EntitySetOperations.None);
                this.CreateEntitySet<IncludeCopyJob>(EntitySetOperations.None);
                // Job allows Add and Edit, the same combination as CustomCodeType.
                this.CreateEntitySet<Job>((EntitySetOperations.Add | EntitySetOperations.Edit));
                this.CreateEntitySet<JobExpendituresAfterInvoiceDateResult>(EntitySetOperations.None);
                this.CreateEntitySet<JobFolder>(EntitySetOperations.None);
                this.CreateEntitySet<JobFolderSetupLower>(EntitySetOperations.None);
                this.CreateEntitySet<JobFolderSetupUpper>(EntitySetOperations.None);
                // JobNew and JobRetainer on the next line are both edit-only.
                this.CreateEntitySet<JobNew>(EntitySetOperations.Edit);
                this.CreateEntitySet<JobRetainer>(EntitySetOperations.Edit);
                this.CreateEntitySet<NewJobCustomerList>(EntitySetOperations.None);
                this.CreateEntitySet<Pricelist>(EntitySetOperations.None);
                this.CreateEntitySet<PrimaryDepartment>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<RessContact>(EntitySetOperations.None);
                this.CreateEntitySet<EnumDescr>(EntitySetOperations.None);
                this.CreateEntitySet<JobNewCustList>(EntitySetOperations.None);
                // RessProjekter is the only set opened with Add alone.
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.Add);
                this.CreateEntitySet<RessSelAfd>(EntitySetOperations.None);
                this.CreateEntitySet<SysJobtype>(EntitySetOperations.None);
                this.CreateEntitySet<SysTeam>(EntitySetOperations.None);
                // wbMatResult closes the list. The order of registration does not link to the
                // order of the properties above.
                this.CreateEntitySet<wbMatResult>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contains the operation contracts implemented by the JobBookDomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobBookDomainServiceContract {
            
            /// <summary>
            /// AsyncPattern=true pairs each Begin method with the End method of the same name. The
            /// Action and ReplyAction strings give the message names for request and reply. Invoke
            /// operations like this one carry no WebGet attribute, so they are not sent as GET.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/AppJobList", ReplyAction="http://tempuri.org/JobBookDomainService/AppJobListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/AppJobListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAppJobList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End methods return the operation's plain result; here a sequence of ints.
            /// </summary>
            System.Collections.Generic.IEnumerable<int> EndAppJobList(System.IAsyncResult result);
            
            /// <summary>
            /// The FaultContract on each operation names DomainServiceFault, so a server-side
            /// failure arrives as that fault type.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/CheckDebitFlg", ReplyAction="http://tempuri.org/JobBookDomainService/CheckDebitFlgResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/CheckDebitFlgDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckDebitFlg(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the bool result once the call ends.
            /// </summary>
            bool EndCheckDebitFlg(System.IAsyncResult result);
            
            /// <summary>
            /// Begin methods take the same parameters, by the same names, as the keys the invoke
            /// wrappers above put in their dictionaries, followed by the async callback and state.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobBookDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the converted bytes.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The fault Action here is split across two string literals joined with +. They form
            /// one constant string, so the split has no effect on the value.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobBookDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the converted string.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract with a single jobId parameter.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/CountFinancePosting", ReplyAction="http://tempuri.org/JobBookDomainService/CountFinancePostingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/CountFinancePostingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCountFinancePosting(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int result.
            /// </summary>
            int EndCountFinancePosting(System.IAsyncResult result);
            
            /// <summary>
            /// Begin and End names carry the operation's lower-case first letter exactly, matching
            /// the name used by the createNewContactSP wrappers.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/createNewContactSP", ReplyAction="http://tempuri.org/JobBookDomainService/createNewContactSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/createNewContactSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegincreateNewContactSP(string newContactName, System.Nullable<int> custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int result.
            /// </summary>
            int EndcreateNewContactSP(System.IAsyncResult result);
            
            /// <summary>
            /// The thirty parameters appear in the same order and spelling as the CreateNewJob
            /// wrappers, ahead of the async callback and state.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/CreateNewJob", ReplyAction="http://tempuri.org/JobBookDomainService/CreateNewJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/CreateNewJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateNewJob(System.Nullable<int> companyId, System.Nullable<int> uid, string jobname, System.Nullable<int> projectId, System.Nullable<int> jobStatusId, System.Nullable<int> jobTypeId, System.Nullable<int> jobId, System.Nullable<int> comdepId, System.Nullable<System.DateTime> jobClosedate, System.Nullable<int> teamId, System.Nullable<int> timeRegAllow, string jobfolder, System.Nullable<int> jobManEmpId, System.Nullable<int> accManEmpId, string jobDescr, System.Nullable<int> addMatrFeeId, System.Nullable<System.DateTime> startdate, System.Nullable<bool> createNewJobDetail, System.Nullable<bool> isChargeable, System.Nullable<int> debID, System.Nullable<bool> doNotcreateJobFolder, System.Nullable<int> pricelistID, System.Nullable<int> contactResId, System.Nullable<int> salesManagerEmpId, System.Nullable<int> productionManagerEmpId, System.Nullable<bool> retainerJob, System.Collections.Generic.IEnumerable<int> JobFolderIds, System.Nullable<int> deliveryId, System.Nullable<int> TicketCouponTypeId, string CustOrderNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the JobCreateResult.
            /// </summary>
            JobCreateResult EndCreateNewJob(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet marks this query operation as reachable by GET, which matches the
            /// hasSideEffects=false flag the query wrappers pass.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetAccountManager", ReplyAction="http://tempuri.org/JobBookDomainService/GetAccountManagerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetAccountManagerDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccountManager(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query End methods return a QueryResult of the entity type rather than a bare list.
            /// Its entities are what get loaded into the matching set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetAccountManager(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query contract with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetAdministrationFee", ReplyAction="http://tempuri.org/JobBookDomainService/GetAdministrationFeeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetAdministrationFeeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAdministrationFee(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of wbMatResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<wbMatResult> EndGetAdministrationFee(System.IAsyncResult result);
            
            /// <summary>
            /// Query contract with a single invoiceId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetAllDebtorListFunction", ReplyAction="http://tempuri.org/JobBookDomainService/GetAllDebtorListFunctionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetAllDebtorListFunctionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllDebtorListFunction(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of GetJobInvoiceAllDebtorListResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobInvoiceAllDebtorListResult> EndGetAllDebtorListFunction(System.IAsyncResult result);
            
            /// <summary>
            /// The nine filter parameters match the dictionary keys in
            /// GetApplicationJobListStandardsByFilterQuery one for one. The fault Action is again
            /// built from two joined literals.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetApplicationJobListStandardsByFilter", ReplyAction="http://tempuri.org/JobBookDomainService/GetApplicationJobListStandardsByFilterResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetApplicationJobListStandardsByFilterDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetApplicationJobListStandardsByFilter(int userId, int jobStatusBitMask, System.Nullable<int> filterType, System.Nullable<int> filterId, System.Nullable<int> jobResponsibleId, string jobNameContain, string startdate, string endDate, System.Nullable<int> companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of ApplicationJobListStandard.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ApplicationJobListStandard> EndGetApplicationJobListStandardsByFilter(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract without WebGet, taking custId and compId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetAvailableJobNumber", ReplyAction="http://tempuri.org/JobBookDomainService/GetAvailableJobNumberResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetAvailableJobNumberDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAvailableJobNumber(int custId, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns int?.
            /// </summary>
            System.Nullable<int> EndGetAvailableJobNumber(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract for nameOrNumber and throwException.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobBookDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting string.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCompanies", ReplyAction="http://tempuri.org/JobBookDomainService/GetCompaniesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCompaniesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Company.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Company> EndGetCompanies(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCompaniesActivated", ReplyAction="http://tempuri.org/JobBookDomainService/GetCompaniesActivatedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCompaniesActivatedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompaniesActivated(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Company, the same type as the two neighbouring company
            /// queries.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Company> EndGetCompaniesActivated(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract taking jobId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCompanyIdFromJob", ReplyAction="http://tempuri.org/JobBookDomainService/GetCompanyIdFromJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCompanyIdFromJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyIdFromJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int company id.
            /// </summary>
            int EndGetCompanyIdFromJob(System.IAsyncResult result);
            
            /// <summary>
            /// Query contract whose userId parameter is nullable, as in its wrapper.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCompanyListNewJob", ReplyAction="http://tempuri.org/JobBookDomainService/GetCompanyListNewJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCompanyListNewJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyListNewJob(System.Nullable<int> userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Company.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Company> EndGetCompanyListNewJob(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract with compId, nameOrNumber and throwException.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobBookDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting string.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCustList", ReplyAction="http://tempuri.org/JobBookDomainService/GetCustListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCustListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Cust.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCustList(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking referenceType and referenceId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCustomCode", ReplyAction="http://tempuri.org/JobBookDomainService/GetCustomCodeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCustomCodeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomCode(int referenceType, int referenceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of CustomCode.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CustomCode> EndGetCustomCode(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking referenceType and customCodeTypeId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCustomCodeReference", ReplyAction="http://tempuri.org/JobBookDomainService/GetCustomCodeReferenceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCustomCodeReferenceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomCodeReference(int referenceType, int customCodeTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of CustomCodeReference.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CustomCodeReference> EndGetCustomCodeReference(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking referenceType.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCustomCodeType", ReplyAction="http://tempuri.org/JobBookDomainService/GetCustomCodeTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCustomCodeTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomCodeType(int referenceType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of CustomCodeType.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CustomCodeType> EndGetCustomCodeType(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking jobId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCustomerContact", ReplyAction="http://tempuri.org/JobBookDomainService/GetCustomerContactResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCustomerContactDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerContact(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of CustomerContact.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CustomerContact> EndGetCustomerContact(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking parentResId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCustomerContactList", ReplyAction="http://tempuri.org/JobBookDomainService/GetCustomerContactListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCustomerContactListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerContactList(int parentResId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of RessContact, despite the CustomerContact wording in the
            /// name.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RessContact> EndGetCustomerContactList(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking jobId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCustomerProduct", ReplyAction="http://tempuri.org/JobBookDomainService/GetCustomerProductResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCustomerProductDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerProduct(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of CustomerProduct.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CustomerProduct> EndGetCustomerProduct(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking compId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCustomersForNewJob", ReplyAction="http://tempuri.org/JobBookDomainService/GetCustomersForNewJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCustomersForNewJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomersForNewJob(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of NewJobCustomerList.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<NewJobCustomerList> EndGetCustomersForNewJob(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet; its fault Action is split over two literals.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetDashboardJobPricePlanExpenceStatus", ReplyAction="http://tempuri.org/JobBookDomainService/GetDashboardJobPricePlanExpenceStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetDashboardJobPricePlanExpenceStatusDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDashboardJobPricePlanExpenceStatus(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of DashboardJobPricePlanExpenceStatus.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DashboardJobPricePlanExpenceStatus> EndGetDashboardJobPricePlanExpenceStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking invoiceId and showBlocked.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetDebtorListByInvoiceId", ReplyAction="http://tempuri.org/JobBookDomainService/GetDebtorListByInvoiceIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetDebtorListByInvoiceIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorListByInvoiceId(int invoiceId, bool showBlocked, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of DebtorListCust.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorListCust> EndGetDebtorListByInvoiceId(System.IAsyncResult result);
            
            /// <summary>
            /// Same parameters as the previous query, under a different operation name.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetDebtorListByInvoiceIdWithDeliveryDebtor", ReplyAction="http://tempuri.org/JobBookDomainService/GetDebtorListByInvoiceIdWithDeliveryDebtorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetDebtorListByInvoiceIdWithDeliveryDebtorDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorListByInvoiceIdWithDeliveryDebtor(int invoiceId, bool showBlocked, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of DebtorListCust1.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorListCust1> EndGetDebtorListByInvoiceIdWithDeliveryDebtor(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking jobId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetDebtorListCustOfJob", ReplyAction="http://tempuri.org/JobBookDomainService/GetDebtorListCustOfJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetDebtorListCustOfJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorListCustOfJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Debtor.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Debtor> EndGetDebtorListCustOfJob(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetDebtorListCusts", ReplyAction="http://tempuri.org/JobBookDomainService/GetDebtorListCustsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetDebtorListCustsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorListCusts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of DebtorListCust.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorListCust> EndGetDebtorListCusts(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking companyId and customerId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetDebtorListCustsByCompanyIdAndCustomerId", ReplyAction="http://tempuri.org/JobBookDomainService/GetDebtorListCustsByCompanyIdAndCustomerIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetDebtorListCustsByCompanyIdAndCustomerIdDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorListCustsByCompanyIdAndCustomerId(int companyId, int customerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of DebtorListCust.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorListCust> EndGetDebtorListCustsByCompanyIdAndCustomerId(System.IAsyncResult result);
            
            /// <summary>
            /// Same companyId and customerId parameters; the WithFilter variant adds no further
            /// argument.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetDebtorListCustsByCompanyIdAndCustomerIdWithFilter", ReplyAction="http://tempuri.org/JobBookDomainService/GetDebtorListCustsByCompanyIdAndCustomerIdWithFilterResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetDebtorListCustsByCompanyIdAndCustomerIdWithFilterDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorListCustsByCompanyIdAndCustomerIdWithFilter(int companyId, int customerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of DebtorListCust1.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorListCust1> EndGetDebtorListCustsByCompanyIdAndCustomerIdWithFilter(System.IAsyncResult result);
            
            /// <summary>
            /// Same two parameters for the WithOutFilter variant.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetDebtorListCustsByCompanyIdAndCustomerIdWithOutFilter", ReplyAction="http://tempuri.org/JobBookDomainService/GetDebtorListCustsByCompanyIdAndCustomerIdWithOutFilterResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetDebtorListCustsByCompanyIdAndCustomerIdWithOutFilt" +
                "erDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorListCustsByCompanyIdAndCustomerIdWithOutFilter(int companyId, int customerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of DebtorListCust.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorListCust> EndGetDebtorListCustsByCompanyIdAndCustomerIdWithOutFilter(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetDebtorLists", ReplyAction="http://tempuri.org/JobBookDomainService/GetDebtorListsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetDebtorListsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorLists(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of DebtorList.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorList> EndGetDebtorLists(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking compId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetDepartmentList", ReplyAction="http://tempuri.org/JobBookDomainService/GetDepartmentListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetDepartmentListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDepartmentList(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of RessSelAfd.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RessSelAfd> EndGetDepartmentList(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetEmpArpAccountViews", ReplyAction="http://tempuri.org/JobBookDomainService/GetEmpArpAccountViewsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetEmpArpAccountViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpArpAccountViews(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of EmpArpAccountView.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpArpAccountView> EndGetEmpArpAccountViews(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetEmpListBasics", ReplyAction="http://tempuri.org/JobBookDomainService/GetEmpListBasicsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetEmpListBasicsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpListBasics(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of EmpListBasic.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpListBasic> EndGetEmpListBasics(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetEmpResps", ReplyAction="http://tempuri.org/JobBookDomainService/GetEmpRespsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetEmpRespsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpResps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Emp.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetEmpResps(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetEmps", ReplyAction="http://tempuri.org/JobBookDomainService/GetEmpsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetEmpsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Emp, the same type as GetEmpResps.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetEmps(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking jobId. The contract looks the same as for composable queries; the
            /// non-composable setting exists only in the client wrapper.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetIncludeCopyJob", ReplyAction="http://tempuri.org/JobBookDomainService/GetIncludeCopyJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetIncludeCopyJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetIncludeCopyJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of IncludeCopyJob.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<IncludeCopyJob> EndGetIncludeCopyJob(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking a nullable jobId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetJobChartEarningsAnalysisData", ReplyAction="http://tempuri.org/JobBookDomainService/GetJobChartEarningsAnalysisDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetJobChartEarningsAnalysisDataDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobChartEarningsAnalysisData(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of GetJobChartEarningsAnalysisResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobChartEarningsAnalysisResult> EndGetJobChartEarningsAnalysisData(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking a nullable jobId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetJobChartMonthlyExpendituresDevelopment", ReplyAction="http://tempuri.org/JobBookDomainService/GetJobChartMonthlyExpendituresDevelopmentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetJobChartMonthlyExpendituresDevelopmentDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobChartMonthlyExpendituresDevelopment(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of GetJobChartMonthlyExpendituresDevelopmentResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobChartMonthlyExpendituresDevelopmentResult> EndGetJobChartMonthlyExpendituresDevelopment(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking a nullable jobId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetJobChartTimeAllocationAndTimeEntryData", ReplyAction="http://tempuri.org/JobBookDomainService/GetJobChartTimeAllocationAndTimeEntryDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetJobChartTimeAllocationAndTimeEntryDataDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobChartTimeAllocationAndTimeEntryData(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of GetJobChartTimeAllocationAndTimeEntryResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobChartTimeAllocationAndTimeEntryResult> EndGetJobChartTimeAllocationAndTimeEntryData(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking invoiceId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetJobExpendituresAfterInvoiceDate", ReplyAction="http://tempuri.org/JobBookDomainService/GetJobExpendituresAfterInvoiceDateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetJobExpendituresAfterInvoiceDateDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobExpendituresAfterInvoiceDate(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of JobExpendituresAfterInvoiceDateResult.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobExpendituresAfterInvoiceDateResult> EndGetJobExpendituresAfterInvoiceDate(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetJobFolder", ReplyAction="http://tempuri.org/JobBookDomainService/GetJobFolderResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetJobFolderDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobFolder(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of JobFolder.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobFolder> EndGetJobFolder(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking three nullable ids.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetJobFolderSetupLowerGrid", ReplyAction="http://tempuri.org/JobBookDomainService/GetJobFolderSetupLowerGridResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetJobFolderSetupLowerGridDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobFolderSetupLowerGrid(System.Nullable<int> custId, System.Nullable<int> compId, System.Nullable<int> departmentId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of JobFolderSetupLower.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobFolderSetupLower> EndGetJobFolderSetupLowerGrid(System.IAsyncResult result);
            
            /// <summary>
            /// Same three nullable ids as the lower grid.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetJobFolderSetupUpperGrid", ReplyAction="http://tempuri.org/JobBookDomainService/GetJobFolderSetupUpperGridResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetJobFolderSetupUpperGridDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobFolderSetupUpperGrid(System.Nullable<int> custId, System.Nullable<int> compId, System.Nullable<int> departmentId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of JobFolderSetupUpper.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobFolderSetupUpper> EndGetJobFolderSetupUpperGrid(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetJobNewByCurrentUser", ReplyAction="http://tempuri.org/JobBookDomainService/GetJobNewByCurrentUserResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetJobNewByCurrentUserDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobNewByCurrentUser(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of JobNew.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobNew> EndGetJobNewByCurrentUser(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking retainerId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetJobRetainer", ReplyAction="http://tempuri.org/JobBookDomainService/GetJobRetainerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetJobRetainerDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobRetainer(int retainerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of JobRetainer.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobRetainer> EndGetJobRetainer(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking jobId, non-composable on the client side.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetJobsByJobID", ReplyAction="http://tempuri.org/JobBookDomainService/GetJobsByJobIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetJobsByJobIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobsByJobID(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Job.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJobsByJobID(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless invoke contract without WebGet.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetJobStatusId", ReplyAction="http://tempuri.org/JobBookDomainService/GetJobStatusIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetJobStatusIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobStatusId(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a sequence of ints.
            /// </summary>
            System.Collections.Generic.IEnumerable<int> EndGetJobStatusId(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract taking messageID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobBookDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message string.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract taking messageID and lcid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobBookDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetMessageByIDWithLcidDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message string.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract with four nullable ids.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetNewJobNameSuggestion", ReplyAction="http://tempuri.org/JobBookDomainService/GetNewJobNameSuggestionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetNewJobNameSuggestionDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetNewJobNameSuggestion(System.Nullable<int> companyId, System.Nullable<int> customerId, System.Nullable<int> jobTypeId, System.Nullable<int> projectManagerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the suggested name string.
            /// </summary>
            string EndGetNewJobNameSuggestion(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract taking custId and compId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetNewJobNumberRangeSP", ReplyAction="http://tempuri.org/JobBookDomainService/GetNewJobNumberRangeSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetNewJobNumberRangeSPDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetNewJobNumberRangeSP(int custId, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns an int array.
            /// </summary>
            int[] EndGetNewJobNumberRangeSP(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking customerId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetPricelistsByCustomerId", ReplyAction="http://tempuri.org/JobBookDomainService/GetPricelistsByCustomerIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetPricelistsByCustomerIdDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPricelistsByCustomerId(int customerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Pricelist.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Pricelist> EndGetPricelistsByCustomerId(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking jobId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetPrimaryDepartmentOfJob", ReplyAction="http://tempuri.org/JobBookDomainService/GetPrimaryDepartmentOfJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetPrimaryDepartmentOfJobDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPrimaryDepartmentOfJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of PrimaryDepartment.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<PrimaryDepartment> EndGetPrimaryDepartmentOfJob(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking userId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetCustomerListForNewJob", ReplyAction="http://tempuri.org/JobBookDomainService/GetCustomerListForNewJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetCustomerListForNewJobDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerListForNewJob(int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of JobNewCustList.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobNewCustList> EndGetCustomerListForNewJob(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetEnumDescrForNewJob", ReplyAction="http://tempuri.org/JobBookDomainService/GetEnumDescrForNewJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetEnumDescrForNewJobDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEnumDescrForNewJob(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of EnumDescr.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<EnumDescr> EndGetEnumDescrForNewJob(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking uid.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetProjectForNewJob", ReplyAction="http://tempuri.org/JobBookDomainService/GetProjectForNewJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetProjectForNewJobDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetProjectForNewJob(int uid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of RessProjekter.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetProjectForNewJob(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetProjectManager", ReplyAction="http://tempuri.org/JobBookDomainService/GetProjectManagerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetProjectManagerDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetProjectManager(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Ress.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetProjectManager(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract taking resourceId and settingId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobBookDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetResourceSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting string.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking projektId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetRessProjekterByProjektIds", ReplyAction="http://tempuri.org/JobBookDomainService/GetRessProjekterByProjektIdsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetRessProjekterByProjektIdsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessProjekterByProjektIds(int projektId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of RessProjekter.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetRessProjekterByProjektIds(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetRessProjekters", ReplyAction="http://tempuri.org/JobBookDomainService/GetRessProjektersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetRessProjektersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessProjekters(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of RessProjekter.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetRessProjekters(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking jobId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetRetainerJobsWithSameCustomer", ReplyAction="http://tempuri.org/JobBookDomainService/GetRetainerJobsWithSameCustomerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetRetainerJobsWithSameCustomerDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRetainerJobsWithSameCustomer(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Job.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetRetainerJobsWithSameCustomer(System.IAsyncResult result);
            
            /// <summary>
            /// Query taking id, non-composable on the client side.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetSingleDebtor", ReplyAction="http://tempuri.org/JobBookDomainService/GetSingleDebtorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetSingleDebtorDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSingleDebtor(int id, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of DebtorListCust.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorListCust> EndGetSingleDebtor(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetSysJobtypeList", ReplyAction="http://tempuri.org/JobBookDomainService/GetSysJobtypeListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetSysJobtypeListDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysJobtypeList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of SysJobtype.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SysJobtype> EndGetSysJobtypeList(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetSysJobtypes", ReplyAction="http://tempuri.org/JobBookDomainService/GetSysJobtypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetSysJobtypesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysJobtypes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of SysJobtype.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SysJobtype> EndGetSysJobtypes(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query with WebGet.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/GetTeamList", ReplyAction="http://tempuri.org/JobBookDomainService/GetTeamListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/GetTeamListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTeamList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of SysTeam.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<SysTeam> EndGetTeamList(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract whose eighteen parameters follow the JobDuplicate wrappers in order
            /// and spelling.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/JobDuplicate", ReplyAction="http://tempuri.org/JobBookDomainService/JobDuplicateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/JobDuplicateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobDuplicate(int originalJobId, string newJobName, System.Nullable<bool> isBillable, System.Nullable<bool> copyDetail, System.Nullable<bool> copySchedule, System.Nullable<bool> copyPrice, System.Nullable<bool> copyInvoice, System.Nullable<bool> copyPurchaseOrder, System.Nullable<bool> createJobNumSequence, System.Nullable<int> sequenceStart, System.Nullable<int> sequenceEnd, System.Nullable<bool> setCopyMark, System.Nullable<bool> jobUpdateHourCostAndSaleOnInvoiceAndPrice, System.Nullable<bool> CopyTaskRes, System.Nullable<bool> CopyResHrs, System.Nullable<bool> ActivatePlan, System.Nullable<System.DateTime> NewDate, System.Nullable<bool> copyJobFolders, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the JobDuplicateResult.
            /// </summary>
            JobDuplicateResult EndJobDuplicate(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract taking jobId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/JobExist", ReplyAction="http://tempuri.org/JobBookDomainService/JobExistResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/JobExistDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobExist(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the bool result.
            /// </summary>
            bool EndJobExist(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract taking jobId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/JobIsRetainerJob", ReplyAction="http://tempuri.org/JobBookDomainService/JobIsRetainerJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/JobIsRetainerJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobIsRetainerJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the bool result.
            /// </summary>
            bool EndJobIsRetainerJob(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract with six parameters.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/JobManDuplicateLockNumSerie", ReplyAction="http://tempuri.org/JobBookDomainService/JobManDuplicateLockNumSerieResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/JobManDuplicateLockNumSerieDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobManDuplicateLockNumSerie(int jobId, int fromNum, int toNum, string jobnamePrefix, string suffixName, int suffixNum, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End method; it only completes or raises the fault.
            /// </summary>
            void EndJobManDuplicateLockNumSerie(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract taking retainerId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/JobRetainerApprove", ReplyAction="http://tempuri.org/JobBookDomainService/JobRetainerApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/JobRetainerApproveDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobRetainerApprove(int retainerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End method.
            /// </summary>
            void EndJobRetainerApprove(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract with jobId and a nullable createDate.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/JobRetainerCreate", ReplyAction="http://tempuri.org/JobBookDomainService/JobRetainerCreateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/JobRetainerCreateDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobRetainerCreate(int jobId, System.Nullable<System.DateTime> createDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns int?.
            /// </summary>
            System.Nullable<int> EndJobRetainerCreate(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract taking retainerId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/JobRetainerDelete", ReplyAction="http://tempuri.org/JobBookDomainService/JobRetainerDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/JobRetainerDeleteDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobRetainerDelete(int retainerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End method.
            /// </summary>
            void EndJobRetainerDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract with a nullable jobId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/UpdateDirtyJobs", ReplyAction="http://tempuri.org/JobBookDomainService/UpdateDirtyJobsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/UpdateDirtyJobsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateDirtyJobs(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End method.
            /// </summary>
            void EndUpdateDirtyJobs(System.IAsyncResult result);
            
            /// <summary>
            /// Invoke contract that takes a whole RessProjekter entity as its argument.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/UpdateRessProjekter", ReplyAction="http://tempuri.org/JobBookDomainService/UpdateRessProjekterResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/UpdateRessProjekterDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateRessProjekter(RessProjekter currentRessProjekter, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End method.
            /// </summary>
            void EndUpdateRessProjekter(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no wrapper in this class; the base DomainContext uses it. It sends
            /// the pending adds and edits from the entity sets as a sequence of ChangeSetEntry, so
            /// only changes that the container's per-type operations allowed can appear.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobBookDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobBookDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobBookDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The server answers with ChangeSetEntry items that the base class uses to report
            /// results and errors for each submitted entity.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
