namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    // using DevExpress.Xpf.Scheduler; (namespace held by no part)
    // using DevExpress.XtraScheduler; (namespace held by no part)
    using ImageTools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    // using WorkBook.Server.Services.JobBook.Job; (namespace held by no part)
    // using WorkBook.Server.Services.JobBook.TimeReg; (namespace held by no part)
    using WorkBook.UI;
    
    
    /// <summary>
    /// The 'JobExpenditureDomainContext' class.
    /// </summary>
    public sealed partial class JobExpenditureDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureDomainContext"/> class.
        /// </summary>
        public JobExpenditureDomainContext() : 
                this(new WebDomainClient<IJobExpenditureDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobExpenditure-JobExpenditureDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public JobExpenditureDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobExpenditureDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobExpenditureDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public JobExpenditureDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the 'Acts' entity set.
        /// </summary>
        public EntitySet<Act> Acts {
            get {
                // GetEntitySet returns the container's single set for this type, so every read of
                // this property returns the same instance. It throws if the type is not registered
                // in the container.
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Gets the 'Currencies' entity set.
        /// </summary>
        public EntitySet<Currency> Currencies {
            get {
                // Loaded currencies accumulate in this set across loads, according to the load's
                // merge option, rather than being replaced.
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetVoucherMoveCustomerListResults' entity set.
        /// </summary>
        public EntitySet<GetVoucherMoveCustomerListResult> GetVoucherMoveCustomerListResults {
            get {
                // GetCustomers loads into this set, so a customer list for one job can remain here
                // when a later load for another job runs with a merge option that keeps existing
                // entities.
                return base.EntityContainer.GetEntitySet<GetVoucherMoveCustomerListResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobExpExtAllEnumTables' entity set.
        /// </summary>
        public EntitySet<JobExpExtAllEnumTable> JobExpExtAllEnumTables {
            get {
                // GetExternalPurchasesAll fills this set, even though the operation name does not
                // mention the table type.
                return base.EntityContainer.GetEntitySet<JobExpExtAllEnumTable>();
            }
        }
        
        /// <summary>
        /// Gets the 'SumByCategoryValues' entity set.
        /// </summary>
        public EntitySet<SumByCategoryValue> SumByCategoryValues {
            get {
                return base.EntityContainer.GetEntitySet<SumByCategoryValue>();
            }
        }
        
        /// <summary>
        /// Gets the 'SumBySupplierValues' entity set.
        /// </summary>
        public EntitySet<SumBySupplierValue> SumBySupplierValues {
            get {
                return base.EntityContainer.GetEntitySet<SumBySupplierValue>();
            }
        }
        
        /// <summary>
        /// Gets the 'ICCalcJobResults' entity set.
        /// </summary>
        public EntitySet<ICCalcJobResult> ICCalcJobResults {
            get {
                return base.EntityContainer.GetEntitySet<ICCalcJobResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseAdvancedResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseAdvancedResult> GetJobExpenseAdvancedResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseAdvancedResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseFinPostings01AllResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseFinPostings01AllResult> GetJobExpenseFinPostings01AllResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseFinPostings01AllResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseFinPostings02AccountSumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseFinPostings02AccountSumResult> GetJobExpenseFinPostings02AccountSumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseFinPostings02AccountSumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseMaterial00SumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseMaterial00SumResult> GetJobExpenseMaterial00SumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseMaterial00SumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseMaterial01AllResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseMaterial01AllResult> GetJobExpenseMaterial01AllResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseMaterial01AllResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseMaterial02DateSumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseMaterial02DateSumResult> GetJobExpenseMaterial02DateSumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseMaterial02DateSumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseMaterial03ActivitySumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseMaterial03ActivitySumResult> GetJobExpenseMaterial03ActivitySumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseMaterial03ActivitySumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseMaterial04EmployeeSumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseMaterial04EmployeeSumResult> GetJobExpenseMaterial04EmployeeSumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseMaterial04EmployeeSumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseMaterial05MaterialTypeSumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseMaterial05MaterialTypeSumResult> GetJobExpenseMaterial05MaterialTypeSumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseMaterial05MaterialTypeSumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpensePurchaseOrder01AllResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpensePurchaseOrder01AllResult> GetJobExpensePurchaseOrder01AllResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpensePurchaseOrder01AllResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseSummaryResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseSummaryResult> GetJobExpenseSummaryResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseSummaryResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseSummary01Results' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseSummary01Result> GetJobExpenseSummary01Results {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseSummary01Result>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseSummaryPlanPriceCostFocusResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseSummaryPlanPriceCostFocusResult> GetJobExpenseSummaryPlanPriceCostFocusResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseSummaryPlanPriceCostFocusResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry00SumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry00SumResult> GetJobExpenseTimeEntry00SumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry00SumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry01AllResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry01AllResult> GetJobExpenseTimeEntry01AllResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry01AllResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry02ActivitySumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry02ActivitySumResult> GetJobExpenseTimeEntry02ActivitySumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry02ActivitySumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry03EmployeeSumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry03EmployeeSumResult> GetJobExpenseTimeEntry03EmployeeSumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry03EmployeeSumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry05EmployeeShareResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry05EmployeeShareResult> GetJobExpenseTimeEntry05EmployeeShareResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry05EmployeeShareResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry06MonthSumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry06MonthSumResult> GetJobExpenseTimeEntry06MonthSumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry06MonthSumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry07EmployeeMonthSumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry07EmployeeMonthSumResult> GetJobExpenseTimeEntry07EmployeeMonthSumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry07EmployeeMonthSumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry08TaskSumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry08TaskSumResult> GetJobExpenseTimeEntry08TaskSumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry08TaskSumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry09CompanySumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry09CompanySumResult> GetJobExpenseTimeEntry09CompanySumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry09CompanySumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult> GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry12EditViewSettingsResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry12EditViewSettingsResult> GetJobExpenseTimeEntry12EditViewSettingsResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry12EditViewSettingsResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry13TaskListResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry13TaskListResult> GetJobExpenseTimeEntry13TaskListResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry13TaskListResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpenseTimeEntry14DepartmentSumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpenseTimeEntry14DepartmentSumResult> GetJobExpenseTimeEntry14DepartmentSumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpenseTimeEntry14DepartmentSumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpExternalPurchase00SumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpExternalPurchase00SumResult> GetJobExpExternalPurchase00SumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpExternalPurchase00SumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpExternalPurchase01AllResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpExternalPurchase01AllResult> GetJobExpExternalPurchase01AllResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpExternalPurchase01AllResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpExternalPurchase02CreditorSumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpExternalPurchase02CreditorSumResult> GetJobExpExternalPurchase02CreditorSumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpExternalPurchase02CreditorSumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpExternalPurchase03ActivitySumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpExternalPurchase03ActivitySumResult> GetJobExpExternalPurchase03ActivitySumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpExternalPurchase03ActivitySumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetJobExpExternalPurchase04MonthSumResults' entity set.
        /// </summary>
        public EntitySet<GetJobExpExternalPurchase04MonthSumResult> GetJobExpExternalPurchase04MonthSumResults {
            get {
                return base.EntityContainer.GetEntitySet<GetJobExpExternalPurchase04MonthSumResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobICViews' entity set.
        /// </summary>
        public EntitySet<JobICView> JobICViews {
            get {
                return base.EntityContainer.GetEntitySet<JobICView>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobInvoiceHeaderLists' entity set.
        /// </summary>
        public EntitySet<JobInvoiceHeaderList> JobInvoiceHeaderLists {
            get {
                return base.EntityContainer.GetEntitySet<JobInvoiceHeaderList>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobMatExpMoveMatTmps' entity set.
        /// </summary>
        public EntitySet<JobMatExpMoveMatTmp> JobMatExpMoveMatTmps {
            get {
                return base.EntityContainer.GetEntitySet<JobMatExpMoveMatTmp>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobReqLists' entity set.
        /// </summary>
        public EntitySet<JobReqList> JobReqLists {
            get {
                return base.EntityContainer.GetEntitySet<JobReqList>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobReqListSums' entity set.
        /// </summary>
        public EntitySet<JobReqListSum> JobReqListSums {
            get {
                return base.EntityContainer.GetEntitySet<JobReqListSum>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetVoucherMoveJobListResults' entity set.
        /// </summary>
        public EntitySet<GetVoucherMoveJobListResult> GetVoucherMoveJobListResults {
            get {
                return base.EntityContainer.GetEntitySet<GetVoucherMoveJobListResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'Jobs' entity set.
        /// </summary>
        public EntitySet<Job> Jobs {
            get {
                // Job comes from the imported Job namespace but is tracked in this context's own
                // container. Instances here are separate from those held by any other context.
                return base.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobValuations' entity set.
        /// </summary>
        public EntitySet<JobValuation> JobValuations {
            get {
                return base.EntityContainer.GetEntitySet<JobValuation>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobValuationHistories' entity set.
        /// </summary>
        public EntitySet<JobValuationHistory> JobValuationHistories {
            get {
                return base.EntityContainer.GetEntitySet<JobValuationHistory>();
            }
        }
        
        /// <summary>
        /// Gets the 'wbMats' entity set.
        /// </summary>
        public EntitySet<wbMat> wbMats {
            get {
                return base.EntityContainer.GetEntitySet<wbMat>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetNonPostedJobExpendituresResults' entity set.
        /// </summary>
        public EntitySet<GetNonPostedJobExpendituresResult> GetNonPostedJobExpendituresResults {
            get {
                return base.EntityContainer.GetEntitySet<GetNonPostedJobExpendituresResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'Pricelists' entity set.
        /// </summary>
        public EntitySet<Pricelist> Pricelists {
            get {
                return base.EntityContainer.GetEntitySet<Pricelist>();
            }
        }
        
        /// <summary>
        /// Gets the 'Resses' entity set.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the 'GetTimeRegApproverListResults' entity set.
        /// </summary>
        public EntitySet<GetTimeRegApproverListResult> GetTimeRegApproverListResults {
            get {
                return base.EntityContainer.GetEntitySet<GetTimeRegApproverListResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'TimeRegLogs' entity set.
        /// </summary>
        public EntitySet<TimeRegLog> TimeRegLogs {
            get {
                // TimeRegLog comes from the TimeReg namespace and, like Job, is tracked only by
                // this context once it is loaded here.
                return base.EntityContainer.GetEntitySet<TimeRegLog>();
            }
        }
        
        /// <summary>
        /// Gets the 'TimeRegMoveLogViews' entity set.
        /// </summary>
        public EntitySet<TimeRegMoveLogView> TimeRegMoveLogViews {
            get {
                return base.EntityContainer.GetEntitySet<TimeRegMoveLogView>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobValuationOverviews' entity set.
        /// </summary>
        public EntitySet<JobValuationOverview> JobValuationOverviews {
            get {
                return base.EntityContainer.GetEntitySet<JobValuationOverview>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobValuationSummaryDataSetResults' entity set.
        /// </summary>
        public EntitySet<JobValuationSummaryDataSetResult> JobValuationSummaryDataSetResults {
            get {
                return base.EntityContainer.GetEntitySet<JobValuationSummaryDataSetResult>();
            }
        }
        
        /// <summary>
        /// Gets the 'VendInvDtlMoveDtls' entity set.
        /// </summary>
        public EntitySet<VendInvDtlMoveDtl> VendInvDtlMoveDtls {
            get {
                return base.EntityContainer.GetEntitySet<VendInvDtlMoveDtl>();
            }
        }
        
        /// <summary>
        /// Gets the 'JobGetOpenEntriesResults' entity set.
        /// </summary>
        public EntitySet<JobGetOpenEntriesResult> JobGetOpenEntriesResults {
            get {
                // This is the last entity set on the context. Any new entity type loaded by a
                // query on this context needs its own set in the container, or GetEntitySet will
                // throw.
                return base.EntityContainer.GetEntitySet<JobGetOpenEntriesResult>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetAct' query.
        /// </summary>
        public EntityQuery<Act> GetActQuery() {
            // ValidateMethod checks the named client method and its arguments against the
            // validation attributes declared on the operation. It runs here with a null dictionary
            // because the operation takes no parameters. A validation failure throws at this call,
            // before any request is built.
            this.ValidateMethod("GetActQuery", null);
            // The two flags passed to CreateQuery mark the call as having no side effects and as
            // composable, so callers may append Where, OrderBy, Skip or Take to the returned query
            // before loading it. The string names the server operation and must match it exactly;
            // it is the method name without the "Query" suffix.
            return base.CreateQuery<Act>("GetAct", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetCurrencies' query.
        /// </summary>
        public EntityQuery<Currency> GetCurrenciesQuery() {
            this.ValidateMethod("GetCurrenciesQuery", null);
            // The query reads into the same entity container as the Currencies set. Once it is
            // loaded through this context, the returned rows appear in that set.
            return base.CreateQuery<Currency>("GetCurrencies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetCustomers' query.
        /// </summary>
        public EntityQuery<GetVoucherMoveCustomerListResult> GetCustomersQuery(System.Nullable<int> jobId, bool allowOtherPostMethod) {
            // The dictionary keys become the parameter names sent to the server operation. They
            // must keep the exact spelling and casing of the server's parameters, such as "jobId"
            // rather than "JobId", or the operation cannot bind them.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // jobId is nullable here, so a null value is added and sent as an explicit null rather
            // than being omitted. What a null job means is decided by the server operation.
            parameters.Add("jobId", jobId);
            parameters.Add("allowOtherPostMethod", allowOtherPostMethod);
            // Validation runs on the filled dictionary, so every parameter must be added before
            // this call. A value added afterwards would reach the server without being checked.
            this.ValidateMethod("GetCustomersQuery", parameters);
            // The parameter dictionary is handed to the query as it stands, so it must not be
            // reused or changed for another call after this point.
            return base.CreateQuery<GetVoucherMoveCustomerListResult>("GetCustomers", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetExternalPurchasesAll' query.
        /// </summary>
        public EntityQuery<JobExpExtAllEnumTable> GetExternalPurchasesAllQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // jobId is a non-nullable int here, unlike in several other queries. A caller holding
            // an int? must resolve null before calling, and zero is passed through as a real
            // value.
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetExternalPurchasesAllQuery", parameters);
            return base.CreateQuery<JobExpExtAllEnumTable>("GetExternalPurchasesAll", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetExternalPurchasesSumByCategory' query.
        /// </summary>
        public EntityQuery<SumByCategoryValue> GetExternalPurchasesSumByCategoryQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetExternalPurchasesSumByCategoryQuery", parameters);
            return base.CreateQuery<SumByCategoryValue>("GetExternalPurchasesSumByCategory", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetExternalPurchasesSumBySupplier' query.
        /// </summary>
        public EntityQuery<SumBySupplierValue> GetExternalPurchasesSumBySupplierQuery(int jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetExternalPurchasesSumBySupplierQuery", parameters);
            return base.CreateQuery<SumBySupplierValue>("GetExternalPurchasesSumBySupplier", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetICCalcJob' query.
        /// </summary>
        public EntityQuery<ICCalcJobResult> GetICCalcJobQuery(int currentJobId) {
            // The key is "currentJobId", not "jobId", because it follows this operation's own
            // parameter name. It must not be made consistent with the other queries unless the
            // server parameter is renamed as well.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentJobId", currentJobId);
            this.ValidateMethod("GetICCalcJobQuery", parameters);
            return base.CreateQuery<ICCalcJobResult>("GetICCalcJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpenseAdvanced' query.
        /// </summary>
        public EntityQuery<GetJobExpenseAdvancedResult> GetJobExpenseAdvancedQuery(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<int> lCID, System.Nullable<int> groupingType) {
            // All four arguments are nullable and are all added even when null. The server
            // therefore always receives the full parameter set, and any default for a missing job,
            // currency, locale or grouping is applied on its side.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("currencyID", currencyID);
            // The key is spelled "lCID" with a lowercase first letter to match the server
            // parameter. It carries a culture identifier as an int.
            parameters.Add("lCID", lCID);
            // groupingType is an untyped int. Which values are accepted and what each one groups
            // by is defined by the server operation, not checked here beyond ValidateMethod.
            parameters.Add("groupingType", groupingType);
            this.ValidateMethod("GetJobExpenseAdvancedQuery", parameters);
            return base.CreateQuery<GetJobExpenseAdvancedResult>("GetJobExpenseAdvanced", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpenseFinPostings01All' query.
        /// </summary>
        public EntityQuery<GetJobExpenseFinPostings01AllResult> GetJobExpenseFinPostings01AllQuery(int jobId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate) {
            // jobId is required here, but the date bounds are nullable. A null fromDate or toDate
            // is sent as null, and the server decides whether that leaves the range open.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // The postings queries use "toDate" for the upper bound, while the material and
            // purchase-order queries use "endDate". Each key follows its own server operation, so
            // they must not be unified on this side only.
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("GetJobExpenseFinPostings01AllQuery", parameters);
            return base.CreateQuery<GetJobExpenseFinPostings01AllResult>("GetJobExpenseFinPostings01All", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpenseFinPostings02AccountSum' query.
        /// </summary>
        public EntityQuery<GetJobExpenseFinPostings02AccountSumResult> GetJobExpenseFinPostings02AccountSumQuery(int jobId, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("GetJobExpenseFinPostings02AccountSumQuery", parameters);
            return base.CreateQuery<GetJobExpenseFinPostings02AccountSumResult>("GetJobExpenseFinPostings02AccountSum", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpenseMaterial00Sum' query.
        /// </summary>
        public EntityQuery<GetJobExpenseMaterial00SumResult> GetJobExpenseMaterial00SumQuery(int currentJob, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key "currentJob" differs from "currentJobId" and "jobId" used elsewhere. It is
            // bound by name, so renaming it here alone would break the call.
            parameters.Add("currentJob", currentJob);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            this.ValidateMethod("GetJobExpenseMaterial00SumQuery", parameters);
            return base.CreateQuery<GetJobExpenseMaterial00SumResult>("GetJobExpenseMaterial00Sum", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpenseMaterial01All' query.
        /// </summary>
        public EntityQuery<GetJobExpenseMaterial01AllResult> GetJobExpenseMaterial01AllQuery(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // From this query on, the material and purchase-order queries take a nullable job and
            // a nullable currency, whereas the Material00Sum query takes a required int job and no
            // currency. Callers switching between them must supply the currency themselves.
            parameters.Add("jobId", jobId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("fromDate", fromDate);
            // The key is "endDate", not "toDate", to match this operation's parameter name.
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetJobExpenseMaterial01AllQuery", parameters);
            return base.CreateQuery<GetJobExpenseMaterial01AllResult>("GetJobExpenseMaterial01All", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpenseMaterial02DateSum' query.
        /// </summary>
        public EntityQuery<GetJobExpenseMaterial02DateSumResult> GetJobExpenseMaterial02DateSumQuery(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // This query and the Material03, Material04 and Material05 queries build the same four
            // parameters in the same order and differ only in the operation name and the result
            // type. When adding a variant, keep the key names identical to the server's.
            parameters.Add("jobId", jobId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("fromDate", fromDate);
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetJobExpenseMaterial02DateSumQuery", parameters);
            return base.CreateQuery<GetJobExpenseMaterial02DateSumResult>("GetJobExpenseMaterial02DateSum", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpenseMaterial03ActivitySum' query.
        /// </summary>
        public EntityQuery<GetJobExpenseMaterial03ActivitySumResult> GetJobExpenseMaterial03ActivitySumQuery(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("fromDate", fromDate);
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetJobExpenseMaterial03ActivitySumQuery", parameters);
            return base.CreateQuery<GetJobExpenseMaterial03ActivitySumResult>("GetJobExpenseMaterial03ActivitySum", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpenseMaterial04EmployeeSum' query.
        /// </summary>
        public EntityQuery<GetJobExpenseMaterial04EmployeeSumResult> GetJobExpenseMaterial04EmployeeSumQuery(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("fromDate", fromDate);
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetJobExpenseMaterial04EmployeeSumQuery", parameters);
            return base.CreateQuery<GetJobExpenseMaterial04EmployeeSumResult>("GetJobExpenseMaterial04EmployeeSum", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpenseMaterial05MaterialTypeSum' query.
        /// </summary>
        public EntityQuery<GetJobExpenseMaterial05MaterialTypeSumResult> GetJobExpenseMaterial05MaterialTypeSumQuery(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("fromDate", fromDate);
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetJobExpenseMaterial05MaterialTypeSumQuery", parameters);
            return base.CreateQuery<GetJobExpenseMaterial05MaterialTypeSumResult>("GetJobExpenseMaterial05MaterialTypeSum", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpensePurchaseOrder01All' query.
        /// </summary>
        public EntityQuery<GetJobExpensePurchaseOrder01AllResult> GetJobExpensePurchaseOrder01AllQuery(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> endDate) {
            // The purchase-order query takes the same four filters as the material queries, with
            // "endDate" as the upper bound.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("fromDate", fromDate);
            parameters.Add("endDate", endDate);
            this.ValidateMethod("GetJobExpensePurchaseOrder01AllQuery", parameters);
            return base.CreateQuery<GetJobExpensePurchaseOrder01AllResult>("GetJobExpensePurchaseOrder01All", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpenseSummary' query.
        /// </summary>
        public EntityQuery<GetJobExpenseSummaryResult> GetJobExpenseSummaryQuery(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<int> lCID, System.Nullable<int> groupingType) {
            // The three summary queries share the job, currency, lCID and grouping parameters of
            // the advanced query. Only the operation name and the result entity differ between
            // them.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("lCID", lCID);
            parameters.Add("groupingType", groupingType);
            this.ValidateMethod("GetJobExpenseSummaryQuery", parameters);
            return base.CreateQuery<GetJobExpenseSummaryResult>("GetJobExpenseSummary", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpenseSummary01' query.
        /// </summary>
        public EntityQuery<GetJobExpenseSummary01Result> GetJobExpenseSummary01Query(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<int> lCID, System.Nullable<int> groupingType) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("lCID", lCID);
            parameters.Add("groupingType", groupingType);
            this.ValidateMethod("GetJobExpenseSummary01Query", parameters);
            return base.CreateQuery<GetJobExpenseSummary01Result>("GetJobExpenseSummary01", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that represents a call to the 'GetJobExpenseSummaryPlanPriceCostFocus' query.
        /// </summary>
        public EntityQuery<GetJobExpenseSummaryPlanPriceCostFocusResult> GetJobExpenseSummaryPlanPriceCostFocusQuery(System.Nullable<int> jobId, System.Nullable<int> currencyID, System.Nullable<int> lCID, System.Nullable<int> groupingType) {
            // The result type GetJobExpenseSummaryPlanPriceCostFocusResult has its own entity set,
            // so rows from this query do not mix with GetJobExpenseSummaryResults even for the
            // same job.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("lCID", lCID);
            parameters.Add("groupingType", groupingType);
            this.ValidateMethod("GetJobExpenseSummaryPlanPriceCostFocusQuery", parameters);
            return base.CreateQuery<GetJobExpenseSummaryPlanPriceCostFocusResult>("GetJobExpenseSummaryPlanPriceCostFocus", parameters, false, true);
        }
    }
}
