namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The JobListDomainContext context.
    ///     Domain service for backend web service
    /// </summary>
    public sealed partial class JobListDomainContext : DomainContext
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobListDomainContext"/> class.
        /// </summary>
        public JobListDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<JobListDomainContext.IJobListDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobList-JobListDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobListDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public JobListDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<JobListDomainContext.IJobListDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobListDomainContext"/> class with the specified
        /// <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to be used by the context.</param>
        /// <exception cref="ArgumentNullException">Thrown if domainClient is null.</exception>
        /// <exception cref="ArgumentException">   
        /// Thrown if domainClient.ServiceUri is null and there is no MEF export for
        /// <see cref="DomainClient"/>.
        /// </exception>
        public JobListDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
            // OnCreated runs last, after the base constructor has wired the domain client and the
            // entity container. A partial implementation can therefore already use the entity sets
            // and the query factories.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities.
        /// </summary>
        public EntitySet<Cust> Custs
        {
            get
            {
                // The set comes from the shared container, so every caller gets the same instance.
                // Entities loaded by different queries with equal keys merge into one object
                // rather than duplicating.
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DebtorListJob"/> entities.
        /// </summary>
        public EntitySet<DebtorListJob> DebtorListJobs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DebtorListJob>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Dimension"/> entities.
        /// </summary>
        public EntitySet<Dimension> Dimensions
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Dimension>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionValue"/> entities.
        /// </summary>
        public EntitySet<DimensionValue> DimensionValues
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DimensionValue>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpListBasic"/> entities.
        /// Basic Information of Employees. Not all Employees. Not the Employee Main Entity
        /// </summary>
        public EntitySet<EmpListBasic> EmpListBasics
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EmpListBasic>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobFlexy"/> entities.
        /// Jobs to be shown in Flexy
        /// </summary>
        public EntitySet<JobFlexy> JobFlexies
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobFlexy>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Job"/> entities.
        /// </summary>
        public EntitySet<Job> Jobs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobBookJobViews"/> entities.
        /// </summary>
        public EntitySet<JobBookJobViews> JobBookJobViews
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobBookJobViews>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobCustomerGroupTreeViewList"/> entities.
        /// </summary>
        public EntitySet<GetJobCustomerGroupTreeViewList> GetJobCustomerGroupTreeViewLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobCustomerGroupTreeViewList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobListTreeViewResult"/> entities.
        /// </summary>
        public EntitySet<JobListTreeViewResult> JobListTreeViewResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobListTreeViewResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysJobtype"/> entities.
        /// </summary>
        public EntitySet<SysJobtype> SysJobtypes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SysJobtype>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="GetJobViewCompletionRateResult"/> entities.
        /// </summary>
        public EntitySet<GetJobViewCompletionRateResult> GetJobViewCompletionRateResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobViewCompletionRateResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobViewDebtorEditResult"/> entities.
        /// </summary>
        public EntitySet<GetJobViewDebtorEditResult> GetJobViewDebtorEditResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobViewDebtorEditResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobViewEconomyResult"/> entities.
        /// </summary>
        public EntitySet<GetJobViewEconomyResult> GetJobViewEconomyResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobViewEconomyResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobViewForInvoiceWithNoInvoiceResult"/> entities.
        /// </summary>
        public EntitySet<GetJobViewForInvoiceWithNoInvoiceResult> GetJobViewForInvoiceWithNoInvoiceResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobViewForInvoiceWithNoInvoiceResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobViewInvoiceResult"/> entities.
        /// </summary>
        public EntitySet<GetJobViewInvoiceResult> GetJobViewInvoiceResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobViewInvoiceResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobViewPriceResult"/> entities.
        /// </summary>
        public EntitySet<GetJobViewPriceResult> GetJobViewPriceResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobViewPriceResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobViewPurchaseOrderResult"/> entities.
        /// </summary>
        public EntitySet<GetJobViewPurchaseOrderResult> GetJobViewPurchaseOrderResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobViewPurchaseOrderResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobViewScheduleResult"/> entities.
        /// </summary>
        public EntitySet<GetJobViewScheduleResult> GetJobViewScheduleResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobViewScheduleResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobViewStandardResult"/> entities.
        /// </summary>
        public EntitySet<GetJobViewStandardResult> GetJobViewStandardResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobViewStandardResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobViewStatusEditResult"/> entities.
        /// </summary>
        public EntitySet<GetJobViewStatusEditResult> GetJobViewStatusEditResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobViewStatusEditResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetJobViewTicketCouponJobsResult"/> entities.
        /// </summary>
        public EntitySet<GetJobViewTicketCouponJobsResult> GetJobViewTicketCouponJobsResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetJobViewTicketCouponJobsResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobFilterParameter"/> entities.
        /// The Placeholder Class for JobFilterParameters
        /// </summary>
        public EntitySet<JobFilterParameter> JobFilterParameters
        {
            get
            {
                return base.EntityContainer.GetEntitySet<JobFilterParameter>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysJobProStatus"/> entities.
        /// </summary>
        public EntitySet<SysJobProStatus> SysJobProStatus
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SysJobProStatus>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress1"/> entities.
        /// </summary>
        public EntitySet<Ress1> Ress1s
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Ress1>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessProjekter"/> entities.
        /// </summary>
        public EntitySet<RessProjekter> RessProjekters
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RessProjekter>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysJobProduct"/> entities.
        /// </summary>
        public EntitySet<SysJobProduct> SysJobProducts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SysJobProduct>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Cust}"/> that can be used to invoke the 'GetCustFromJobId' query.
        /// </summary>
        public EntityQuery<Cust> GetCustFromJobIdQuery(int jobid)
        {
            // The dictionary keys must match the server method's parameter names exactly. A
            // renamed key fails validation or reaches the server as a missing argument.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobid", jobid);
            // ValidateMethod checks the arguments against the method's declared validation rules
            // before any request is made. Invalid input throws here, on the calling thread,
            // instead of coming back as a failed load.
            this.ValidateMethod("GetCustFromJobIdQuery", parameters);
            // The last argument is false, so the query is not composable: Where, OrderBy, Skip or
            // Take cannot be appended on the client for this lookup by job id. The second
            // argument, false, marks it as free of side effects, so it goes out as a GET request.
            return base.CreateQuery<Cust>("GetCustFromJobId", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Cust}"/> that can be used to invoke the 'GetCustomer' query.
        /// </summary>
        public EntityQuery<Cust> GetCustomerQuery()
        {
            // Passing null means the service method takes no arguments. Validation then only
            // checks rules on the method itself.
            this.ValidateMethod("GetCustomerQuery", null);
            // This query is composable: client-side Where, OrderBy and paging are sent to the
            // server and applied there, before results are returned.
            return base.CreateQuery<Cust>("GetCustomer", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DebtorListJob}"/> that can be used to invoke the 'GetDebtorListJob' query.
        /// </summary>
        public EntityQuery<DebtorListJob> GetDebtorListJobQuery(string statusIds, string customerGroupCode)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // statusIds is a single string, not a list. Any set of several statuses has to be
            // packed into it in whatever format the server method parses.
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            this.ValidateMethod("GetDebtorListJobQuery", parameters);
            // Results merge into DebtorListJobs using the container's default merge behaviour.
            // Entities that are already loaded and modified keep their local values unless the
            // load asks otherwise.
            return base.CreateQuery<DebtorListJob>("GetDebtorListJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Dimension}"/> that can be used to invoke the 'GetDimensions' query.
        /// </summary>
        public EntityQuery<Dimension> GetDimensionsQuery()
        {
            this.ValidateMethod("GetDimensionsQuery", null);
            return base.CreateQuery<Dimension>("GetDimensions", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimensionValue}"/> that can be used to invoke the 'GetDimensionValues' query.
        /// </summary>
        public EntityQuery<DimensionValue> GetDimensionValuesQuery()
        {
            this.ValidateMethod("GetDimensionValuesQuery", null);
            return base.CreateQuery<DimensionValue>("GetDimensionValues", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EmpListBasic}"/> that can be used to invoke the 'GetEmpListBasics' query.
        /// </summary>
        public EntityQuery<EmpListBasic> GetEmpListBasicsQuery()
        {
            this.ValidateMethod("GetEmpListBasicsQuery", null);
            return base.CreateQuery<EmpListBasic>("GetEmpListBasics", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobFlexy}"/> that can be used to invoke the 'GetFlexyGantt' query.
        /// </summary>
        public EntityQuery<JobFlexy> GetFlexyGanttQuery(string statusIds, string customerGroupCode, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            // Null-valued nullable arguments are still added under their key, so the server
            // receives the parameter with no value rather than missing it. It is up to the server
            // whether null means "no filter".
            parameters.Add("extendedParm", extendedParm);
            parameters.Add("dimensionCode", dimensionCode);
            parameters.Add("fromEndDate", fromEndDate);
            parameters.Add("toEndDate", toEndDate);
            this.ValidateMethod("GetFlexyGanttQuery", parameters);
            // Both GetFlexyGantt and GetJobFlexy fill the same JobFlexies set. Loading one after
            // the other merges the two results by key, rather than replacing the first with the
            // second.
            return base.CreateQuery<JobFlexy>("GetFlexyGantt", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Job}"/> that can be used to invoke the 'GetJob' query.
        /// </summary>
        public EntityQuery<Job> GetJobQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobQuery", parameters);
            // GetJob is composable even though it takes a single id. Extra client-side operators
            // are allowed, unlike the "Single" view queries.
            return base.CreateQuery<Job>("GetJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobBookJobViews}"/> that can be used to invoke the 'GetJobBookJobView' query.
        /// </summary>
        public EntityQuery<JobBookJobViews> GetJobBookJobViewQuery()
        {
            this.ValidateMethod("GetJobBookJobViewQuery", null);
            return base.CreateQuery<JobBookJobViews>("GetJobBookJobView", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobCustomerGroupTreeViewList}"/> that can be used to invoke the 'GetJobCustomerGroupTreeViewList' query.
        /// </summary>
        public EntityQuery<GetJobCustomerGroupTreeViewList> GetJobCustomerGroupTreeViewListQuery()
        {
            this.ValidateMethod("GetJobCustomerGroupTreeViewListQuery", null);
            return base.CreateQuery<GetJobCustomerGroupTreeViewList>("GetJobCustomerGroupTreeViewList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobFlexy}"/> that can be used to invoke the 'GetJobFlexy' query.
        /// </summary>
        public EntityQuery<JobFlexy> GetJobFlexyQuery()
        {
            this.ValidateMethod("GetJobFlexyQuery", null);
            // This query takes no filter and shares its result type with GetFlexyGantt. Entities
            // from both end up in the same set.
            return base.CreateQuery<JobFlexy>("GetJobFlexy", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobListTreeViewResult}"/> that can be used to invoke the 'GetJobListTreeView' query.
        /// </summary>
        public EntityQuery<JobListTreeViewResult> GetJobListTreeViewQuery()
        {
            this.ValidateMethod("GetJobListTreeViewQuery", null);
            return base.CreateQuery<JobListTreeViewResult>("GetJobListTreeView", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysJobtype}"/> that can be used to invoke the 'GetJobTypes' query.
        /// </summary>
        public EntityQuery<SysJobtype> GetJobTypesQuery()
        {
            this.ValidateMethod("GetJobTypesQuery", null);
            // GetJobTypes and GetSysJobTypes both return SysJobtype into one set. Loading both
            // merges their rows by key.
            return base.CreateQuery<SysJobtype>("GetJobTypes", null, false, true);
        }
        
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewCompletionRateResult}"/> that can be used to invoke the 'GetJobViewCompletionRateEx' query.
        /// </summary>
        public EntityQuery<GetJobViewCompletionRateResult> GetJobViewCompletionRateExQuery(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            // Here the key is "currencyID". The debtor and status-edit queries spell it
            // "currencID", and each spelling must match its own server method.
            parameters.Add("currencyID", currencyID);
            parameters.Add("extendedParm", extendedParm);
            parameters.Add("dimensionCode", dimensionCode);
            parameters.Add("fromEndDate", fromEndDate);
            parameters.Add("toEndDate", toEndDate);
            this.ValidateMethod("GetJobViewCompletionRateExQuery", parameters);
            // The list query and its "Single" counterpart fill the same
            // GetJobViewCompletionRateResults set. Loading one job's row after loading the list
            // refreshes that row in place instead of adding a duplicate.
            return base.CreateQuery<GetJobViewCompletionRateResult>("GetJobViewCompletionRateEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewCompletionRateResult}"/> that can be used to invoke the 'GetJobViewCompletionRateExSingle' query.
        /// </summary>
        public EntityQuery<GetJobViewCompletionRateResult> GetJobViewCompletionRateExSingleQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobViewCompletionRateExSingleQuery", parameters);
            // The "Single" view queries are not composable, so client-side query operators cannot
            // be added to them. They load rows for one job id, typically to refresh a single row
            // after an edit.
            return base.CreateQuery<GetJobViewCompletionRateResult>("GetJobViewCompletionRateExSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewDebtorEditResult}"/> that can be used to invoke the 'GetJobViewDebtorEdit' query.
        /// </summary>
        public EntityQuery<GetJobViewDebtorEditResult> GetJobViewDebtorEditQuery(string statusIds, string customerGroupCode, System.Nullable<int> currencID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            // "currencID" is the spelling the server parameter uses for this method. Correcting it
            // here alone breaks the call.
            parameters.Add("currencID", currencID);
            parameters.Add("extendedParm", extendedParm);
            parameters.Add("dimensionCode", dimensionCode);
            parameters.Add("fromEndDate", fromEndDate);
            parameters.Add("toEndDate", toEndDate);
            this.ValidateMethod("GetJobViewDebtorEditQuery", parameters);
            return base.CreateQuery<GetJobViewDebtorEditResult>("GetJobViewDebtorEdit", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewDebtorEditResult}"/> that can be used to invoke the 'GetJobViewDebtorEditSingle' query.
        /// </summary>
        public EntityQuery<GetJobViewDebtorEditResult> GetJobViewDebtorEditSingleQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobViewDebtorEditSingleQuery", parameters);
            // This fills the same set as GetJobViewDebtorEdit. A refreshed row replaces the cached
            // one that has the same key.
            return base.CreateQuery<GetJobViewDebtorEditResult>("GetJobViewDebtorEditSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewEconomyResult}"/> that can be used to invoke the 'GetJobViewEconomyEx' query.
        /// </summary>
        public EntityQuery<GetJobViewEconomyResult> GetJobViewEconomyExQuery(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            parameters.Add("currencyID", currencyID);
            parameters.Add("extendedParm", extendedParm);
            parameters.Add("dimensionCode", dimensionCode);
            parameters.Add("fromEndDate", fromEndDate);
            parameters.Add("toEndDate", toEndDate);
            this.ValidateMethod("GetJobViewEconomyExQuery", parameters);
            // The seven filter arguments are sent in this order and under these names for every
            // list-style job view. Keeping them aligned across views lets callers pass one filter
            // set to any of them.
            return base.CreateQuery<GetJobViewEconomyResult>("GetJobViewEconomyEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewEconomyResult}"/> that can be used to invoke the 'GetJobViewEconomyExSingle' query.
        /// </summary>
        public EntityQuery<GetJobViewEconomyResult> GetJobViewEconomyExSingleQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobViewEconomyExSingleQuery", parameters);
            return base.CreateQuery<GetJobViewEconomyResult>("GetJobViewEconomyExSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewForInvoiceWithNoInvoiceResult}"/> that can be used to invoke the 'GetJobViewForInvoiceWithNoInvoice' query.
        /// </summary>
        public EntityQuery<GetJobViewForInvoiceWithNoInvoiceResult> GetJobViewForInvoiceWithNoInvoiceQuery(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            parameters.Add("currencyID", currencyID);
            parameters.Add("extendedParm", extendedParm);
            parameters.Add("dimensionCode", dimensionCode);
            parameters.Add("fromEndDate", fromEndDate);
            parameters.Add("toEndDate", toEndDate);
            this.ValidateMethod("GetJobViewForInvoiceWithNoInvoiceQuery", parameters);
            // The result type differs from GetJobViewInvoiceResult, so these rows live in their
            // own set. They do not merge with the invoice view.
            return base.CreateQuery<GetJobViewForInvoiceWithNoInvoiceResult>("GetJobViewForInvoiceWithNoInvoice", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewForInvoiceWithNoInvoiceResult}"/> that can be used to invoke the 'GetJobViewForInvoiceWithNoInvoiceSingle' query.
        /// </summary>
        public EntityQuery<GetJobViewForInvoiceWithNoInvoiceResult> GetJobViewForInvoiceWithNoInvoiceSingleQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobViewForInvoiceWithNoInvoiceSingleQuery", parameters);
            return base.CreateQuery<GetJobViewForInvoiceWithNoInvoiceResult>("GetJobViewForInvoiceWithNoInvoiceSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewInvoiceResult}"/> that can be used to invoke the 'GetJobViewInvoiceEx' query.
        /// </summary>
        public EntityQuery<GetJobViewInvoiceResult> GetJobViewInvoiceExQuery(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            parameters.Add("currencyID", currencyID);
            parameters.Add("extendedParm", extendedParm);
            parameters.Add("dimensionCode", dimensionCode);
            parameters.Add("fromEndDate", fromEndDate);
            parameters.Add("toEndDate", toEndDate);
            this.ValidateMethod("GetJobViewInvoiceExQuery", parameters);
            return base.CreateQuery<GetJobViewInvoiceResult>("GetJobViewInvoiceEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewInvoiceResult}"/> that can be used to invoke the 'GetJobViewInvoiceExSingle' query.
        /// </summary>
        public EntityQuery<GetJobViewInvoiceResult> GetJobViewInvoiceExSingleQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobViewInvoiceExSingleQuery", parameters);
            return base.CreateQuery<GetJobViewInvoiceResult>("GetJobViewInvoiceExSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewPriceResult}"/> that can be used to invoke the 'GetJobViewPriceEx' query.
        /// </summary>
        public EntityQuery<GetJobViewPriceResult> GetJobViewPriceExQuery(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            parameters.Add("currencyID", currencyID);
            parameters.Add("extendedParm", extendedParm);
            parameters.Add("dimensionCode", dimensionCode);
            parameters.Add("fromEndDate", fromEndDate);
            parameters.Add("toEndDate", toEndDate);
            this.ValidateMethod("GetJobViewPriceExQuery", parameters);
            // fromEndDate and toEndDate are both nullable. Passing null for either leaves that
            // side of the range open only if the server treats null that way.
            return base.CreateQuery<GetJobViewPriceResult>("GetJobViewPriceEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewPriceResult}"/> that can be used to invoke the 'GetJobViewPriceExSingle' query.
        /// </summary>
        public EntityQuery<GetJobViewPriceResult> GetJobViewPriceExSingleQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobViewPriceExSingleQuery", parameters);
            return base.CreateQuery<GetJobViewPriceResult>("GetJobViewPriceExSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewPurchaseOrderResult}"/> that can be used to invoke the 'GetJobViewPurchaseOrderEx' query.
        /// </summary>
        public EntityQuery<GetJobViewPurchaseOrderResult> GetJobViewPurchaseOrderExQuery(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            parameters.Add("currencyID", currencyID);
            parameters.Add("extendedParm", extendedParm);
            parameters.Add("dimensionCode", dimensionCode);
            parameters.Add("fromEndDate", fromEndDate);
            parameters.Add("toEndDate", toEndDate);
            this.ValidateMethod("GetJobViewPurchaseOrderExQuery", parameters);
            return base.CreateQuery<GetJobViewPurchaseOrderResult>("GetJobViewPurchaseOrderEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewPurchaseOrderResult}"/> that can be used to invoke the 'GetJobViewPurchaseOrderExSingle' query.
        /// </summary>
        public EntityQuery<GetJobViewPurchaseOrderResult> GetJobViewPurchaseOrderExSingleQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobViewPurchaseOrderExSingleQuery", parameters);
            return base.CreateQuery<GetJobViewPurchaseOrderResult>("GetJobViewPurchaseOrderExSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewScheduleResult}"/> that can be used to invoke the 'GetJobViewScheduleEx' query.
        /// </summary>
        public EntityQuery<GetJobViewScheduleResult> GetJobViewScheduleExQuery(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            parameters.Add("currencyID", currencyID);
            parameters.Add("extendedParm", extendedParm);
            parameters.Add("dimensionCode", dimensionCode);
            parameters.Add("fromEndDate", fromEndDate);
            parameters.Add("toEndDate", toEndDate);
            this.ValidateMethod("GetJobViewScheduleExQuery", parameters);
            return base.CreateQuery<GetJobViewScheduleResult>("GetJobViewScheduleEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewScheduleResult}"/> that can be used to invoke the 'GetJobViewScheduleExSingle' query.
        /// </summary>
        public EntityQuery<GetJobViewScheduleResult> GetJobViewScheduleExSingleQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobViewScheduleExSingleQuery", parameters);
            return base.CreateQuery<GetJobViewScheduleResult>("GetJobViewScheduleExSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewStandardResult}"/> that can be used to invoke the 'GetJobViewStandardEx' query.
        /// </summary>
        public EntityQuery<GetJobViewStandardResult> GetJobViewStandardExQuery(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            parameters.Add("currencyID", currencyID);
            parameters.Add("extendedParm", extendedParm);
            parameters.Add("dimensionCode", dimensionCode);
            parameters.Add("fromEndDate", fromEndDate);
            parameters.Add("toEndDate", toEndDate);
            this.ValidateMethod("GetJobViewStandardExQuery", parameters);
            return base.CreateQuery<GetJobViewStandardResult>("GetJobViewStandardEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewStandardResult}"/> that can be used to invoke the 'GetJobViewStandardExSingle' query.
        /// </summary>
        public EntityQuery<GetJobViewStandardResult> GetJobViewStandardExSingleQuery(int jobId, string customerGroupCode)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // StandardExSingle is the only "Single" query that also takes customerGroupCode. Both
            // values must be supplied to match the server signature.
            parameters.Add("customerGroupCode", customerGroupCode);
            this.ValidateMethod("GetJobViewStandardExSingleQuery", parameters);
            return base.CreateQuery<GetJobViewStandardResult>("GetJobViewStandardExSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewStatusEditResult}"/> that can be used to invoke the 'GetJobViewStatusEditEx' query.
        /// </summary>
        public EntityQuery<GetJobViewStatusEditResult> GetJobViewStatusEditExQuery(string statusIds, string customerGroupCode, System.Nullable<int> currencID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            // Same "currencID" spelling as the debtor view. The status-edit server method expects
            // this exact key.
            parameters.Add("currencID", currencID);
            parameters.Add("extendedParm", extendedParm);
            parameters.Add("dimensionCode", dimensionCode);
            parameters.Add("fromEndDate", fromEndDate);
            parameters.Add("toEndDate", toEndDate);
            this.ValidateMethod("GetJobViewStatusEditExQuery", parameters);
            return base.CreateQuery<GetJobViewStatusEditResult>("GetJobViewStatusEditEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewStatusEditResult}"/> that can be used to invoke the 'GetJobViewStatusEditExSingle' query.
        /// </summary>
        public EntityQuery<GetJobViewStatusEditResult> GetJobViewStatusEditExSingleQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobViewStatusEditExSingleQuery", parameters);
            return base.CreateQuery<GetJobViewStatusEditResult>("GetJobViewStatusEditExSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewTicketCouponJobsResult}"/> that can be used to invoke the 'GetJobViewTicketCouponJobs' query.
        /// </summary>
        public EntityQuery<GetJobViewTicketCouponJobsResult> GetJobViewTicketCouponJobsQuery(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("statusIds", statusIds);
            parameters.Add("customerGroupCode", customerGroupCode);
            parameters.Add("currencyID", currencyID);
            parameters.Add("extendedParm", extendedParm);
            parameters.Add("dimensionCode", dimensionCode);
            parameters.Add("fromEndDate", fromEndDate);
            parameters.Add("toEndDate", toEndDate);
            this.ValidateMethod("GetJobViewTicketCouponJobsQuery", parameters);
            // This list query has no "Ex" suffix, unlike most views. The name passed to
            // CreateQuery must match the server operation name exactly.
            return base.CreateQuery<GetJobViewTicketCouponJobsResult>("GetJobViewTicketCouponJobs", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetJobViewTicketCouponJobsResult}"/> that can be used to invoke the 'GetJobViewTicketCouponJobsSingle' query.
        /// </summary>
        public EntityQuery<GetJobViewTicketCouponJobsResult> GetJobViewTicketCouponJobsSingleQuery(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobViewTicketCouponJobsSingleQuery", parameters);
            return base.CreateQuery<GetJobViewTicketCouponJobsResult>("GetJobViewTicketCouponJobsSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobFilterParameter}"/> that can be used to invoke the 'GetParameters' query.
        /// </summary>
        public EntityQuery<JobFilterParameter> GetParametersQuery()
        {
            this.ValidateMethod("GetParametersQuery", null);
            return base.CreateQuery<JobFilterParameter>("GetParameters", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysJobProStatus}"/> that can be used to invoke the 'GetProStatus' query.
        /// </summary>
        public EntityQuery<SysJobProStatus> GetProStatusQuery()
        {
            this.ValidateMethod("GetProStatusQuery", null);
            return base.CreateQuery<SysJobProStatus>("GetProStatus", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress1}"/> that can be used to invoke the 'getRess1' query.
        /// </summary>
        public EntityQuery<Ress1> getRess1Query()
        {
            // The lower-case name is the server operation's name. Both the query name and the
            // validation key must keep it.
            this.ValidateMethod("getRess1Query", null);
            return base.CreateQuery<Ress1>("getRess1", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> that can be used to invoke the 'GetRessList' query.
        /// </summary>
        public EntityQuery<Ress> GetRessListQuery()
        {
            this.ValidateMethod("GetRessListQuery", null);
            return base.CreateQuery<Ress>("GetRessList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessProjekter}"/> that can be used to invoke the 'GetRessProjecter' query.
        /// </summary>
        public EntityQuery<RessProjekter> GetRessProjecterQuery(int ressId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetRessProjecterQuery", parameters);
            // ressId is the only filter for this query. Rows for different resources collect in
            // one RessProjekters set unless the set is cleared between loads.
            return base.CreateQuery<RessProjekter>("GetRessProjecter", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysJobProduct}"/> that can be used to invoke the 'GetSysJobProducts' query.
        /// </summary>
        public EntityQuery<SysJobProduct> GetSysJobProductsQuery()
        {
            this.ValidateMethod("GetSysJobProductsQuery", null);
            return base.CreateQuery<SysJobProduct>("GetSysJobProducts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysJobtype}"/> that can be used to invoke the 'GetSysJobTypes' query.
        /// </summary>
        public EntityQuery<SysJobtype> GetSysJobTypesQuery()
        {
            this.ValidateMethod("GetSysJobTypesQuery", null);
            return base.CreateQuery<SysJobtype>("GetSysJobTypes", null, false, true);
        }
        
        /// <summary>
        /// Invokes the CheckJobStatus operation.
        /// </summary>
        /// <param name="jobId">The JobId.</param>
        /// <param name="toStat">The ToStat.</param>
        /// <param name="newJobEndDate">The NewJobEndDate.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation CheckJobStatus(int jobId, int toStat, System.Nullable<System.DateTime> newJobEndDate, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("toStat", toStat);
            parameters.Add("newJobEndDate", newJobEndDate);
            this.ValidateMethod("CheckJobStatus", parameters);
            // The fourth argument, true, marks the call as having side effects, so it is sent as a
            // POST and never served from a cached GET. typeof(void) means the operation has no
            // return value; only HasError and Error on the completed operation show the outcome.
            return this.InvokeOperation("CheckJobStatus", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CheckJobStatus operation.
        /// </summary>
        /// <param name="jobId">The JobId.</param>
        /// <param name="toStat">The ToStat.</param>
        /// <param name="newJobEndDate">The NewJobEndDate.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation CheckJobStatus(int jobId, int toStat, System.Nullable<System.DateTime> newJobEndDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("toStat", toStat);
            parameters.Add("newJobEndDate", newJobEndDate);
            this.ValidateMethod("CheckJobStatus", parameters);
            // Without a callback, the caller must watch the returned operation's Completed event
            // or IsComplete to find out whether the check succeeded.
            return this.InvokeOperation("CheckJobStatus", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The Data.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is serialized whole into the request. Large inputs raise the message
            // size accordingly.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The Data.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation overload returns a base-typed operation. The cast is
            // valid because the runtime creates the generic InvokeOperation&lt;byte[]&gt; when the
            // return type is byte[].
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The Data.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The Data.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast relies on the return type string producing an
            // InvokeOperation&lt;string&gt;.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CountFinancePosting operation.
        /// </summary>
        /// <param name="jobId">The JobId.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<int> CountFinancePosting(int jobId, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("CountFinancePosting", parameters);
            // The count is only available in Value after completion. Reading Value earlier gives
            // default(int), 0, which looks like "no postings".
            return this.InvokeOperation<int>("CountFinancePosting", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CountFinancePosting operation.
        /// </summary>
        /// <param name="jobId">The JobId.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<int> CountFinancePosting(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("CountFinancePosting", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("CountFinancePosting", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetAllJobIds operation.
        /// </summary>
        /// <param name="includeInactive">The IncludeInactive.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<int[]> GetAllJobIds(bool includeInactive, Action<InvokeOperation<int[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("includeInactive", includeInactive);
            this.ValidateMethod("GetAllJobIds", parameters);
            // includeInactive is sent as given; false asks the server to leave inactive jobs out.
            // The result is an array of ids, not entities, so nothing is added to the entity
            // container.
            return this.InvokeOperation<int[]>("GetAllJobIds", typeof(int[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetAllJobIds operation.
        /// </summary>
        /// <param name="includeInactive">The IncludeInactive.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<int[]> GetAllJobIds(bool includeInactive)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("includeInactive", includeInactive);
            this.ValidateMethod("GetAllJobIds", parameters);
            return ((InvokeOperation<int[]>)(this.InvokeOperation("GetAllJobIds", typeof(int[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The NameOrNumber.</param>
        /// <param name="throwException">The ThrowException.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // throwException is passed to the server unchanged. When it is true, a lookup failure
            // comes back as an operation error rather than as a returned value.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The NameOrNumber.</param>
        /// <param name="throwException">The ThrowException.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The CompId.</param>
        /// <param name="nameOrNumber">The NameOrNumber.</param>
        /// <param name="throwException">The ThrowException.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId selects whose setting is read; nameOrNumber accepts either form as a single
            // string.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The CompId.</param>
        /// <param name="nameOrNumber">The NameOrNumber.</param>
        /// <param name="throwException">The ThrowException.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetJobGotoInfo operation.
        /// </summary>
        /// <param name="userId">The UserId.</param>
        /// <param name="jobId">The JobId.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<JobInfoClass> GetJobGotoInfo(int userId, int jobId, Action<InvokeOperation<JobInfoClass>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobGotoInfo", parameters);
            // JobInfoClass is returned as a complex value, not an entity, so it is not tracked by
            // the context and changes to it are never submitted.
            return this.InvokeOperation<JobInfoClass>("GetJobGotoInfo", typeof(JobInfoClass), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetJobGotoInfo operation.
        /// </summary>
        /// <param name="userId">The UserId.</param>
        /// <param name="jobId">The JobId.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<JobInfoClass> GetJobGotoInfo(int userId, int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobGotoInfo", parameters);
            return ((InvokeOperation<JobInfoClass>)(this.InvokeOperation("GetJobGotoInfo", typeof(JobInfoClass), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The MessageID.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text comes back in Value after completion. There is no client-side
            // cache, so each call makes a round trip.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The MessageID.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The MessageID.</param>
        /// <param name="lcid">The Lcid.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is a Windows locale identifier. It is passed through unchanged and validated
            // only by the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The MessageID.</param>
        /// <param name="lcid">The Lcid.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The ResourceId.</param>
        /// <param name="settingId">The SettingId.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The setting is returned as a string whatever its underlying type. Callers must parse
            // it.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The ResourceId.</param>
        /// <param name="settingId">The SettingId.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the IsInternalJob operation.
        /// </summary>
        /// <param name="jobId">The JobId.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<bool> IsInternalJob(int jobId, Action<InvokeOperation<bool>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("IsInternalJob", parameters);
            // Value is false until the operation completes. Reading it too early cannot be told
            // apart from a real "not internal" answer.
            return this.InvokeOperation<bool>("IsInternalJob", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the IsInternalJob operation.
        /// </summary>
        /// <param name="jobId">The JobId.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<bool> IsInternalJob(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("IsInternalJob", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("IsInternalJob", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobChangeStatus operation.
        /// </summary>
        /// <param name="jobid">The Jobid.</param>
        /// <param name="statusId">The StatusId.</param>
        /// <param name="newJobCloseDate">The NewJobCloseDate.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<int> JobChangeStatus(System.Nullable<int> jobid, int statusId, System.Nullable<System.DateTime> newJobCloseDate, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // jobid is nullable here, unlike every other job-id parameter in this context. A null
            // is sent as an explicit missing value, and the server decides what that means.
            parameters.Add("jobid", jobid);
            parameters.Add("statusId", statusId);
            parameters.Add("newJobCloseDate", newJobCloseDate);
            this.ValidateMethod("JobChangeStatus", parameters);
            // The int result is returned by the server; its meaning is defined there. Because the
            // call is a POST with side effects, repeating it after a timeout may apply the status
            // change twice.
            return this.InvokeOperation<int>("JobChangeStatus", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobChangeStatus operation.
        /// </summary>
        /// <param name="jobid">The Jobid.</param>
        /// <param name="statusId">The StatusId.</param>
        /// <param name="newJobCloseDate">The NewJobCloseDate.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<int> JobChangeStatus(System.Nullable<int> jobid, int statusId, System.Nullable<System.DateTime> newJobCloseDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobid", jobid);
            parameters.Add("statusId", statusId);
            parameters.Add("newJobCloseDate", newJobCloseDate);
            this.ValidateMethod("JobChangeStatus", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobChangeStatus", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobChangeStatusMulti operation.
        /// </summary>
        /// <param name="jobids">The Jobids.</param>
        /// <param name="statusId">The StatusId.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation JobChangeStatusMulti(IEnumerable<int> jobids, int statusId, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The id sequence is enumerated when the request is serialized, not when this method
            // is called. A lazy sequence that changes in between sends the later contents. An
            // empty sequence is still sent.
            parameters.Add("jobids", jobids);
            parameters.Add("statusId", statusId);
            this.ValidateMethod("JobChangeStatusMulti", parameters);
            // No result is returned, so a partial failure across the ids can only appear as a
            // single error on the operation.
            return this.InvokeOperation("JobChangeStatusMulti", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobChangeStatusMulti operation.
        /// </summary>
        /// <param name="jobids">The Jobids.</param>
        /// <param name="statusId">The StatusId.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation JobChangeStatusMulti(IEnumerable<int> jobids, int statusId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobids", jobids);
            parameters.Add("statusId", statusId);
            this.ValidateMethod("JobChangeStatusMulti", parameters);
            return this.InvokeOperation("JobChangeStatusMulti", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobFavoriteSet operation.
        /// </summary>
        /// <param name="jobId">The JobId.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<int> JobFavoriteSet(int jobId, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobFavoriteSet", parameters);
            // The name says "Set" and the operation returns an int. Whether repeated calls toggle
            // or keep the favourite is decided by the server, so callers should use the returned
            // value rather than assume.
            return this.InvokeOperation<int>("JobFavoriteSet", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobFavoriteSet operation.
        /// </summary>
        /// <param name="jobId">The JobId.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<int> JobFavoriteSet(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobFavoriteSet", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("JobFavoriteSet", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobIsRetainerJob operation.
        /// </summary>
        /// <param name="jobId">The JobId.</param>
        /// <param name="callback">
        /// A callback to invoke when the operation has completed.  The callback will execute on the UI thread.
        /// </param>
        /// <param name="userState">An optional asynchronous user-supplied state to pass to the callback.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<bool> JobIsRetainerJob(int jobId, Action<InvokeOperation<bool>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobIsRetainerJob", parameters);
            // The answer is computed by the server on each call. Nothing is cached on the client.
            return this.InvokeOperation<bool>("JobIsRetainerJob", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobIsRetainerJob operation.
        /// </summary>
        /// <param name="jobId">The JobId.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the ongoing invocation.
        /// </returns>
        public InvokeOperation<bool> JobIsRetainerJob(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("JobIsRetainerJob", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("JobIsRetainerJob", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> for JobListDomainContext.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The runtime calls this once to build the container. Returning a fresh container each
            // call keeps one context's cache apart from every other context.
            return new JobListDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The entity container holding the entity sets of JobListDomainContext.
        /// </summary>
        internal sealed class JobListDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="JobListDomainContextEntityContainer"/> class.
            /// </summary>
            public JobListDomainContextEntityContainer()
            {
                // Every entity type this context can hold must be registered here, including types
                // no query returns directly (Comp, Emp, FinPostSpec, JobPlan, ResAccess,
                // RessContact, SysTaskColor, Task). An entity that arrives on a related member or
                // in a query result has nowhere to be attached without a set, and loading it
                // fails. EntitySetOperations.None makes the set read-only on the client: adding,
                // editing or removing its entities throws.
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                // Edit allows changing loaded customers and sending the changes through
                // SubmitChanges. It does not allow adding or removing them, because Add and Remove
                // are not part of the flag.
                this.CreateEntitySet<Cust>(EntitySetOperations.Edit);
                this.CreateEntitySet<DebtorListJob>(EntitySetOperations.None);
                this.CreateEntitySet<Dimension>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionValue>(EntitySetOperations.None);
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
                this.CreateEntitySet<EmpListBasic>(EntitySetOperations.None);
                this.CreateEntitySet<FinPostSpec>(EntitySetOperations.None);
                this.CreateEntitySet<GetJobCustomerGroupTreeViewList>(EntitySetOperations.None);
                // All the job-view result sets are editable so a grid bound to a view can change
                // rows and submit them. New rows cannot be added and rows cannot be deleted
                // through these sets.
                this.CreateEntitySet<GetJobViewCompletionRateResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetJobViewDebtorEditResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetJobViewEconomyResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetJobViewForInvoiceWithNoInvoiceResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetJobViewInvoiceResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetJobViewPriceResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetJobViewPurchaseOrderResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetJobViewScheduleResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetJobViewStandardResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetJobViewStatusEditResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetJobViewTicketCouponJobsResult>(EntitySetOperations.Edit);
                // Jobs can be edited and submitted, but not inserted or deleted from this context.
                this.CreateEntitySet<Job>(EntitySetOperations.Edit);
                this.CreateEntitySet<JobBookJobViews>(EntitySetOperations.None);
                this.CreateEntitySet<JobFilterParameter>(EntitySetOperations.None);
                this.CreateEntitySet<JobFlexy>(EntitySetOperations.None);
                this.CreateEntitySet<JobListTreeViewResult>(EntitySetOperations.None);
                this.CreateEntitySet<JobPlan>(EntitySetOperations.None);
                this.CreateEntitySet<ResAccess>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<Ress1>(EntitySetOperations.None);
                this.CreateEntitySet<RessContact>(EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.None);
                this.CreateEntitySet<SysJobProduct>(EntitySetOperations.None);
                this.CreateEntitySet<SysJobProStatus>(EntitySetOperations.None);
                this.CreateEntitySet<SysJobtype>(EntitySetOperations.None);
                this.CreateEntitySet<SysTaskColor>(EntitySetOperations.None);
                // Task is the only editable type that has no query or public set accessor here. It
                // can only reach the client attached to another loaded entity, and it must stay
                // registered for that to work.
                this.CreateEntitySet<Task>(EntitySetOperations.Edit);
            }
        }
        
        /// <summary>
        /// JobListDomainService contract.
        ///     Domain service for backend web service
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobListDomainServiceContract
        {
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="toStat">The ToStat.</param>
            /// <param name="newJobEndDate">The NewJobEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/CheckJobStatus", ReplyAction="http://tempuri.org/JobListDomainService/CheckJobStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/CheckJobStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckJobStatus(int jobId, int toStat, System.Nullable<System.DateTime> newJobEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            void EndCheckJobStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="data">The Data.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobListDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The byte[].
            /// </returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="data">The Data.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobListDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.String.
            /// </returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/CountFinancePosting", ReplyAction="http://tempuri.org/JobListDomainService/CountFinancePostingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/CountFinancePostingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCountFinancePosting(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Int32.
            /// </returns>
            int EndCountFinancePosting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="includeInactive">The IncludeInactive.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetAllJobIds", ReplyAction="http://tempuri.org/JobListDomainService/GetAllJobIdsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetAllJobIdsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllJobIds(bool includeInactive, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The int[].
            /// </returns>
            int[] EndGetAllJobIds(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="nameOrNumber">The NameOrNumber.</param>
            /// <param name="throwException">The ThrowException.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobListDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.String.
            /// </returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="compId">The CompId.</param>
            /// <param name="nameOrNumber">The NameOrNumber.</param>
            /// <param name="throwException">The ThrowException.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobListDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.String.
            /// </returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobid">The Jobid.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetCustFromJobId", ReplyAction="http://tempuri.org/JobListDomainService/GetCustFromJobIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetCustFromJobIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustFromJobId(int jobid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{Cust}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCustFromJobId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetCustomer", ReplyAction="http://tempuri.org/JobListDomainService/GetCustomerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetCustomerDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustomer(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{Cust}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCustomer(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetDebtorListJob", ReplyAction="http://tempuri.org/JobListDomainService/GetDebtorListJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetDebtorListJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDebtorListJob(string statusIds, string customerGroupCode, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{DebtorListJob}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<DebtorListJob> EndGetDebtorListJob(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetDimensions", ReplyAction="http://tempuri.org/JobListDomainService/GetDimensionsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetDimensionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensions(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{Dimension}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Dimension> EndGetDimensions(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetDimensionValues", ReplyAction="http://tempuri.org/JobListDomainService/GetDimensionValuesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetDimensionValuesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensionValues(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{DimensionValue}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<DimensionValue> EndGetDimensionValues(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetEmpListBasics", ReplyAction="http://tempuri.org/JobListDomainService/GetEmpListBasicsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetEmpListBasicsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmpListBasics(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{EmpListBasic}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpListBasic> EndGetEmpListBasics(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="extendedParm">The ExtendedParm.</param>
            /// <param name="dimensionCode">The DimensionCode.</param>
            /// <param name="fromEndDate">The FromEndDate.</param>
            /// <param name="toEndDate">The ToEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetFlexyGantt", ReplyAction="http://tempuri.org/JobListDomainService/GetFlexyGanttResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetFlexyGanttDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFlexyGantt(string statusIds, string customerGroupCode, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{JobFlexy}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobFlexy> EndGetFlexyGantt(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJob", ReplyAction="http://tempuri.org/JobListDomainService/GetJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{Job}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJob(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobBookJobView", ReplyAction="http://tempuri.org/JobListDomainService/GetJobBookJobViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobBookJobViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobBookJobView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{JobBookJobViews}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobBookJobViews> EndGetJobBookJobView(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobCustomerGroupTreeViewList", ReplyAction="http://tempuri.org/JobListDomainService/GetJobCustomerGroupTreeViewListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobCustomerGroupTreeViewListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobCustomerGroupTreeViewList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobCustomerGroupTreeViewList}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobCustomerGroupTreeViewList> EndGetJobCustomerGroupTreeViewList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobFlexy", ReplyAction="http://tempuri.org/JobListDomainService/GetJobFlexyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobFlexyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobFlexy(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{JobFlexy}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobFlexy> EndGetJobFlexy(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="userId">The UserId.</param>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobGotoInfo", ReplyAction="http://tempuri.org/JobListDomainService/GetJobGotoInfoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobGotoInfoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobGotoInfo(int userId, int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The JobInfoClass.
            /// </returns>
            JobInfoClass EndGetJobGotoInfo(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobListTreeView", ReplyAction="http://tempuri.org/JobListDomainService/GetJobListTreeViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobListTreeViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobListTreeView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{JobListTreeViewResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobListTreeViewResult> EndGetJobListTreeView(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobTypes", ReplyAction="http://tempuri.org/JobListDomainService/GetJobTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobTypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobTypes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{SysJobtype}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SysJobtype> EndGetJobTypes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="currencyID">The CurrencyID.</param>
            /// <param name="extendedParm">The ExtendedParm.</param>
            /// <param name="dimensionCode">The DimensionCode.</param>
            /// <param name="fromEndDate">The FromEndDate.</param>
            /// <param name="toEndDate">The ToEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewCompletionRateEx", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewCompletionRateExResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewCompletionRateExDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewCompletionRateEx(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewCompletionRateResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewCompletionRateResult> EndGetJobViewCompletionRateEx(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewCompletionRateExSingle", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewCompletionRateExSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewCompletionRateExSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewCompletionRateExSingle(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewCompletionRateResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewCompletionRateResult> EndGetJobViewCompletionRateExSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="currencID">The CurrencID.</param>
            /// <param name="extendedParm">The ExtendedParm.</param>
            /// <param name="dimensionCode">The DimensionCode.</param>
            /// <param name="fromEndDate">The FromEndDate.</param>
            /// <param name="toEndDate">The ToEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewDebtorEdit", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewDebtorEditResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewDebtorEditDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewDebtorEdit(string statusIds, string customerGroupCode, System.Nullable<int> currencID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewDebtorEditResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewDebtorEditResult> EndGetJobViewDebtorEdit(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewDebtorEditSingle", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewDebtorEditSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewDebtorEditSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewDebtorEditSingle(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewDebtorEditResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewDebtorEditResult> EndGetJobViewDebtorEditSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="currencyID">The CurrencyID.</param>
            /// <param name="extendedParm">The ExtendedParm.</param>
            /// <param name="dimensionCode">The DimensionCode.</param>
            /// <param name="fromEndDate">The FromEndDate.</param>
            /// <param name="toEndDate">The ToEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewEconomyEx", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewEconomyExResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewEconomyExDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewEconomyEx(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewEconomyResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewEconomyResult> EndGetJobViewEconomyEx(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewEconomyExSingle", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewEconomyExSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewEconomyExSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewEconomyExSingle(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewEconomyResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewEconomyResult> EndGetJobViewEconomyExSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="currencyID">The CurrencyID.</param>
            /// <param name="extendedParm">The ExtendedParm.</param>
            /// <param name="dimensionCode">The DimensionCode.</param>
            /// <param name="fromEndDate">The FromEndDate.</param>
            /// <param name="toEndDate">The ToEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewForInvoiceWithNoInvoice", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewForInvoiceWithNoInvoiceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewForInvoiceWithNoInvoiceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewForInvoiceWithNoInvoice(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewForInvoiceWithNoInvoiceResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewForInvoiceWithNoInvoiceResult> EndGetJobViewForInvoiceWithNoInvoice(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewForInvoiceWithNoInvoiceSingle", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewForInvoiceWithNoInvoiceSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewForInvoiceWithNoInvoiceSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewForInvoiceWithNoInvoiceSingle(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewForInvoiceWithNoInvoiceResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewForInvoiceWithNoInvoiceResult> EndGetJobViewForInvoiceWithNoInvoiceSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="currencyID">The CurrencyID.</param>
            /// <param name="extendedParm">The ExtendedParm.</param>
            /// <param name="dimensionCode">The DimensionCode.</param>
            /// <param name="fromEndDate">The FromEndDate.</param>
            /// <param name="toEndDate">The ToEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewInvoiceEx", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewInvoiceExResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewInvoiceExDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewInvoiceEx(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewInvoiceResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewInvoiceResult> EndGetJobViewInvoiceEx(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewInvoiceExSingle", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewInvoiceExSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewInvoiceExSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewInvoiceExSingle(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewInvoiceResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewInvoiceResult> EndGetJobViewInvoiceExSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="currencyID">The CurrencyID.</param>
            /// <param name="extendedParm">The ExtendedParm.</param>
            /// <param name="dimensionCode">The DimensionCode.</param>
            /// <param name="fromEndDate">The FromEndDate.</param>
            /// <param name="toEndDate">The ToEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewPriceEx", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewPriceExResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewPriceExDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewPriceEx(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewPriceResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewPriceResult> EndGetJobViewPriceEx(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewPriceExSingle", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewPriceExSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewPriceExSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewPriceExSingle(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewPriceResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewPriceResult> EndGetJobViewPriceExSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="currencyID">The CurrencyID.</param>
            /// <param name="extendedParm">The ExtendedParm.</param>
            /// <param name="dimensionCode">The DimensionCode.</param>
            /// <param name="fromEndDate">The FromEndDate.</param>
            /// <param name="toEndDate">The ToEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewPurchaseOrderEx", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewPurchaseOrderExResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewPurchaseOrderExDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewPurchaseOrderEx(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewPurchaseOrderResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewPurchaseOrderResult> EndGetJobViewPurchaseOrderEx(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewPurchaseOrderExSingle", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewPurchaseOrderExSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewPurchaseOrderExSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewPurchaseOrderExSingle(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewPurchaseOrderResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewPurchaseOrderResult> EndGetJobViewPurchaseOrderExSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="currencyID">The CurrencyID.</param>
            /// <param name="extendedParm">The ExtendedParm.</param>
            /// <param name="dimensionCode">The DimensionCode.</param>
            /// <param name="fromEndDate">The FromEndDate.</param>
            /// <param name="toEndDate">The ToEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewScheduleEx", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewScheduleExResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewScheduleExDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewScheduleEx(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewScheduleResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewScheduleResult> EndGetJobViewScheduleEx(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewScheduleExSingle", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewScheduleExSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewScheduleExSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewScheduleExSingle(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewScheduleResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewScheduleResult> EndGetJobViewScheduleExSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="currencyID">The CurrencyID.</param>
            /// <param name="extendedParm">The ExtendedParm.</param>
            /// <param name="dimensionCode">The DimensionCode.</param>
            /// <param name="fromEndDate">The FromEndDate.</param>
            /// <param name="toEndDate">The ToEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewStandardEx", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewStandardExResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewStandardExDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewStandardEx(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewStandardResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewStandardResult> EndGetJobViewStandardEx(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewStandardExSingle", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewStandardExSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewStandardExSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewStandardExSingle(int jobId, string customerGroupCode, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewStandardResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewStandardResult> EndGetJobViewStandardExSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="currencID">The CurrencID.</param>
            /// <param name="extendedParm">The ExtendedParm.</param>
            /// <param name="dimensionCode">The DimensionCode.</param>
            /// <param name="fromEndDate">The FromEndDate.</param>
            /// <param name="toEndDate">The ToEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewStatusEditEx", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewStatusEditExResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewStatusEditExDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewStatusEditEx(string statusIds, string customerGroupCode, System.Nullable<int> currencID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewStatusEditResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewStatusEditResult> EndGetJobViewStatusEditEx(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewStatusEditExSingle", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewStatusEditExSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewStatusEditExSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewStatusEditExSingle(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewStatusEditResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewStatusEditResult> EndGetJobViewStatusEditExSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="statusIds">The StatusIds.</param>
            /// <param name="customerGroupCode">The CustomerGroupCode.</param>
            /// <param name="currencyID">The CurrencyID.</param>
            /// <param name="extendedParm">The ExtendedParm.</param>
            /// <param name="dimensionCode">The DimensionCode.</param>
            /// <param name="fromEndDate">The FromEndDate.</param>
            /// <param name="toEndDate">The ToEndDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewTicketCouponJobs", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewTicketCouponJobsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewTicketCouponJobsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewTicketCouponJobs(string statusIds, string customerGroupCode, System.Nullable<int> currencyID, System.Nullable<int> extendedParm, string dimensionCode, System.Nullable<System.DateTime> fromEndDate, System.Nullable<System.DateTime> toEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewTicketCouponJobsResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewTicketCouponJobsResult> EndGetJobViewTicketCouponJobs(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetJobViewTicketCouponJobsSingle", ReplyAction="http://tempuri.org/JobListDomainService/GetJobViewTicketCouponJobsSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetJobViewTicketCouponJobsSingleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobViewTicketCouponJobsSingle(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{GetJobViewTicketCouponJobsResult}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetJobViewTicketCouponJobsResult> EndGetJobViewTicketCouponJobsSingle(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="messageID">The MessageID.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobListDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.String.
            /// </returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="messageID">The MessageID.</param>
            /// <param name="lcid">The Lcid.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobListDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.String.
            /// </returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetParameters", ReplyAction="http://tempuri.org/JobListDomainService/GetParametersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetParametersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetParameters(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{JobFilterParameter}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobFilterParameter> EndGetParameters(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetProStatus", ReplyAction="http://tempuri.org/JobListDomainService/GetProStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetProStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetProStatus(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{SysJobProStatus}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SysJobProStatus> EndGetProStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="resourceId">The ResourceId.</param>
            /// <param name="settingId">The SettingId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobListDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.String.
            /// </returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/getRess1", ReplyAction="http://tempuri.org/JobListDomainService/getRess1Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/getRess1DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BegingetRess1(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{Ress1}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress1> EndgetRess1(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetRessList", ReplyAction="http://tempuri.org/JobListDomainService/GetRessListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetRessListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{Ress}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRessList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="ressId">The RessId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetRessProjecter", ReplyAction="http://tempuri.org/JobListDomainService/GetRessProjecterResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetRessProjecterDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessProjecter(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{RessProjekter}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetRessProjecter(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetSysJobProducts", ReplyAction="http://tempuri.org/JobListDomainService/GetSysJobProductsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetSysJobProductsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSysJobProducts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{SysJobProduct}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SysJobProduct> EndGetSysJobProducts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Query operation.
            /// </summary>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Query.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/GetSysJobTypes", ReplyAction="http://tempuri.org/JobListDomainService/GetSysJobTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/GetSysJobTypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSysJobTypes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{SysJobtype}.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SysJobtype> EndGetSysJobTypes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/IsInternalJob", ReplyAction="http://tempuri.org/JobListDomainService/IsInternalJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/IsInternalJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsInternalJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The bool.
            /// </returns>
            bool EndIsInternalJob(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="jobid">The Jobid.</param>
            /// <param name="statusId">The StatusId.</param>
            /// <param name="newJobCloseDate">The NewJobCloseDate.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/JobChangeStatus", ReplyAction="http://tempuri.org/JobListDomainService/JobChangeStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/JobChangeStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobChangeStatus(System.Nullable<int> jobid, int statusId, System.Nullable<System.DateTime> newJobCloseDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The int.
            /// </returns>
            int EndJobChangeStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="jobids">The Jobids.</param>
            /// <param name="statusId">The StatusId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/JobChangeStatusMulti", ReplyAction="http://tempuri.org/JobListDomainService/JobChangeStatusMultiResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/JobChangeStatusMultiDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobChangeStatusMulti(System.Collections.Generic.IEnumerable<int> jobids, int statusId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            void EndJobChangeStatusMulti(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/JobFavoriteSet", ReplyAction="http://tempuri.org/JobListDomainService/JobFavoriteSetResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/JobFavoriteSetDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobFavoriteSet(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The int.
            /// </returns>
            int EndJobFavoriteSet(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Invoke operation.
            /// </summary>
            /// <param name="jobId">The JobId.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Invoke.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/JobIsRetainerJob", ReplyAction="http://tempuri.org/JobListDomainService/JobIsRetainerJobResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/JobIsRetainerJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobIsRetainerJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Invoke operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The bool.
            /// </returns>
            bool EndJobIsRetainerJob(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous Submit operation.
            /// </summary>
            /// <param name="changeSet">The ChangeSet.</param>
            /// <param name="callback">
            /// The AsyncCallback delegate.
            /// </param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that references the asynchronous Submit.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobListDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobListDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobListDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous Submit operation.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult returned by the corresponding call to Begin.
            /// </param>
            /// <returns>
            /// The System.Collections.Generic.IEnumerable{ChangeSetEntry}.
            /// </returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
