namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.Services.TimeAndExpense.Disbursement;
    
    
    /// <summary>
    /// DomainContext exposing metadata from the 'DisbursementDomainService' domain service.
    /// </summary>
    public sealed class DisbursementDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DisbursementDomainContext"/> class with a default service URI.
        /// </summary>
        public DisbursementDomainContext() : 
                this(new WebDomainClient<DisbursementDomainContext.IDisbursementDomainServiceContract>(new System.Uri("WorkBook-Server-Services-TimeAndExpense-DisbursementDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DisbursementDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The URI of the 'DisbursementDomainService' domain service.</param>
        public DisbursementDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<DisbursementDomainContext.IDisbursementDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DisbursementDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public DisbursementDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ExpenseActivity"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<ExpenseActivity> ExpenseActivities
        {
            get
            {
                // Holds only what earlier Load calls merged in, not the whole server table. The
                // same EntitySet instance is returned on every call.
                return this.EntityContainer.GetEntitySet<ExpenseActivity>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Act"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<Act> Acts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpArpAccountView"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<EmpArpAccountView> EmpArpAccountViews
        {
            get
            {
                return this.EntityContainer.GetEntitySet<EmpArpAccountView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpJobAccess"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<EmpJobAccess> EmpJobAccesses
        {
            get
            {
                return this.EntityContainer.GetEntitySet<EmpJobAccess>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Company"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<Company> Companies
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Company>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SimpleComp"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<SimpleComp> SimpleComps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<SimpleComp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Comp"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<Comp> Comps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CountryCounty"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<CountryCounty> CountryCounties
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CountryCounty>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpAccount"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<ArpAccount> ArpAccounts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ArpAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Currency"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<Currency> Currencies
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DisbursementEntry"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<DisbursementEntry> DisbursementEntries
        {
            get
            {
                // Changes made to entries in this set stay pending until SubmitChanges is called;
                // RejectChanges discards them.
                return this.EntityContainer.GetEntitySet<DisbursementEntry>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ExpenseEntrySalesTax"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<ExpenseEntrySalesTax> ExpenseEntrySalesTaxes
        {
            get
            {
                // Rows edited here are sent with the next SubmitChanges together with any pending
                // DisbursementEntry changes.
                return this.EntityContainer.GetEntitySet<ExpenseEntrySalesTax>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ExpenseEntryType"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<ExpenseEntryType> ExpenseEntryTypes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ExpenseEntryType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Job"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<Job> Jobs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobListForExpenseEntry"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<JobListForExpenseEntry> JobListForExpenseEntries
        {
            get
            {
                return this.EntityContainer.GetEntitySet<JobListForExpenseEntry>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobReq"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<JobReq> JobReqs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<JobReq>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ReimbursementType"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<ReimbursementType> ReimbursementTypes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ReimbursementType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SalesTaxCustom"/> entity instances loaded in this context.
        /// </summary>
        public EntitySet<SalesTaxCustom> SalesTaxCustoms
        {
            get
            {
                return this.EntityContainer.GetEntitySet<SalesTaxCustom>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="ExpenseActivity"/> entities filtered by allow exp reg.
        /// </summary>
        public EntityQuery<ExpenseActivity> GetActivitiesFilterByAllowExpRegQuery()
        {
            this.ValidateMethod("GetActivitiesFilterByAllowExpRegQuery", null);
            // The third argument, hasSideEffects, is false, which lets the query travel as an HTTP
            // GET; this matches the WebGet attribute on the contract. The fourth argument, true,
            // allows client-side LINQ composition before Load.
            return base.CreateQuery<ExpenseActivity>("GetActivitiesFilterByAllowExpReg", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="Act"/> entities.
        /// </summary>
        public EntityQuery<Act> GetActivityQuery()
        {
            this.ValidateMethod("GetActivityQuery", null);
            return base.CreateQuery<Act>("GetActivity", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="EmpArpAccountView"/> entities filtered by userid and compid.
        /// </summary>
        public EntityQuery<EmpArpAccountView> GetArpAccountNewEntryQuery(int userid, int compid)
        {
            // The dictionary keys are sent by name and must match the server operation's parameter
            // names exactly, including case. Renaming a C# parameter is fine, but changing the
            // string key breaks binding on the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userid", userid);
            parameters.Add("compid", compid);
            // ValidateMethod checks the values against the validation attributes declared for this
            // operation and throws ValidationException before any request is sent. A bad value
            // fails on the client with no network call.
            this.ValidateMethod("GetArpAccountNewEntryQuery", parameters);
            // Both ids are required ints; there is no overload that omits compid.
            return base.CreateQuery<EmpArpAccountView>("GetArpAccountNewEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="Company"/> entities.
        /// </summary>
        public EntityQuery<Company> GetCompaniesQuery()
        {
            this.ValidateMethod("GetCompaniesQuery", null);
            return base.CreateQuery<Company>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="SimpleComp"/> entities filtered by company is active and allow expense for user.
        /// </summary>
        public EntityQuery<SimpleComp> GetCompanyListWhereCompanyIsActiveAndAllowExpenseForUserQuery()
        {
            this.ValidateMethod("GetCompanyListWhereCompanyIsActiveAndAllowExpenseForUserQuery", null);
            // Takes no parameters; any filtering by user is done entirely on the server.
            return base.CreateQuery<SimpleComp>("GetCompanyListWhereCompanyIsActiveAndAllowExpenseForUser", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="Comp"/> entities filtered by emp id.
        /// </summary>
        public EntityQuery<Comp> GetCompsForEmployeeQuery(int empId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetCompsForEmployeeQuery", parameters);
            // Returns Comp entities, not SimpleComp or Company; each type fills its own separate
            // set.
            return base.CreateQuery<Comp>("GetCompsForEmployee", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="CountryCounty"/> entities filtered by country county id.
        /// </summary>
        public EntityQuery<CountryCounty> GetCountryCountyQuery(int countryCountyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("countryCountyId", countryCountyId);
            this.ValidateMethod("GetCountryCountyQuery", parameters);
            // The last argument, isComposable, is false here, so the client cannot add Where,
            // OrderBy, Skip or Take to this query; composing on it throws. Unlike most queries
            // here, it is meant to be loaded as the server returns it.
            return base.CreateQuery<CountryCounty>("GetCountryCounty", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="ArpAccount"/> entities filtered by company id.
        /// </summary>
        public EntityQuery<ArpAccount> GetCreditorsByCompanyIdQuery(int companyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetCreditorsByCompanyIdQuery", parameters);
            return base.CreateQuery<ArpAccount>("GetCreditorsByCompanyId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="Currency"/> entities.
        /// </summary>
        public EntityQuery<Currency> GetCurrenciesQuery()
        {
            this.ValidateMethod("GetCurrenciesQuery", null);
            return base.CreateQuery<Currency>("GetCurrencies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="DisbursementEntry"/> entities.
        /// </summary>
        public EntityQuery<DisbursementEntry> GetDisbursementEntriesQuery()
        {
            this.ValidateMethod("GetDisbursementEntriesQuery", null);
            return base.CreateQuery<DisbursementEntry>("GetDisbursementEntries", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="DisbursementEntry"/> entities filtered by employee id and approved status.
        /// </summary>
        public EntityQuery<DisbursementEntry> GetDisbursementEntryByEmpIDQuery(int employeeID, int approvedStatus)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("employeeID", employeeID);
            parameters.Add("approvedStatus", approvedStatus);
            this.ValidateMethod("GetDisbursementEntryByEmpIDQuery", parameters);
            // approvedStatus is passed through as a plain int; this proxy does not restrict which
            // values are accepted.
            return base.CreateQuery<DisbursementEntry>("GetDisbursementEntryByEmpID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="EmpArpAccountView"/> entities.
        /// </summary>
        public EntityQuery<EmpArpAccountView> GetEmpArpAccountViewsQuery()
        {
            this.ValidateMethod("GetEmpArpAccountViewsQuery", null);
            return base.CreateQuery<EmpArpAccountView>("GetEmpArpAccountViews", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for the <see cref="EmpJobAccess"/> entities of an employee in a company.
        /// </summary>
        public EntityQuery<EmpJobAccess> GetEmpJobAccessQuery(int empId, int compId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetEmpJobAccessQuery", parameters);
            return base.CreateQuery<EmpJobAccess>("GetEmpJobAccess", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="ExpenseEntrySalesTax"/> entities filtered by expense id.
        /// </summary>
        public EntityQuery<ExpenseEntrySalesTax> GetExpenseEntrySalesTaxQuery(int expenseId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("expenseId", expenseId);
            this.ValidateMethod("GetExpenseEntrySalesTaxQuery", parameters);
            // Loaded rows merge into ExpenseEntrySalesTaxes. Rows from an earlier expenseId stay
            // in the set unless they are detached or cleared.
            return base.CreateQuery<ExpenseEntrySalesTax>("GetExpenseEntrySalesTax", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="ExpenseEntryType"/> entities filtered by compid.
        /// </summary>
        public EntityQuery<ExpenseEntryType> GetExpenseEntryTypeQuery(int compid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compid", compid);
            this.ValidateMethod("GetExpenseEntryTypeQuery", parameters);
            return base.CreateQuery<ExpenseEntryType>("GetExpenseEntryType", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="ExpenseEntryType"/> entities filtered by expense entry type without company.
        /// </summary>
        public EntityQuery<ExpenseEntryType> GetExpenseEntryTypeWithoutCompanyQuery()
        {
            this.ValidateMethod("GetExpenseEntryTypeWithoutCompanyQuery", null);
            return base.CreateQuery<ExpenseEntryType>("GetExpenseEntryTypeWithoutCompany", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="Job"/> entities filtered by job id.
        /// </summary>
        public EntityQuery<Job> GetJobByJobIDQuery(int jobID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            this.ValidateMethod("GetJobByJobIDQuery", parameters);
            // Not composable, like GetCountryCounty: load it exactly as returned, with no
            // client-side filtering or paging appended.
            return base.CreateQuery<Job>("GetJobByJobID", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="JobListForExpenseEntry"/> entities filtered by resouse id.
        /// </summary>
        public EntityQuery<JobListForExpenseEntry> GetJobListForExpenseEntryQuery(int resouseId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resouseId", resouseId);
            this.ValidateMethod("GetJobListForExpenseEntryQuery", parameters);
            // The parameter name resouseId is spelled this way in the key and must stay as written
            // to match the server.
            return base.CreateQuery<JobListForExpenseEntry>("GetJobListForExpenseEntry", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="JobReq"/> entities.
        /// </summary>
        public EntityQuery<JobReq> GetJobReqsQuery()
        {
            this.ValidateMethod("GetJobReqsQuery", null);
            return base.CreateQuery<JobReq>("GetJobReqs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="ReimbursementType"/> entities.
        /// </summary>
        public EntityQuery<ReimbursementType> GetReimbursementTypesQuery()
        {
            this.ValidateMethod("GetReimbursementTypesQuery", null);
            return base.CreateQuery<ReimbursementType>("GetReimbursementTypes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="SalesTaxCustom"/> entities.
        /// </summary>
        public EntityQuery<SalesTaxCustom> GetSalesTaxCustomQuery()
        {
            this.ValidateMethod("GetSalesTaxCustomQuery", null);
            return base.CreateQuery<SalesTaxCustom>("GetSalesTaxCustom", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ApproveExpenseList operation.
        /// </summary>
        /// <param name="uid">The value for the 'uid' parameter of the operation.</param>
        /// <param name="recIds">The value for the 'recIds' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Int32"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<int> ApproveExpenseList(int uid, IEnumerable<int> recIds, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uid", uid);
            // The sequence is serialized when the request is built. An empty sequence is still
            // sent, and whatever the server returns for it is passed back in the int result.
            parameters.Add("recIds", recIds);
            this.ValidateMethod("ApproveExpenseList", parameters);
            // Invoke operations pass hasSideEffects true, so they are sent as POST and are never
            // served from an HTTP cache. This matters for an approval that changes server state.
            return base.InvokeOperation<int>("ApproveExpenseList", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ApproveExpenseList operation.
        /// </summary>
        /// <param name="uid">The value for the 'uid' parameter of the operation.</param>
        /// <param name="recIds">The value for the 'recIds' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Int32"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<int> ApproveExpenseList(int uid, IEnumerable<int> recIds)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uid", uid);
            parameters.Add("recIds", recIds);
            this.ValidateMethod("ApproveExpenseList", parameters);
            // Without a callback, read Value only after Completed fires or IsComplete is true;
            // before that it holds the type's default.
            return base.InvokeOperation<int>("ApproveExpenseList", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ApproveIndividualExpense operation.
        /// </summary>
        /// <param name="uid">The value for the 'uid' parameter of the operation.</param>
        /// <param name="recId">The value for the 'recId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Int32"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<int> ApproveIndividualExpense(int uid, int recId, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uid", uid);
            parameters.Add("recId", recId);
            this.ValidateMethod("ApproveIndividualExpense", parameters);
            // The int result is whatever the server returns; this proxy applies no meaning to it.
            return base.InvokeOperation<int>("ApproveIndividualExpense", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ApproveIndividualExpense operation.
        /// </summary>
        /// <param name="uid">The value for the 'uid' parameter of the operation.</param>
        /// <param name="recId">The value for the 'recId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Int32"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<int> ApproveIndividualExpense(int uid, int recId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uid", uid);
            parameters.Add("recId", recId);
            this.ValidateMethod("ApproveIndividualExpense", parameters);
            return base.InvokeOperation<int>("ApproveIndividualExpense", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the AttachVoucherFileNameToExpense operation.
        /// </summary>
        /// <param name="filename">The value for the 'filename' parameter of the operation.</param>
        /// <param name="id">The value for the 'id' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        public InvokeOperation AttachVoucherFileNameToExpense(string filename, int id, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("filename", filename);
            parameters.Add("id", id);
            this.ValidateMethod("AttachVoucherFileNameToExpense", parameters);
            // void operation: completion or HasError on the returned operation is the only outcome
            // signal.
            return base.InvokeOperation("AttachVoucherFileNameToExpense", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AttachVoucherFileNameToExpense operation.
        /// </summary>
        /// <param name="filename">The value for the 'filename' parameter of the operation.</param>
        /// <param name="id">The value for the 'id' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to monitor the results of the invocation.</returns>
        public InvokeOperation AttachVoucherFileNameToExpense(string filename, int id)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("filename", filename);
            parameters.Add("id", id);
            this.ValidateMethod("AttachVoucherFileNameToExpense", parameters);
            return base.InvokeOperation("AttachVoucherFileNameToExpense", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CalcCurrencyAmount operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="fromCurrId">The value for the 'fromCurrId' parameter of the operation.</param>
        /// <param name="toCurrId">The value for the 'toCurrId' parameter of the operation.</param>
        /// <param name="date">The value for the 'date' parameter of the operation.</param>
        /// <param name="amount">The value for the 'amount' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Nullable{System.Decimal}"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<System.Nullable<decimal>> CalcCurrencyAmount(int compId, int fromCurrId, int toCurrId, System.DateTime date, decimal amount, Action<InvokeOperation<System.Nullable<decimal>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("fromCurrId", fromCurrId);
            parameters.Add("toCurrId", toCurrId);
            parameters.Add("date", date);
            parameters.Add("amount", amount);
            this.ValidateMethod("CalcCurrencyAmount", parameters);
            // The result is a nullable decimal, so callers must handle null (for example, no
            // result produced) separately from 0. The date is sent as given, with its DateTime
            // kind preserved.
            return base.InvokeOperation<System.Nullable<decimal>>("CalcCurrencyAmount", typeof(System.Nullable<decimal>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CalcCurrencyAmount operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="fromCurrId">The value for the 'fromCurrId' parameter of the operation.</param>
        /// <param name="toCurrId">The value for the 'toCurrId' parameter of the operation.</param>
        /// <param name="date">The value for the 'date' parameter of the operation.</param>
        /// <param name="amount">The value for the 'amount' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Nullable{System.Decimal}"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<System.Nullable<decimal>> CalcCurrencyAmount(int compId, int fromCurrId, int toCurrId, System.DateTime date, decimal amount)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("fromCurrId", fromCurrId);
            parameters.Add("toCurrId", toCurrId);
            parameters.Add("date", date);
            parameters.Add("amount", amount);
            this.ValidateMethod("CalcCurrencyAmount", parameters);
            return base.InvokeOperation<System.Nullable<decimal>>("CalcCurrencyAmount", typeof(System.Nullable<decimal>), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Byte[]"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is sent whole in the request body; large files raise the request size
            // accordingly.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Byte[]"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same input as ConvertTextBytesToUTF8, but the server returns the decoded text
            // instead of bytes.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DeleteMultipleDisbursementEntries operation.
        /// </summary>
        /// <param name="RecordsToDelete">The value for the 'RecordsToDelete' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        public InvokeOperation DeleteMultipleDisbursementEntries(IEnumerable<int> RecordsToDelete, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("RecordsToDelete", RecordsToDelete);
            this.ValidateMethod("DeleteMultipleDisbursementEntries", parameters);
            // The ids go in one call. A fault from the server surfaces once, on this operation's
            // Error, and not per id.
            return base.InvokeOperation("DeleteMultipleDisbursementEntries", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DeleteMultipleDisbursementEntries operation.
        /// </summary>
        /// <param name="RecordsToDelete">The value for the 'RecordsToDelete' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to monitor the results of the invocation.</returns>
        public InvokeOperation DeleteMultipleDisbursementEntries(IEnumerable<int> RecordsToDelete)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("RecordsToDelete", RecordsToDelete);
            this.ValidateMethod("DeleteMultipleDisbursementEntries", parameters);
            return base.InvokeOperation("DeleteMultipleDisbursementEntries", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DuplicateDisbursementEntrySP operation.
        /// </summary>
        /// <param name="copyRecId">The value for the 'copyRecId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Nullable{System.Int32}"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<System.Nullable<int>> DuplicateDisbursementEntrySP(System.Nullable<int> copyRecId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("copyRecId", copyRecId);
            this.ValidateMethod("DuplicateDisbursementEntrySP", parameters);
            // copyRecId is nullable and a null is sent as is. The returned nullable int must be
            // checked for null before use.
            return base.InvokeOperation<System.Nullable<int>>("DuplicateDisbursementEntrySP", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DuplicateDisbursementEntrySP operation.
        /// </summary>
        /// <param name="copyRecId">The value for the 'copyRecId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Nullable{System.Int32}"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<System.Nullable<int>> DuplicateDisbursementEntrySP(System.Nullable<int> copyRecId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("copyRecId", copyRecId);
            this.ValidateMethod("DuplicateDisbursementEntrySP", parameters);
            return base.InvokeOperation<System.Nullable<int>>("DuplicateDisbursementEntrySP", typeof(System.Nullable<int>), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryAdd operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
        /// <param name="arpId">The value for the 'arpId' parameter of the operation.</param>
        /// <param name="expenseId">The value for the 'expenseId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Nullable{System.Int32}"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<System.Nullable<int>> ExpenseEntryAdd(int resourceId, int jobId, System.Nullable<int> arpId, System.Nullable<int> expenseId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("jobId", jobId);
            parameters.Add("arpId", arpId);
            parameters.Add("expenseId", expenseId);
            this.ValidateMethod("ExpenseEntryAdd", parameters);
            // jobId is a required int here, while ExpenseEntryAddExtended takes it as nullable.
            return base.InvokeOperation<System.Nullable<int>>("ExpenseEntryAdd", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryAdd operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
        /// <param name="arpId">The value for the 'arpId' parameter of the operation.</param>
        /// <param name="expenseId">The value for the 'expenseId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Nullable{System.Int32}"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<System.Nullable<int>> ExpenseEntryAdd(int resourceId, int jobId, System.Nullable<int> arpId, System.Nullable<int> expenseId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("jobId", jobId);
            parameters.Add("arpId", arpId);
            parameters.Add("expenseId", expenseId);
            this.ValidateMethod("ExpenseEntryAdd", parameters);
            return base.InvokeOperation<System.Nullable<int>>("ExpenseEntryAdd", typeof(System.Nullable<int>), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryAddExtended operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
        /// <param name="arpId">The value for the 'arpId' parameter of the operation.</param>
        /// <param name="expenseId">The value for the 'expenseId' parameter of the operation.</param>
        /// <param name="description">The value for the 'description' parameter of the operation.</param>
        /// <param name="amount">The value for the 'amount' parameter of the operation.</param>
        /// <param name="date">The value for the 'date' parameter of the operation.</param>
        /// <param name="currencyId">The value for the 'currencyId' parameter of the operation.</param>
        /// <param name="activityid">The value for the 'activityid' parameter of the operation.</param>
        /// <param name="salestaxid">The value for the 'salestaxid' parameter of the operation.</param>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="locationId">The value for the 'locationId' parameter of the operation.</param>
        /// <param name="companyCurrencyId">The value for the 'companyCurrencyId' parameter of the operation.</param>
        /// <param name="companyAmount">The value for the 'companyAmount' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Nullable{System.Int32}"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<System.Nullable<int>> ExpenseEntryAddExtended(int resourceId, System.Nullable<int> jobId, System.Nullable<int> arpId, int expenseId, string description, System.Nullable<decimal> amount, System.Nullable<System.DateTime> date, System.Nullable<int> currencyId, System.Nullable<int> activityid, System.Nullable<int> salestaxid, int compId, System.Nullable<int> locationId, System.Nullable<int> companyCurrencyId, System.Nullable<decimal> companyAmount, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            // Fourteen values are sent positionally by name. Every nullable argument left null is
            // transmitted as null rather than omitted.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("jobId", jobId);
            parameters.Add("arpId", arpId);
            parameters.Add("expenseId", expenseId);
            parameters.Add("description", description);
            parameters.Add("amount", amount);
            parameters.Add("date", date);
            parameters.Add("currencyId", currencyId);
            parameters.Add("activityid", activityid);
            parameters.Add("salestaxid", salestaxid);
            parameters.Add("compId", compId);
            parameters.Add("locationId", locationId);
            parameters.Add("companyCurrencyId", companyCurrencyId);
            parameters.Add("companyAmount", companyAmount);
            this.ValidateMethod("ExpenseEntryAddExtended", parameters);
            // The new id comes back as a nullable int, so callers must check HasValue before using
            // it.
            return base.InvokeOperation<System.Nullable<int>>("ExpenseEntryAddExtended", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryAddExtended operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
        /// <param name="arpId">The value for the 'arpId' parameter of the operation.</param>
        /// <param name="expenseId">The value for the 'expenseId' parameter of the operation.</param>
        /// <param name="description">The value for the 'description' parameter of the operation.</param>
        /// <param name="amount">The value for the 'amount' parameter of the operation.</param>
        /// <param name="date">The value for the 'date' parameter of the operation.</param>
        /// <param name="currencyId">The value for the 'currencyId' parameter of the operation.</param>
        /// <param name="activityid">The value for the 'activityid' parameter of the operation.</param>
        /// <param name="salestaxid">The value for the 'salestaxid' parameter of the operation.</param>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="locationId">The value for the 'locationId' parameter of the operation.</param>
        /// <param name="companyCurrencyId">The value for the 'companyCurrencyId' parameter of the operation.</param>
        /// <param name="companyAmount">The value for the 'companyAmount' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Nullable{System.Int32}"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<System.Nullable<int>> ExpenseEntryAddExtended(int resourceId, System.Nullable<int> jobId, System.Nullable<int> arpId, int expenseId, string description, System.Nullable<decimal> amount, System.Nullable<System.DateTime> date, System.Nullable<int> currencyId, System.Nullable<int> activityid, System.Nullable<int> salestaxid, int compId, System.Nullable<int> locationId, System.Nullable<int> companyCurrencyId, System.Nullable<decimal> companyAmount)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("jobId", jobId);
            parameters.Add("arpId", arpId);
            parameters.Add("expenseId", expenseId);
            parameters.Add("description", description);
            parameters.Add("amount", amount);
            parameters.Add("date", date);
            parameters.Add("currencyId", currencyId);
            parameters.Add("activityid", activityid);
            parameters.Add("salestaxid", salestaxid);
            parameters.Add("compId", compId);
            parameters.Add("locationId", locationId);
            parameters.Add("companyCurrencyId", companyCurrencyId);
            parameters.Add("companyAmount", companyAmount);
            this.ValidateMethod("ExpenseEntryAddExtended", parameters);
            return base.InvokeOperation<System.Nullable<int>>("ExpenseEntryAddExtended", typeof(System.Nullable<int>), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the FileDelete operation.
        /// </summary>
        /// <param name="file">The value for the 'file' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        public InvokeOperation FileDelete(string file, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("file", file);
            this.ValidateMethod("FileDelete", parameters);
            // Only the file string is sent; how it is resolved is decided by the server.
            return base.InvokeOperation("FileDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FileDelete operation.
        /// </summary>
        /// <param name="file">The value for the 'file' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to monitor the results of the invocation.</returns>
        public InvokeOperation FileDelete(string file)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("file", file);
            this.ValidateMethod("FileDelete", parameters);
            return base.InvokeOperation("FileDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetActiveProjectCompanyCount operation.
        /// </summary>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Nullable{System.Int32}"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<System.Nullable<int>> GetActiveProjectCompanyCount(Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            this.ValidateMethod("GetActiveProjectCompanyCount", null);
            // No parameters, so ValidateMethod is given null instead of an empty dictionary.
            return base.InvokeOperation<System.Nullable<int>>("GetActiveProjectCompanyCount", typeof(System.Nullable<int>), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetActiveProjectCompanyCount operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Nullable{System.Int32}"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<System.Nullable<int>> GetActiveProjectCompanyCount()
        {
            this.ValidateMethod("GetActiveProjectCompanyCount", null);
            return base.InvokeOperation<System.Nullable<int>>("GetActiveProjectCompanyCount", typeof(System.Nullable<int>), null, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is forwarded to the server. When it is true, a server fault surfaces
            // as the operation's Error instead of a returned string.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Same contract as GetBasicSetting, scoped by compId.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetCompInitialFromJobId operation.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> GetCompInitialFromJobId(int jobId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetCompInitialFromJobId", parameters);
            return base.InvokeOperation<string>("GetCompInitialFromJobId", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompInitialFromJobId operation.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> GetCompInitialFromJobId(int jobId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetCompInitialFromJobId", parameters);
            return base.InvokeOperation<string>("GetCompInitialFromJobId", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetCountryState operation.
        /// </summary>
        /// <param name="countryStateId">The value for the 'countryStateId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="CountryState"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<CountryState> GetCountryState(int countryStateId, Action<InvokeOperation<CountryState>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("countryStateId", countryStateId);
            this.ValidateMethod("GetCountryState", parameters);
            // Returns a single CountryState by value through an invoke, not through an entity set,
            // so the result is not tracked by this context.
            return base.InvokeOperation<CountryState>("GetCountryState", typeof(CountryState), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCountryState operation.
        /// </summary>
        /// <param name="countryStateId">The value for the 'countryStateId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="CountryState"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<CountryState> GetCountryState(int countryStateId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("countryStateId", countryStateId);
            this.ValidateMethod("GetCountryState", parameters);
            return base.InvokeOperation<CountryState>("GetCountryState", typeof(CountryState), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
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
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is passed as a plain int, and this proxy does not check it against known locale
            // ids.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // settingId is a numeric id, unlike the name-or-number string used by the basic and
            // company settings.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.String"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetSalesTaxMethodForJob operation.
        /// </summary>
        /// <param name="jobid">The value for the 'jobid' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Nullable{System.Int32}"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<System.Nullable<int>> GetSalesTaxMethodForJob(int jobid, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobid", jobid);
            this.ValidateMethod("GetSalesTaxMethodForJob", parameters);
            // Nullable result: null is a separate case from any numeric method value.
            return base.InvokeOperation<System.Nullable<int>>("GetSalesTaxMethodForJob", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetSalesTaxMethodForJob operation.
        /// </summary>
        /// <param name="jobid">The value for the 'jobid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Nullable{System.Int32}"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<System.Nullable<int>> GetSalesTaxMethodForJob(int jobid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobid", jobid);
            this.ValidateMethod("GetSalesTaxMethodForJob", parameters);
            return base.InvokeOperation<System.Nullable<int>>("GetSalesTaxMethodForJob", typeof(System.Nullable<int>), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the RejectExpenseEntry operation.
        /// </summary>
        /// <param name="id">The value for the 'id' parameter of the operation.</param>
        /// <param name="text">The value for the 'text' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        public InvokeOperation RejectExpenseEntry(int id, string text, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("text", text);
            this.ValidateMethod("RejectExpenseEntry", parameters);
            // text is sent as given, and null is allowed through by the signature.
            return base.InvokeOperation("RejectExpenseEntry", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RejectExpenseEntry operation.
        /// </summary>
        /// <param name="id">The value for the 'id' parameter of the operation.</param>
        /// <param name="text">The value for the 'text' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to monitor the results of the invocation.</returns>
        public InvokeOperation RejectExpenseEntry(int id, string text)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("id", id);
            parameters.Add("text", text);
            this.ValidateMethod("RejectExpenseEntry", parameters);
            return base.InvokeOperation("RejectExpenseEntry", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ResetExpenseEntrySalesTax operation.
        /// </summary>
        /// <param name="expenseId">The value for the 'expenseId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        public InvokeOperation ResetExpenseEntrySalesTax(int expenseId, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("expenseId", expenseId);
            this.ValidateMethod("ResetExpenseEntrySalesTax", parameters);
            // void operation. Loaded ExpenseEntrySalesTax rows are not refreshed by this call, so
            // reload them with GetExpenseEntrySalesTaxQuery afterwards.
            return base.InvokeOperation("ResetExpenseEntrySalesTax", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResetExpenseEntrySalesTax operation.
        /// </summary>
        /// <param name="expenseId">The value for the 'expenseId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to monitor the results of the invocation.</returns>
        public InvokeOperation ResetExpenseEntrySalesTax(int expenseId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("expenseId", expenseId);
            this.ValidateMethod("ResetExpenseEntrySalesTax", parameters);
            return base.InvokeOperation("ResetExpenseEntrySalesTax", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ShowSalesTaxCodeColumn operation.
        /// </summary>
        /// <param name="callback">The callback to invoke when the operation has completed.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// invocation and monitor its results.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Boolean"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<bool> ShowSalesTaxCodeColumn(Action<InvokeOperation<bool>> callback, object userState)
        {
            this.ValidateMethod("ShowSalesTaxCodeColumn", null);
            // No parameters; the boolean is computed on the server per request.
            return base.InvokeOperation<bool>("ShowSalesTaxCodeColumn", typeof(bool), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ShowSalesTaxCodeColumn operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the results of the invocation.</returns>
        /// <remarks>
        /// This operation's result is a <see cref="System.Boolean"/> object representing the return value of the operation.
        /// </remarks>
        public InvokeOperation<bool> ShowSalesTaxCodeColumn()
        {
            this.ValidateMethod("ShowSalesTaxCodeColumn", null);
            return base.InvokeOperation<bool>("ShowSalesTaxCodeColumn", typeof(bool), null, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="DisbursementDomainContextEntityContainer"/> class.
        /// </summary>
        /// <returns>A new instance of the <see cref="DisbursementDomainContextEntityContainer"/> class.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this once to build the container. Every EntitySet
            // property above resolves through it, so a type without a CreateEntitySet call here
            // makes GetEntitySet throw.
            return new DisbursementDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Internal EntityContainer holding the entity sets of the <see cref="DisbursementDomainContext"/>.
        /// </summary>
        internal sealed class DisbursementDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Every entity type used by a query or an association must be registered here before
            /// any load; an unregistered type makes the merge fail.
            /// </summary>
            public DisbursementDomainContextEntityContainer()
            {
                // Read-only set: EntitySetOperations.None means adding, editing or removing any
                // Act on the client throws InvalidOperationException. The same holds for every set
                // below marked None, so their data can only be changed through the named invoke
                // operations.
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                this.CreateEntitySet<ArpAccount>(EntitySetOperations.None);
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                this.CreateEntitySet<Company>(EntitySetOperations.None);
                this.CreateEntitySet<CountryCounty>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                // DisbursementEntry is the only set marked All, so it is the only one where
                // entries can be added, edited and removed locally and then sent back through
                // SubmitChanges.
                this.CreateEntitySet<DisbursementEntry>(EntitySetOperations.All);
                this.CreateEntitySet<EmpArpAccountView>(EntitySetOperations.None);
                this.CreateEntitySet<EmpJobAccess>(EntitySetOperations.None);
                this.CreateEntitySet<ExpenseActivity>(EntitySetOperations.None);
                // Edit allows changes to loaded sales tax rows but not adding or removing them;
                // Add or Remove on this set throws. ResetExpenseEntrySalesTax is the server-side
                // path for rebuilding the rows.
                this.CreateEntitySet<ExpenseEntrySalesTax>(EntitySetOperations.Edit);
                this.CreateEntitySet<ExpenseEntryType>(EntitySetOperations.None);
                this.CreateEntitySet<Job>(EntitySetOperations.None);
                this.CreateEntitySet<JobListForExpenseEntry>(EntitySetOperations.None);
                this.CreateEntitySet<JobReq>(EntitySetOperations.None);
                this.CreateEntitySet<ReimbursementType>(EntitySetOperations.None);
                this.CreateEntitySet<SalesTaxCustom>(EntitySetOperations.None);
                this.CreateEntitySet<SimpleComp>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contract used to create the client proxy for the service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IDisbursementDomainServiceContract
        {
            /// <summary>
            /// Asynchronously invokes the 'ApproveExpenseList' operation.
            /// </summary>
            /// <param name="uid">The value for the 'uid' parameter of the operation.</param>
            /// <param name="recIds">The value for the 'recIds' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/ApproveExpenseListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/ApproveExpenseList", ReplyAction="http://tempuri.org/DisbursementDomainService/ApproveExpenseListResponse")]
            System.IAsyncResult BeginApproveExpenseList(int uid, System.Collections.Generic.IEnumerable<int> recIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ApproveExpenseList' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginApproveExpenseList'.</param>
            /// <returns>The return value of the 'ApproveExpenseList' operation.</returns>
            int EndApproveExpenseList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ApproveIndividualExpense' operation.
            /// </summary>
            /// <param name="uid">The value for the 'uid' parameter of the operation.</param>
            /// <param name="recId">The value for the 'recId' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/ApproveIndividualExpense", ReplyAction="http://tempuri.org/DisbursementDomainService/ApproveIndividualExpenseResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/ApproveIndividualExpenseDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginApproveIndividualExpense(int uid, int recId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ApproveIndividualExpense' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginApproveIndividualExpense'.</param>
            /// <returns>The return value of the 'ApproveIndividualExpense' operation.</returns>
            int EndApproveIndividualExpense(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'AttachVoucherFileNameToExpense' operation.
            /// </summary>
            /// <param name="filename">The value for the 'filename' parameter of the operation.</param>
            /// <param name="id">The value for the 'id' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/AttachVoucherFileNameToExpense", ReplyAction="http://tempuri.org/DisbursementDomainService/AttachVoucherFileNameToExpenseResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/AttachVoucherFileNameToExpenseDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAttachVoucherFileNameToExpense(string filename, int id, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'AttachVoucherFileNameToExpense' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginAttachVoucherFileNameToExpense'.</param>
            void EndAttachVoucherFileNameToExpense(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'CalcCurrencyAmount' operation.
            /// </summary>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="fromCurrId">The value for the 'fromCurrId' parameter of the operation.</param>
            /// <param name="toCurrId">The value for the 'toCurrId' parameter of the operation.</param>
            /// <param name="date">The value for the 'date' parameter of the operation.</param>
            /// <param name="amount">The value for the 'amount' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/CalcCurrencyAmount", ReplyAction="http://tempuri.org/DisbursementDomainService/CalcCurrencyAmountResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/CalcCurrencyAmountDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCalcCurrencyAmount(int compId, int fromCurrId, int toCurrId, System.DateTime date, decimal amount, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'CalcCurrencyAmount' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginCalcCurrencyAmount'.</param>
            /// <returns>The return value of the 'CalcCurrencyAmount' operation.</returns>
            System.Nullable<decimal> EndCalcCurrencyAmount(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/ConvertTextBytesToUTF8Domain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DisbursementDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginConvertTextBytesToUTF8'.</param>
            /// <returns>The return value of the 'ConvertTextBytesToUTF8' operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DisbursementDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginConvertTextBytesToUTF8String'.</param>
            /// <returns>The return value of the 'ConvertTextBytesToUTF8String' operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'DeleteMultipleDisbursementEntries' operation.
            /// </summary>
            /// <param name="RecordsToDelete">The value for the 'RecordsToDelete' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/DeleteMultipleDisbursementEntries", ReplyAction="http://tempuri.org/DisbursementDomainService/DeleteMultipleDisbursementEntriesRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/DeleteMultipleDisbursementEntriesD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteMultipleDisbursementEntries(System.Collections.Generic.IEnumerable<int> RecordsToDelete, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'DeleteMultipleDisbursementEntries' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginDeleteMultipleDisbursementEntries'.</param>
            void EndDeleteMultipleDisbursementEntries(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'DuplicateDisbursementEntrySP' operation.
            /// </summary>
            /// <param name="copyRecId">The value for the 'copyRecId' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/DuplicateDisbursementEntrySP", ReplyAction="http://tempuri.org/DisbursementDomainService/DuplicateDisbursementEntrySPRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/DuplicateDisbursementEntrySPDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDuplicateDisbursementEntrySP(System.Nullable<int> copyRecId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'DuplicateDisbursementEntrySP' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginDuplicateDisbursementEntrySP'.</param>
            /// <returns>The return value of the 'DuplicateDisbursementEntrySP' operation.</returns>
            System.Nullable<int> EndDuplicateDisbursementEntrySP(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ExpenseEntryAdd' operation.
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
            /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
            /// <param name="arpId">The value for the 'arpId' parameter of the operation.</param>
            /// <param name="expenseId">The value for the 'expenseId' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/ExpenseEntryAddDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/ExpenseEntryAdd", ReplyAction="http://tempuri.org/DisbursementDomainService/ExpenseEntryAddResponse")]
            System.IAsyncResult BeginExpenseEntryAdd(int resourceId, int jobId, System.Nullable<int> arpId, System.Nullable<int> expenseId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ExpenseEntryAdd' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginExpenseEntryAdd'.</param>
            /// <returns>The return value of the 'ExpenseEntryAdd' operation.</returns>
            System.Nullable<int> EndExpenseEntryAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ExpenseEntryAddExtended' operation.
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
            /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
            /// <param name="arpId">The value for the 'arpId' parameter of the operation.</param>
            /// <param name="expenseId">The value for the 'expenseId' parameter of the operation.</param>
            /// <param name="description">The value for the 'description' parameter of the operation.</param>
            /// <param name="amount">The value for the 'amount' parameter of the operation.</param>
            /// <param name="date">The value for the 'date' parameter of the operation.</param>
            /// <param name="currencyId">The value for the 'currencyId' parameter of the operation.</param>
            /// <param name="activityid">The value for the 'activityid' parameter of the operation.</param>
            /// <param name="salestaxid">The value for the 'salestaxid' parameter of the operation.</param>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="locationId">The value for the 'locationId' parameter of the operation.</param>
            /// <param name="companyCurrencyId">The value for the 'companyCurrencyId' parameter of the operation.</param>
            /// <param name="companyAmount">The value for the 'companyAmount' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/ExpenseEntryAddExtended", ReplyAction="http://tempuri.org/DisbursementDomainService/ExpenseEntryAddExtendedResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/ExpenseEntryAddExtendedDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginExpenseEntryAddExtended(int resourceId, System.Nullable<int> jobId, System.Nullable<int> arpId, int expenseId, string description, System.Nullable<decimal> amount, System.Nullable<System.DateTime> date, System.Nullable<int> currencyId, System.Nullable<int> activityid, System.Nullable<int> salestaxid, int compId, System.Nullable<int> locationId, System.Nullable<int> companyCurrencyId, System.Nullable<decimal> companyAmount, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ExpenseEntryAddExtended' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginExpenseEntryAddExtended'.</param>
            /// <returns>The return value of the 'ExpenseEntryAddExtended' operation.</returns>
            System.Nullable<int> EndExpenseEntryAddExtended(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'FileDelete' operation.
            /// </summary>
            /// <param name="file">The value for the 'file' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/FileDelete", ReplyAction="http://tempuri.org/DisbursementDomainService/FileDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/FileDeleteDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFileDelete(string file, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'FileDelete' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginFileDelete'.</param>
            void EndFileDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetActiveProjectCompanyCount' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetActiveProjectCompanyCountDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetActiveProjectCompanyCount", ReplyAction="http://tempuri.org/DisbursementDomainService/GetActiveProjectCompanyCountRespo" +
                "nse")]
            System.IAsyncResult BeginGetActiveProjectCompanyCount(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetActiveProjectCompanyCount' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetActiveProjectCompanyCount'.</param>
            /// <returns>The return value of the 'GetActiveProjectCompanyCount' operation.</returns>
            System.Nullable<int> EndGetActiveProjectCompanyCount(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetActivitiesFilterByAllowExpReg' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetActivitiesFilterByAllowExpReg", ReplyAction="http://tempuri.org/DisbursementDomainService/GetActivitiesFilterByAllowExpRegRespo" +
                "nse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetActivitiesFilterByAllowExpRegDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActivitiesFilterByAllowExpReg(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetActivitiesFilterByAllowExpReg' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetActivitiesFilterByAllowExpReg'.</param>
            /// <returns>The return value of the 'GetActivitiesFilterByAllowExpReg' operation.</returns>
            QueryResult<ExpenseActivity> EndGetActivitiesFilterByAllowExpReg(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetActivity' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetActivityDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetActivity", ReplyAction="http://tempuri.org/DisbursementDomainService/GetActivityResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivity(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetActivity' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetActivity'.</param>
            /// <returns>The return value of the 'GetActivity' operation.</returns>
            QueryResult<Act> EndGetActivity(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetArpAccountNewEntry' operation.
            /// </summary>
            /// <param name="userid">The value for the 'userid' parameter of the operation.</param>
            /// <param name="compid">The value for the 'compid' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetArpAccountNewEntryDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetArpAccountNewEntry", ReplyAction="http://tempuri.org/DisbursementDomainService/GetArpAccountNewEntryResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetArpAccountNewEntry(int userid, int compid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetArpAccountNewEntry' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetArpAccountNewEntry'.</param>
            /// <returns>The return value of the 'GetArpAccountNewEntry' operation.</returns>
            QueryResult<EmpArpAccountView> EndGetArpAccountNewEntry(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DisbursementDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetBasicSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetBasicSetting'.</param>
            /// <returns>The return value of the 'GetBasicSetting' operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanies' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetCompanies", ReplyAction="http://tempuri.org/DisbursementDomainService/GetCompaniesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetCompaniesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCompanies' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetCompanies'.</param>
            /// <returns>The return value of the 'GetCompanies' operation.</returns>
            QueryResult<Company> EndGetCompanies(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanyListWhereCompanyIsActiveAndAllowExpenseForUser' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetCompanyListWhereCompanyIsActiveAn" +
                "dAllowExpenseForUser", ReplyAction="http://tempuri.org/DisbursementDomainService/GetCompanyListWhereCompanyIsActiveAndAllowEx" +
                "penseForUserResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetCompanyListWhereCompanyIsActi" +
                "veAndAllowExpenseForUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyListWhereCompanyIsActiveAndAllowExpenseForUser(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCompanyListWhereCompanyIsActiveAndAllowExpenseForUser' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetCompanyListWhereCompanyIsActiveAndAllowExpenseForUser'.</param>
            /// <returns>The return value of the 'GetCompanyListWhereCompanyIsActiveAndAllowExpenseForUser' operation.</returns>
            QueryResult<SimpleComp> EndGetCompanyListWhereCompanyIsActiveAndAllowExpenseForUser(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DisbursementDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetCompanySetting'.</param>
            /// <returns>The return value of the 'GetCompanySetting' operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompInitialFromJobId' operation.
            /// </summary>
            /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetCompInitialFromJobId", ReplyAction="http://tempuri.org/DisbursementDomainService/GetCompInitialFromJobIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetCompInitialFromJobIdDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompInitialFromJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCompInitialFromJobId' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetCompInitialFromJobId'.</param>
            /// <returns>The return value of the 'GetCompInitialFromJobId' operation.</returns>
            string EndGetCompInitialFromJobId(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompsForEmployee' operation.
            /// </summary>
            /// <param name="empId">The value for the 'empId' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetCompsForEmployee", ReplyAction="http://tempuri.org/DisbursementDomainService/GetCompsForEmployeeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetCompsForEmployeeDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompsForEmployee(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCompsForEmployee' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetCompsForEmployee'.</param>
            /// <returns>The return value of the 'GetCompsForEmployee' operation.</returns>
            QueryResult<Comp> EndGetCompsForEmployee(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCountryCounty' operation.
            /// </summary>
            /// <param name="countryCountyId">The value for the 'countryCountyId' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetCountryCounty", ReplyAction="http://tempuri.org/DisbursementDomainService/GetCountryCountyResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetCountryCountyDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountryCounty(int countryCountyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCountryCounty' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetCountryCounty'.</param>
            /// <returns>The return value of the 'GetCountryCounty' operation.</returns>
            QueryResult<CountryCounty> EndGetCountryCounty(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCountryState' operation.
            /// </summary>
            /// <param name="countryStateId">The value for the 'countryStateId' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetCountryStateDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetCountryState", ReplyAction="http://tempuri.org/DisbursementDomainService/GetCountryStateResponse")]
            System.IAsyncResult BeginGetCountryState(int countryStateId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCountryState' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetCountryState'.</param>
            /// <returns>The return value of the 'GetCountryState' operation.</returns>
            CountryState EndGetCountryState(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCreditorsByCompanyId' operation.
            /// </summary>
            /// <param name="companyId">The value for the 'companyId' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetCreditorsByCompanyIdDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetCreditorsByCompanyId", ReplyAction="http://tempuri.org/DisbursementDomainService/GetCreditorsByCompanyIdResponse")]
            System.IAsyncResult BeginGetCreditorsByCompanyId(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCreditorsByCompanyId' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetCreditorsByCompanyId'.</param>
            /// <returns>The return value of the 'GetCreditorsByCompanyId' operation.</returns>
            QueryResult<ArpAccount> EndGetCreditorsByCompanyId(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCurrencies' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetCurrenciesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetCurrencies", ReplyAction="http://tempuri.org/DisbursementDomainService/GetCurrenciesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetCurrencies' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetCurrencies'.</param>
            /// <returns>The return value of the 'GetCurrencies' operation.</returns>
            QueryResult<Currency> EndGetCurrencies(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetDisbursementEntries' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetDisbursementEntries", ReplyAction="http://tempuri.org/DisbursementDomainService/GetDisbursementEntriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetDisbursementEntriesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDisbursementEntries(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetDisbursementEntries' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetDisbursementEntries'.</param>
            /// <returns>The return value of the 'GetDisbursementEntries' operation.</returns>
            QueryResult<DisbursementEntry> EndGetDisbursementEntries(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetDisbursementEntryByEmpID' operation.
            /// </summary>
            /// <param name="employeeID">The value for the 'employeeID' parameter of the operation.</param>
            /// <param name="approvedStatus">The value for the 'approvedStatus' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetDisbursementEntryByEmpIDDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetDisbursementEntryByEmpID", ReplyAction="http://tempuri.org/DisbursementDomainService/GetDisbursementEntryByEmpIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDisbursementEntryByEmpID(int employeeID, int approvedStatus, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetDisbursementEntryByEmpID' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetDisbursementEntryByEmpID'.</param>
            /// <returns>The return value of the 'GetDisbursementEntryByEmpID' operation.</returns>
            QueryResult<DisbursementEntry> EndGetDisbursementEntryByEmpID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetEmpArpAccountViews' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetEmpArpAccountViews", ReplyAction="http://tempuri.org/DisbursementDomainService/GetEmpArpAccountViewsRespon" +
                "se")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetEmpArpAccountViewsDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpArpAccountViews(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetEmpArpAccountViews' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetEmpArpAccountViews'.</param>
            /// <returns>The return value of the 'GetEmpArpAccountViews' operation.</returns>
            QueryResult<EmpArpAccountView> EndGetEmpArpAccountViews(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetEmpJobAccess' operation.
            /// </summary>
            /// <param name="empId">The value for the 'empId' parameter of this action.</param>
            /// <param name="compId">The value for the 'compId' parameter of this action.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetEmpJobAccess", ReplyAction="http://tempuri.org/DisbursementDomainService/GetEmpJobAccessResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetEmpJobAccessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpJobAccess(int empId, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetEmpJobAccess' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetEmpJobAccess'.</param>
            /// <returns>The return value of the 'GetEmpJobAccess' operation.</returns>
            QueryResult<EmpJobAccess> EndGetEmpJobAccess(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetExpenseEntrySalesTax' operation.
            /// </summary>
            /// <param name="expenseId">The value for the 'expenseId' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetExpenseEntrySalesTax", ReplyAction="http://tempuri.org/DisbursementDomainService/GetExpenseEntrySalesTaxRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetExpenseEntrySalesTaxDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExpenseEntrySalesTax(int expenseId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetExpenseEntrySalesTax' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetExpenseEntrySalesTax'.</param>
            /// <returns>The return value of the 'GetExpenseEntrySalesTax' operation.</returns>
            QueryResult<ExpenseEntrySalesTax> EndGetExpenseEntrySalesTax(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetExpenseEntryType' operation.
            /// </summary>
            /// <param name="compid">The value for the 'compid' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetExpenseEntryType", ReplyAction="http://tempuri.org/DisbursementDomainService/GetExpenseEntryTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetExpenseEntryTypeDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExpenseEntryType(int compid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetExpenseEntryType' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetExpenseEntryType'.</param>
            /// <returns>The return value of the 'GetExpenseEntryType' operation.</returns>
            QueryResult<ExpenseEntryType> EndGetExpenseEntryType(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetExpenseEntryTypeWithoutCompany' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetExpenseEntryTypeWithoutCompany", ReplyAction="http://tempuri.org/DisbursementDomainService/GetExpenseEntryTypeWithoutCompany"+
                "Response")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetExpenseEntryTypeWithoutCompa" +
                "nyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExpenseEntryTypeWithoutCompany(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetExpenseEntryTypeWithoutCompany' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetExpenseEntryTypeWithoutCompany'.</param>
            /// <returns>The return value of the 'GetExpenseEntryTypeWithoutCompany' operation.</returns>
            QueryResult<ExpenseEntryType> EndGetExpenseEntryTypeWithoutCompany(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobByJobID' operation.
            /// </summary>
            /// <param name="jobID">The value for the 'jobID' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetJobByJobID", ReplyAction="http://tempuri.org/DisbursementDomainService/GetJobByJobIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetJobByJobIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobByJobID(int jobID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetJobByJobID' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetJobByJobID'.</param>
            /// <returns>The return value of the 'GetJobByJobID' operation.</returns>
            QueryResult<Job> EndGetJobByJobID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobListForExpenseEntry' operation.
            /// </summary>
            /// <param name="resouseId">The value for the 'resouseId' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetJobListForExpenseEntry", ReplyAction="http://tempuri.org/DisbursementDomainService/GetJobListForExpenseEntryRespon" +
                "se")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetJobListForExpenseEntryDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobListForExpenseEntry(int resouseId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetJobListForExpenseEntry' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetJobListForExpenseEntry'.</param>
            /// <returns>The return value of the 'GetJobListForExpenseEntry' operation.</returns>
            QueryResult<JobListForExpenseEntry> EndGetJobListForExpenseEntry(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetJobReqs' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetJobReqs", ReplyAction="http://tempuri.org/DisbursementDomainService/GetJobReqsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetJobReqsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobReqs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetJobReqs' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetJobReqs'.</param>
            /// <returns>The return value of the 'GetJobReqs' operation.</returns>
            QueryResult<JobReq> EndGetJobReqs(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetMessageByIDDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DisbursementDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetMessageByID'.</param>
            /// <returns>The return value of the 'GetMessageByID' operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DisbursementDomainService/GetMessageByIDWithLcidRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetMessageByIDWithLcidDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetMessageByIDWithLcid'.</param>
            /// <returns>The return value of the 'GetMessageByIDWithLcid' operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetReimbursementTypes' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetReimbursementTypes", ReplyAction="http://tempuri.org/DisbursementDomainService/GetReimbursementTypesRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetReimbursementTypesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReimbursementTypes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetReimbursementTypes' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetReimbursementTypes'.</param>
            /// <returns>The return value of the 'GetReimbursementTypes' operation.</returns>
            QueryResult<ReimbursementType> EndGetReimbursementTypes(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
            /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DisbursementDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetResourceSetting'.</param>
            /// <returns>The return value of the 'GetResourceSetting' operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetSalesTaxCustom' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetSalesTaxCustom", ReplyAction="http://tempuri.org/DisbursementDomainService/GetSalesTaxCustomResponse" +
                "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetSalesTaxCustomDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSalesTaxCustom(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetSalesTaxCustom' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetSalesTaxCustom'.</param>
            /// <returns>The return value of the 'GetSalesTaxCustom' operation.</returns>
            QueryResult<SalesTaxCustom> EndGetSalesTaxCustom(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetSalesTaxMethodForJob' operation.
            /// </summary>
            /// <param name="jobid">The value for the 'jobid' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/GetSalesTaxMethodForJob", ReplyAction="http://tempuri.org/DisbursementDomainService/GetSalesTaxMethodForJobRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/GetSalesTaxMethodForJobDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSalesTaxMethodForJob(int jobid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'GetSalesTaxMethodForJob' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginGetSalesTaxMethodForJob'.</param>
            /// <returns>The return value of the 'GetSalesTaxMethodForJob' operation.</returns>
            System.Nullable<int> EndGetSalesTaxMethodForJob(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'RejectExpenseEntry' operation.
            /// </summary>
            /// <param name="id">The value for the 'id' parameter of the operation.</param>
            /// <param name="text">The value for the 'text' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/RejectExpenseEntryDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/RejectExpenseEntry", ReplyAction="http://tempuri.org/DisbursementDomainService/RejectExpenseEntryResponse")]
            System.IAsyncResult BeginRejectExpenseEntry(int id, string text, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'RejectExpenseEntry' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginRejectExpenseEntry'.</param>
            void EndRejectExpenseEntry(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ResetExpenseEntrySalesTax' operation.
            /// </summary>
            /// <param name="expenseId">The value for the 'expenseId' parameter of the operation.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/ResetExpenseEntrySalesTaxD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/ResetExpenseEntrySalesTax", ReplyAction="http://tempuri.org/DisbursementDomainService/ResetExpenseEntrySalesTaxResp" +
                "onse")]
            System.IAsyncResult BeginResetExpenseEntrySalesTax(int expenseId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ResetExpenseEntrySalesTax' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginResetExpenseEntrySalesTax'.</param>
            void EndResetExpenseEntrySalesTax(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ShowSalesTaxCodeColumn' operation.
            /// </summary>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/ShowSalesTaxCodeColumn", ReplyAction="http://tempuri.org/DisbursementDomainService/ShowSalesTaxCodeColumnResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/ShowSalesTaxCodeColumnDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginShowSalesTaxCodeColumn(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'ShowSalesTaxCodeColumn' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginShowSalesTaxCodeColumn'.</param>
            /// <returns>The return value of the 'ShowSalesTaxCodeColumn' operation.</returns>
            bool EndShowSalesTaxCodeColumn(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The set of entity changes to submit.</param>
            /// <param name="callback">The callback invoked when the operation completes to dispatch the next queued operation.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DisbursementDomainService/SubmitChangesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DisbursementDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DisbursementDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous operation to invoke the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> returned by the call to 'BeginSubmitChanges'.</param>
            /// <returns>The set of entity changes that were submitted.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
