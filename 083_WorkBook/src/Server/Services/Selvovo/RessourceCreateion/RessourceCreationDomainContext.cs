namespace WorkBook.Server.Services.Selvovo.RessourceCreateion {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The RessourceCreationDomainContext is used to access the RessourceCreationDomainService, which is used to execute queries and operations on the middle tier.
    /// </summary>
    public sealed partial class RessourceCreationDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessourceCreationDomainContext"/> class.
        /// </summary>
        public RessourceCreationDomainContext() : 
                this(new WebDomainClient<IRessourceCreationDomainServiceContract>(new Uri("WorkBook-Server-Services-Selvovo-RessourceCreateion-RessourceCreation" +
                            "DomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessourceCreationDomainContext"/> class
        /// with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public RessourceCreationDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IRessourceCreationDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessourceCreationDomainContext"/> class
        /// with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> to use.</param>
        public RessourceCreationDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="AccessRole"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<AccessRole> AccessRoles {
            get {
                // Each call returns the same set owned by the container. Its contents grow with
                // every load of that type and are read-only, because the set allows no operations.
                return this.EntityContainer.GetEntitySet<AccessRole>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="AccountManager"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<AccountManager> AccountManagers {
            get {
                return this.EntityContainer.GetEntitySet<AccountManager>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessSel"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<RessSel> RessSels {
            get {
                return this.EntityContainer.GetEntitySet<RessSel>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompList"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<CompList> CompLists {
            get {
                return this.EntityContainer.GetEntitySet<CompList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CopyAccessPickList"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<CopyAccessPickList> CopyAccessPickLists {
            get {
                return this.EntityContainer.GetEntitySet<CopyAccessPickList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Country"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<Country> Countries {
            get {
                return this.EntityContainer.GetEntitySet<Country>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CountryCounty"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<CountryCounty> CountryCounties {
            get {
                return this.EntityContainer.GetEntitySet<CountryCounty>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CountryState"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<CountryState> CountryStates {
            get {
                return this.EntityContainer.GetEntitySet<CountryState>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetCreateNewCustomerDefaultValuesResult"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<GetCreateNewCustomerDefaultValuesResult> GetCreateNewCustomerDefaultValuesResults {
            get {
                return this.EntityContainer.GetEntitySet<GetCreateNewCustomerDefaultValuesResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetCreateNewEmployeeDefaultValuesResult"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<GetCreateNewEmployeeDefaultValuesResult> GetCreateNewEmployeeDefaultValuesResults {
            get {
                return this.EntityContainer.GetEntitySet<GetCreateNewEmployeeDefaultValuesResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Currency"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<Currency> Currencies {
            get {
                return this.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<Cust> Custs {
            get {
                return this.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                // This set is shared by two queries, so its contents depend on which of them have
                // been loaded.
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessSelAfd"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<RessSelAfd> RessSelAfds {
            get {
                return this.EntityContainer.GetEntitySet<RessSelAfd>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PrimaryActivity"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<PrimaryActivity> PrimaryActivities {
            get {
                // PrimaryActivity is loaded by two different queries into this one set.
                return this.EntityContainer.GetEntitySet<PrimaryActivity>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpPriceGroup"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<EmpPriceGroup> EmpPriceGroups {
            get {
                return this.EntityContainer.GetEntitySet<EmpPriceGroup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobAdministrationFee"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<JobAdministrationFee> JobAdministrationFees {
            get {
                return this.EntityContainer.GetEntitySet<JobAdministrationFee>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Lang"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<Lang> Langs {
            get {
                return this.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PostCode"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<PostCode> PostCodes {
            get {
                return this.EntityContainer.GetEntitySet<PostCode>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PriceList"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<PriceList> PriceLists {
            get {
                return this.EntityContainer.GetEntitySet<PriceList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessFull"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<RessFull> RessFulls {
            get {
                // RessFull is loaded only through the non-composable GetRessSingleQuery.
                return this.EntityContainer.GetEntitySet<RessFull>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysTeam"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<SysTeam> SysTeams {
            get {
                return this.EntityContainer.GetEntitySet<SysTeam>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpPost"/> entities that can be queried using
        /// the current DomainContext object.
        /// </summary>
        public EntitySet<EmpPost> EmpPosts {
            get {
                return this.EntityContainer.GetEntitySet<EmpPost>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<AccessRole> GetAccessRolesQuery() {
            this.ValidateMethod("GetAccessRolesQuery", null);
            // The arguments mean no side effects and composable, so the query can be sent as an
            // HTTP GET (the contract carries WebGet). Client-side LINQ operators are forwarded to
            // the server.
            return base.CreateQuery<AccessRole>("GetAccessRoles", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<AccountManager> GetAccountManagerQuery() {
            this.ValidateMethod("GetAccountManagerQuery", null);
            return base.CreateQuery<AccountManager>("GetAccountManager", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<RessSel> GetCompaniesQuery() {
            this.ValidateMethod("GetCompaniesQuery", null);
            // The method name differs from the entity type: this query loads RessSel entities into
            // RessSels.
            return base.CreateQuery<RessSel>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<CompList> GetCompListQuery() {
            this.ValidateMethod("GetCompListQuery", null);
            return base.CreateQuery<CompList>("GetCompList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<CopyAccessPickList> GetCopyAccessPickListQuery() {
            this.ValidateMethod("GetCopyAccessPickListQuery", null);
            return base.CreateQuery<CopyAccessPickList>("GetCopyAccessPickList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Country> GetCountriesQuery() {
            this.ValidateMethod("GetCountriesQuery", null);
            return base.CreateQuery<Country>("GetCountries", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<CountryCounty> GetCountryCountyQuery() {
            this.ValidateMethod("GetCountryCountyQuery", null);
            return base.CreateQuery<CountryCounty>("GetCountryCounty", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<CountryState> GetCountryStateQuery() {
            this.ValidateMethod("GetCountryStateQuery", null);
            return base.CreateQuery<CountryState>("GetCountryState", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<GetCreateNewCustomerDefaultValuesResult> GetCreateNewCustomerDefaultQuery() {
            this.ValidateMethod("GetCreateNewCustomerDefaultQuery", null);
            return base.CreateQuery<GetCreateNewCustomerDefaultValuesResult>("GetCreateNewCustomerDefault", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <param name="empid">The value for the 'empid' parameter of the query.</param>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<GetCreateNewEmployeeDefaultValuesResult> GetCreateNewEmployeeDefaultValueQuery(int compId, System.Nullable<int> empid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The dictionary keys, not the C# parameter names, are what is sent and matched
            // against the server method. A key rename must be made on both sides together.
            parameters.Add("compId", compId);
            // A null empid is added as a real null entry rather than being left out, so the server
            // always receives both parameters.
            parameters.Add("empid", empid);
            // ValidateMethod checks the parameters against the validation attributes of the
            // operation before any request is made. A failure throws synchronously here, and
            // nothing reaches the server.
            this.ValidateMethod("GetCreateNewEmployeeDefaultValueQuery", parameters);
            return base.CreateQuery<GetCreateNewEmployeeDefaultValuesResult>("GetCreateNewEmployeeDefaultValue", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Currency> GetCurrencyListQuery() {
            this.ValidateMethod("GetCurrencyListQuery", null);
            return base.CreateQuery<Currency>("GetCurrencyList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <param name="custId">The value for the 'custId' parameter of the query.</param>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Cust> GetCustQuery(int custId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // custId is a plain int, so the call cannot express "no customer". Zero is sent as an
            // ordinary value.
            parameters.Add("custId", custId);
            this.ValidateMethod("GetCustQuery", parameters);
            return base.CreateQuery<Cust>("GetCust", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Ress> GetDataFromResourceQuery() {
            this.ValidateMethod("GetDataFromResourceQuery", null);
            // This loads Ress entities into the same set that GetNearestSupervisorsQuery fills.
            return base.CreateQuery<Ress>("GetDataFromResource", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <param name="company">The value for the 'company' parameter of the query.</param>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<RessSelAfd> GetDepartmentsQuery(int company) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Departments are fetched per company, and they accumulate in RessSelAfds across calls
            // with different companies.
            parameters.Add("company", company);
            this.ValidateMethod("GetDepartmentsQuery", parameters);
            return base.CreateQuery<RessSelAfd>("GetDepartments", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<PrimaryActivity> GetEmployeePrimaryActivitiesQuery() {
            this.ValidateMethod("GetEmployeePrimaryActivitiesQuery", null);
            // Shares the PrimaryActivity set with GetPrimaryActivitiesQuery.
            return base.CreateQuery<PrimaryActivity>("GetEmployeePrimaryActivities", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<EmpPriceGroup> GetEmpPriceGroupQuery() {
            this.ValidateMethod("GetEmpPriceGroupQuery", null);
            return base.CreateQuery<EmpPriceGroup>("GetEmpPriceGroup", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<JobAdministrationFee> GetJobAdministrationFeesQuery() {
            this.ValidateMethod("GetJobAdministrationFeesQuery", null);
            return base.CreateQuery<JobAdministrationFee>("GetJobAdministrationFees", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Lang> GetLanguagesQuery() {
            this.ValidateMethod("GetLanguagesQuery", null);
            return base.CreateQuery<Lang>("GetLanguages", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<Ress> GetNearestSupervisorsQuery() {
            this.ValidateMethod("GetNearestSupervisorsQuery", null);
            // The results merge with those of GetDataFromResourceQuery in Resses.
            return base.CreateQuery<Ress>("GetNearestSupervisors", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <param name="landeKode">The value for the 'landeKode' parameter of the query.</param>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<PostCode> GetPostCodesQuery(string landeKode) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null or empty landeKode is passed through unchanged. Whatever the server returns
            // for it merges into PostCodes alongside earlier loads.
            parameters.Add("landeKode", landeKode);
            this.ValidateMethod("GetPostCodesQuery", parameters);
            return base.CreateQuery<PostCode>("GetPostCodes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<PriceList> GetPriceListsQuery() {
            this.ValidateMethod("GetPriceListsQuery", null);
            return base.CreateQuery<PriceList>("GetPriceLists", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<PrimaryActivity> GetPrimaryActivitiesQuery() {
            this.ValidateMethod("GetPrimaryActivitiesQuery", null);
            // Shares the PrimaryActivity set with GetEmployeePrimaryActivitiesQuery.
            return base.CreateQuery<PrimaryActivity>("GetPrimaryActivities", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the query.</param>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<RessFull> GetRessSingleQuery(int ressId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetRessSingleQuery", parameters);
            // Unlike every other query here, the last argument is false, so this query is not
            // composable. Adding Where, OrderBy, Skip or Take to it on the client is rejected
            // rather than sent to the server.
            return base.CreateQuery<RessFull>("GetRessSingle", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<SysTeam> GetSysTeamsQuery() {
            this.ValidateMethod("GetSysTeamsQuery", null);
            return base.CreateQuery<SysTeam>("GetSysTeams", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance that can be executed using
        /// the <see cref="DomainContext.Load{T}(EntityQuery{T})"/> method.
        /// </summary>
        /// <returns>An new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<EmpPost> GetTitlesQuery() {
            this.ValidateMethod("GetTitlesQuery", null);
            return base.CreateQuery<EmpPost>("GetTitles", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the AllowCreateNewCompany operation.
        /// </summary>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the AllowCreateNewCompany operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<int> AllowCreateNewCompany(System.Action<InvokeOperation<int>> callback, object userState) {
            this.ValidateMethod("AllowCreateNewCompany", null);
            // The fourth argument marks the operation as having side effects, so it is always sent
            // as a POST. No contract method for an invoke operation carries WebGet. Keep it true
            // so responses are not served from an HTTP cache.
            return this.InvokeOperation<int>("AllowCreateNewCompany", typeof(int), null, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the AllowCreateNewCompany operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<int> AllowCreateNewCompany() {
            this.ValidateMethod("AllowCreateNewCompany", null);
            // Without a callback, the caller must attach to Completed on the returned operation or
            // poll it. An error that is neither read nor marked handled surfaces as an exception
            // when the operation completes.
            return ((InvokeOperation<int>)(this.InvokeOperation("AllowCreateNewCompany", typeof(int), null, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the CheckVies operation.
        /// </summary>
        /// <param name="inCountryCode">The value for the 'inCountryCode' parameter of the operation.</param>
        /// <param name="inVatNumber">The value for the 'inVatNumber' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the CheckVies operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<bool> CheckVies(string inCountryCode, string inVatNumber, System.Action<InvokeOperation<bool>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The country code and VAT number travel as two separate strings. The caller must
            // split a prefixed number before calling, because nothing here does it.
            parameters.Add("inCountryCode", inCountryCode);
            parameters.Add("inVatNumber", inVatNumber);
            this.ValidateMethod("CheckVies", parameters);
            // The bool result is only available in the callback once the operation has completed
            // without error. Before that, Value holds its default of false, which must not be read
            // as a failed check.
            return this.InvokeOperation<bool>("CheckVies", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the CheckVies operation.
        /// </summary>
        /// <param name="inCountryCode">The value for the 'inCountryCode' parameter of the operation.</param>
        /// <param name="inVatNumber">The value for the 'inVatNumber' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<bool> CheckVies(string inCountryCode, string inVatNumber) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("inCountryCode", inCountryCode);
            parameters.Add("inVatNumber", inVatNumber);
            this.ValidateMethod("CheckVies", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("CheckVies", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the ConvertTextBytesToUTF8 operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The byte array is serialized whole into the request body, so large inputs increase
            // the message size directly. An empty array is sent as is.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the ConvertTextBytesToUTF8String operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the CreateNewResource operation.
        /// </summary>
        /// <param name="resName">The value for the 'resName' parameter of the operation.</param>
        /// <param name="resType">The value for the 'resType' parameter of the operation.</param>
        /// <param name="uID">The value for the 'UID' parameter of the operation.</param>
        /// <param name="resParentId">The value for the 'resParentId' parameter of the operation.</param>
        /// <param name="linkKey">The value for the 'linkKey' parameter of the operation.</param>
        /// <param name="newResId">The value for the 'newResId' parameter of the operation.</param>
        /// <param name="aId">The value for the 'aID' parameter of the operation.</param>
        /// <param name="forceCreateNew">The value for the 'forceCreateNew' parameter of the operation.</param>
        /// <param name="createFileFolders">The value for the 'createFileFolders' parameter of the operation.</param>
        /// <param name="resFoldername">The value for the 'resFoldername' parameter of the operation.</param>
        /// <param name="ignoreDup">The value for the 'ignoreDup' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the CreateNewResource operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<int> CreateNewResource(string resName, System.Nullable<int> resType, System.Nullable<int> uID, System.Nullable<int> resParentId, System.Nullable<int> linkKey, System.Nullable<int> newResId, System.Nullable<int> aId, System.Nullable<bool> forceCreateNew, System.Nullable<bool> createFileFolders, string resFoldername, System.Nullable<bool> ignoreDup, System.Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resName", resName);
            parameters.Add("resType", resType);
            // The doc comment names the server parameter 'UID', while the key sent is "uID". The
            // key string is what the request uses.
            parameters.Add("uID", uID);
            parameters.Add("resParentId", resParentId);
            parameters.Add("linkKey", linkKey);
            parameters.Add("newResId", newResId);
            // As with uID, the key "aId" is what is sent, not the 'aID' spelling in the doc
            // comment.
            parameters.Add("aId", aId);
            // forceCreateNew, createFileFolders and ignoreDup are nullable bools. Each can carry
            // true, false or no value, and null is sent explicitly.
            parameters.Add("forceCreateNew", forceCreateNew);
            parameters.Add("createFileFolders", createFileFolders);
            parameters.Add("resFoldername", resFoldername);
            parameters.Add("ignoreDup", ignoreDup);
            this.ValidateMethod("CreateNewResource", parameters);
            // The int result is whatever the server returns for the created record. It is read
            // from Value in the callback only when HasError is false.
            return this.InvokeOperation<int>("CreateNewResource", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the CreateNewResource operation.
        /// </summary>
        /// <param name="resName">The value for the 'resName' parameter of the operation.</param>
        /// <param name="resType">The value for the 'resType' parameter of the operation.</param>
        /// <param name="uID">The value for the 'UID' parameter of the operation.</param>
        /// <param name="resParentId">The value for the 'resParentId' parameter of the operation.</param>
        /// <param name="linkKey">The value for the 'linkKey' parameter of the operation.</param>
        /// <param name="newResId">The value for the 'newResId' parameter of the operation.</param>
        /// <param name="aId">The value for the 'aID' parameter of the operation.</param>
        /// <param name="forceCreateNew">The value for the 'forceCreateNew' parameter of the operation.</param>
        /// <param name="createFileFolders">The value for the 'createFileFolders' parameter of the operation.</param>
        /// <param name="resFoldername">The value for the 'resFoldername' parameter of the operation.</param>
        /// <param name="ignoreDup">The value for the 'ignoreDup' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<int> CreateNewResource(string resName, System.Nullable<int> resType, System.Nullable<int> uID, System.Nullable<int> resParentId, System.Nullable<int> linkKey, System.Nullable<int> newResId, System.Nullable<int> aId, System.Nullable<bool> forceCreateNew, System.Nullable<bool> createFileFolders, string resFoldername, System.Nullable<bool> ignoreDup) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resName", resName);
            parameters.Add("resType", resType);
            parameters.Add("uID", uID);
            parameters.Add("resParentId", resParentId);
            parameters.Add("linkKey", linkKey);
            parameters.Add("newResId", newResId);
            parameters.Add("aId", aId);
            parameters.Add("forceCreateNew", forceCreateNew);
            parameters.Add("createFileFolders", createFileFolders);
            parameters.Add("resFoldername", resFoldername);
            parameters.Add("ignoreDup", ignoreDup);
            this.ValidateMethod("CreateNewResource", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("CreateNewResource", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the DoesEmailExist operation.
        /// </summary>
        /// <param name="email">The value for the 'email' parameter of the operation.</param>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the DoesEmailExist operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<bool> DoesEmailExist(string email, int ressId, System.Action<InvokeOperation<bool>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("email", email);
            // ressId is sent alongside the address, so the server can tell an existing use by the
            // same record apart from one by another record.
            parameters.Add("ressId", ressId);
            this.ValidateMethod("DoesEmailExist", parameters);
            return this.InvokeOperation<bool>("DoesEmailExist", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the DoesEmailExist operation.
        /// </summary>
        /// <param name="email">The value for the 'email' parameter of the operation.</param>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<bool> DoesEmailExist(string email, int ressId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("email", email);
            parameters.Add("ressId", ressId);
            this.ValidateMethod("DoesEmailExist", parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("DoesEmailExist", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the GetBasicSetting operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded to the server. When it is true, a missing setting comes
            // back as a DomainOperationException on the operation rather than as a returned value.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the GetCompanySetting operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetCustomerBasedOnId operation.
        /// </summary>
        /// <param name="customerId">The value for the 'customerID' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the GetCustomerBasedOnId operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<Cust> GetCustomerBasedOnId(int customerId, System.Action<InvokeOperation<Cust>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("customerId", customerId);
            // GetCustomerBasedOnId returns a Cust as a plain value, not through the Custs set. The
            // returned object is not tracked by this context, unlike entities loaded by
            // GetCustQuery.
            this.ValidateMethod("GetCustomerBasedOnId", parameters);
            return this.InvokeOperation<Cust>("GetCustomerBasedOnId", typeof(Cust), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetCustomerBasedOnId operation.
        /// </summary>
        /// <param name="customerId">The value for the 'customerID' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<Cust> GetCustomerBasedOnId(int customerId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetCustomerBasedOnId", parameters);
            return ((InvokeOperation<Cust>)(this.InvokeOperation("GetCustomerBasedOnId", typeof(Cust), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetDebtorArpAccountBasedOnCustomerId operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the GetDebtorArpAccountBasedOnCustomerId operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<System.Nullable<int>> GetDebtorArpAccountBasedOnCustomerId(int ressId, System.Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetDebtorArpAccountBasedOnCustomerId", parameters);
            // The result is a nullable int, so a completed call with Value null is a valid
            // outcome, distinct from an error.
            return this.InvokeOperation<System.Nullable<int>>("GetDebtorArpAccountBasedOnCustomerId", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetDebtorArpAccountBasedOnCustomerId operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<System.Nullable<int>> GetDebtorArpAccountBasedOnCustomerId(int ressId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetDebtorArpAccountBasedOnCustomerId", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("GetDebtorArpAccountBasedOnCustomerId", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetInitialsFunction operation.
        /// </summary>
        /// <param name="name">The value for the 'name' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the GetInitialsFunction operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetInitialsFunction(string name, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("name", name);
            this.ValidateMethod("GetInitialsFunction", parameters);
            return this.InvokeOperation<string>("GetInitialsFunction", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetInitialsFunction operation.
        /// </summary>
        /// <param name="name">The value for the 'name' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetInitialsFunction(string name) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("name", name);
            this.ValidateMethod("GetInitialsFunction", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetInitialsFunction", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the GetMessageByID operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the GetMessageByIDWithLcid operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is sent as a plain int, so no culture object is passed. Callers must supply the
            // numeric identifier themselves.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the GetResourceSetting operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the NewUserLincenseAvailable operation.
        /// </summary>
        /// <param name="usertype">The value for the 'usertype' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the NewUserLincenseAvailable operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<System.Nullable<bool>> NewUserLincenseAvailable(int usertype, System.Action<InvokeOperation<System.Nullable<bool>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("usertype", usertype);
            this.ValidateMethod("NewUserLincenseAvailable", parameters);
            // The result is a nullable bool with three outcomes: true, false and null. Callers
            // must not collapse null into false without deciding to.
            return this.InvokeOperation<System.Nullable<bool>>("NewUserLincenseAvailable", typeof(System.Nullable<bool>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the NewUserLincenseAvailable operation.
        /// </summary>
        /// <param name="usertype">The value for the 'usertype' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<System.Nullable<bool>> NewUserLincenseAvailable(int usertype) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("usertype", usertype);
            this.ValidateMethod("NewUserLincenseAvailable", parameters);
            return ((InvokeOperation<System.Nullable<bool>>)(this.InvokeOperation("NewUserLincenseAvailable", typeof(System.Nullable<bool>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the ResCreateNewCustomer operation.
        /// </summary>
        /// <param name="resId">The value for the 'resID' parameter of the operation.</param>
        /// <param name="resName">The value for the 'resName' parameter of the operation.</param>
        /// <param name="custTypeId">The value for the 'custTypeId' parameter of the operation.</param>
        /// <param name="serverFolderId">The value for the 'serverFolderId' parameter of the operation.</param>
        /// <param name="resFoldername">The value for the 'resFoldername' parameter of the operation.</param>
        /// <param name="empRespId">The value for the 'empRespId' parameter of the operation.</param>
        /// <param name="projectName">The value for the 'ProjectName' parameter of the operation.</param>
        /// <param name="teamID">The value for the 'teamID' parameter of the operation.</param>
        /// <param name="payTermId">The value for the 'payTermId' parameter of the operation.</param>
        /// <param name="pricelistId">The value for the 'pricelistId' parameter of the operation.</param>
        /// <param name="langId">The value for the 'langId' parameter of the operation.</param>
        /// <param name="currencyID">The value for the 'currencyID' parameter of the operation.</param>
        /// <param name="jobAdmFeeMatID">The value for the 'jobAdmFeeMatID' parameter of the operation.</param>
        /// <param name="matGrpID">The value for the 'matGrpID' parameter of the operation.</param>
        /// <param name="custCode1">The value for the 'CustCode1' parameter of the operation.</param>
        /// <param name="custCode2">The value for the 'CustCode2' parameter of the operation.</param>
        /// <param name="custCode3">The value for the 'CustCode3' parameter of the operation.</param>
        /// <param name="custCode4">The value for the 'CustCode4' parameter of the operation.</param>
        /// <param name="custCode5">The value for the 'CustCode5' parameter of the operation.</param>
        /// <param name="custNo">The value for the 'CustNo' parameter of the operation.</param>
        /// <param name="adrL1">The value for the 'AdrL1' parameter of the operation.</param>
        /// <param name="adrL2">The value for the 'AdrL2' parameter of the operation.</param>
        /// <param name="postCode">The value for the 'postCode' parameter of the operation.</param>
        /// <param name="countryCode">The value for the 'CountryCode' parameter of the operation.</param>
        /// <param name="cityName">The value for the 'CityName' parameter of the operation.</param>
        /// <param name="tel1">The value for the 'Tel1' parameter of the operation.</param>
        /// <param name="tel2">The value for the 'Tel2' parameter of the operation.</param>
        /// <param name="fax">The value for the 'Fax' parameter of the operation.</param>
        /// <param name="telMobile">The value for the 'TelMobile' parameter of the operation.</param>
        /// <param name="webAdr">The value for the 'WebAdr' parameter of the operation.</param>
        /// <param name="createFileFolders">The value for the 'createFileFolders' parameter of the operation.</param>
        /// <param name="primaryCompId">The value for the 'PrimaryCompId' parameter of the operation.</param>
        /// <param name="stateId">The value for the 'StateId' parameter of the operation.</param>
        /// <param name="countyId">The value for the 'CountyId' parameter of the operation.</param>
        /// <param name="publicRegNum">The value for the 'publicRegNum' parameter of the operation.</param>
        /// <param name="debtorCompId">The value for the 'debtorCompId' parameter of the operation.</param>
        /// <param name="creditMaxCheck">The value for the 'creditMaxCheck' parameter of the operation.</param>
        /// <param name="creditMaxAmount">The value for the 'creditMaxAmount' parameter of the operation.</param>
        /// <param name="custAccountNum">The value for the 'custAccountNum' parameter of the operation.</param>
        /// <param name="custAccountNumRequiredOnInv">The value for the 'custAccountNumRequiredOnInv' parameter of the operation.</param>
        /// <param name="custOrderNoRequiredOnInv">The value for the 'custOrderNoRequiredOnInv' parameter of the operation.</param>
        /// <param name="custOrderNoTitle">The value for the 'custOrderNoTitle' parameter of the operation.</param>
        /// <param name="colorRGB">The value for the 'ColorRGB' parameter of the operation.</param>
        /// <param name="email">The value for the 'email' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the ResCreateNewCustomer operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<int> ResCreateNewCustomer(System.Nullable<int> resId, string resName, System.Nullable<int> custTypeId, System.Nullable<int> serverFolderId, string resFoldername, System.Nullable<int> empRespId, string projectName, System.Nullable<int> teamID, System.Nullable<int> payTermId, System.Nullable<int> pricelistId, System.Nullable<int> langId, System.Nullable<int> currencyID, System.Nullable<int> jobAdmFeeMatID, System.Nullable<int> matGrpID, string custCode1, string custCode2, string custCode3, string custCode4, string custCode5, string custNo, string adrL1, string adrL2, string postCode, string countryCode, string cityName, string tel1, string tel2, string fax, string telMobile, string webAdr, System.Nullable<bool> createFileFolders, System.Nullable<int> primaryCompId, System.Nullable<int> stateId, System.Nullable<int> countyId, string publicRegNum, System.Nullable<int> debtorCompId, System.Nullable<int> creditMaxCheck, System.Nullable<decimal> creditMaxAmount, string custAccountNum, System.Nullable<bool> custAccountNumRequiredOnInv, System.Nullable<bool> custOrderNoRequiredOnInv, string custOrderNoTitle, string colorRGB, string email, System.Action<InvokeOperation<int>> callback, object userState) {
            // Every argument is positional, and several neighbours share a type (the five custCode
            // strings, the address strings, the ids). A swapped argument still compiles and is
            // sent under the wrong key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("resName", resName);
            parameters.Add("custTypeId", custTypeId);
            parameters.Add("serverFolderId", serverFolderId);
            parameters.Add("resFoldername", resFoldername);
            parameters.Add("empRespId", empRespId);
            parameters.Add("projectName", projectName);
            parameters.Add("teamID", teamID);
            parameters.Add("payTermId", payTermId);
            parameters.Add("pricelistId", pricelistId);
            parameters.Add("langId", langId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("jobAdmFeeMatID", jobAdmFeeMatID);
            parameters.Add("matGrpID", matGrpID);
            parameters.Add("custCode1", custCode1);
            parameters.Add("custCode2", custCode2);
            parameters.Add("custCode3", custCode3);
            parameters.Add("custCode4", custCode4);
            parameters.Add("custCode5", custCode5);
            parameters.Add("custNo", custNo);
            parameters.Add("adrL1", adrL1);
            parameters.Add("adrL2", adrL2);
            parameters.Add("postCode", postCode);
            parameters.Add("countryCode", countryCode);
            parameters.Add("cityName", cityName);
            parameters.Add("tel1", tel1);
            parameters.Add("tel2", tel2);
            parameters.Add("fax", fax);
            parameters.Add("telMobile", telMobile);
            parameters.Add("webAdr", webAdr);
            parameters.Add("createFileFolders", createFileFolders);
            parameters.Add("primaryCompId", primaryCompId);
            parameters.Add("stateId", stateId);
            parameters.Add("countyId", countyId);
            parameters.Add("publicRegNum", publicRegNum);
            parameters.Add("debtorCompId", debtorCompId);
            // creditMaxCheck is an int, not a bool, and it is sent as given next to
            // creditMaxAmount.
            parameters.Add("creditMaxCheck", creditMaxCheck);
            // creditMaxAmount is a nullable decimal, so the amount keeps its exact decimal value
            // on the wire. Null is sent when no amount is given.
            parameters.Add("creditMaxAmount", creditMaxAmount);
            parameters.Add("custAccountNum", custAccountNum);
            parameters.Add("custAccountNumRequiredOnInv", custAccountNumRequiredOnInv);
            parameters.Add("custOrderNoRequiredOnInv", custOrderNoRequiredOnInv);
            parameters.Add("custOrderNoTitle", custOrderNoTitle);
            parameters.Add("colorRGB", colorRGB);
            parameters.Add("email", email);
            this.ValidateMethod("ResCreateNewCustomer", parameters);
            // The returned int comes from the server's creation call and is read from Value in the
            // callback once it completes without error.
            return this.InvokeOperation<int>("ResCreateNewCustomer", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the ResCreateNewCustomer operation.
        /// </summary>
        /// <param name="resId">The value for the 'resID' parameter of the operation.</param>
        /// <param name="resName">The value for the 'resName' parameter of the operation.</param>
        /// <param name="custTypeId">The value for the 'custTypeId' parameter of the operation.</param>
        /// <param name="serverFolderId">The value for the 'serverFolderId' parameter of the operation.</param>
        /// <param name="resFoldername">The value for the 'resFoldername' parameter of the operation.</param>
        /// <param name="empRespId">The value for the 'empRespId' parameter of the operation.</param>
        /// <param name="projectName">The value for the 'ProjectName' parameter of the operation.</param>
        /// <param name="teamID">The value for the 'teamID' parameter of the operation.</param>
        /// <param name="payTermId">The value for the 'payTermId' parameter of the operation.</param>
        /// <param name="pricelistId">The value for the 'pricelistId' parameter of the operation.</param>
        /// <param name="langId">The value for the 'langId' parameter of the operation.</param>
        /// <param name="currencyID">The value for the 'currencyID' parameter of the operation.</param>
        /// <param name="jobAdmFeeMatID">The value for the 'jobAdmFeeMatID' parameter of the operation.</param>
        /// <param name="matGrpID">The value for the 'matGrpID' parameter of the operation.</param>
        /// <param name="custCode1">The value for the 'CustCode1' parameter of the operation.</param>
        /// <param name="custCode2">The value for the 'CustCode2' parameter of the operation.</param>
        /// <param name="custCode3">The value for the 'CustCode3' parameter of the operation.</param>
        /// <param name="custCode4">The value for the 'CustCode4' parameter of the operation.</param>
        /// <param name="custCode5">The value for the 'CustCode5' parameter of the operation.</param>
        /// <param name="custNo">The value for the 'CustNo' parameter of the operation.</param>
        /// <param name="adrL1">The value for the 'AdrL1' parameter of the operation.</param>
        /// <param name="adrL2">The value for the 'AdrL2' parameter of the operation.</param>
        /// <param name="postCode">The value for the 'postCode' parameter of the operation.</param>
        /// <param name="countryCode">The value for the 'CountryCode' parameter of the operation.</param>
        /// <param name="cityName">The value for the 'CityName' parameter of the operation.</param>
        /// <param name="tel1">The value for the 'Tel1' parameter of the operation.</param>
        /// <param name="tel2">The value for the 'Tel2' parameter of the operation.</param>
        /// <param name="fax">The value for the 'Fax' parameter of the operation.</param>
        /// <param name="telMobile">The value for the 'TelMobile' parameter of the operation.</param>
        /// <param name="webAdr">The value for the 'WebAdr' parameter of the operation.</param>
        /// <param name="createFileFolders">The value for the 'createFileFolders' parameter of the operation.</param>
        /// <param name="primaryCompId">The value for the 'PrimaryCompId' parameter of the operation.</param>
        /// <param name="stateId">The value for the 'StateId' parameter of the operation.</param>
        /// <param name="countyId">The value for the 'CountyId' parameter of the operation.</param>
        /// <param name="publicRegNum">The value for the 'publicRegNum' parameter of the operation.</param>
        /// <param name="debtorCompId">The value for the 'debtorCompId' parameter of the operation.</param>
        /// <param name="creditMaxCheck">The value for the 'creditMaxCheck' parameter of the operation.</param>
        /// <param name="creditMaxAmount">The value for the 'creditMaxAmount' parameter of the operation.</param>
        /// <param name="custAccountNum">The value for the 'custAccountNum' parameter of the operation.</param>
        /// <param name="custAccountNumRequiredOnInv">The value for the 'custAccountNumRequiredOnInv' parameter of the operation.</param>
        /// <param name="custOrderNoRequiredOnInv">The value for the 'custOrderNoRequiredOnInv' parameter of the operation.</param>
        /// <param name="custOrderNoTitle">The value for the 'custOrderNoTitle' parameter of the operation.</param>
        /// <param name="colorRGB">The value for the 'ColorRGB' parameter of the operation.</param>
        /// <param name="email">The value for the 'email' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<int> ResCreateNewCustomer(System.Nullable<int> resId, string resName, System.Nullable<int> custTypeId, System.Nullable<int> serverFolderId, string resFoldername, System.Nullable<int> empRespId, string projectName, System.Nullable<int> teamID, System.Nullable<int> payTermId, System.Nullable<int> pricelistId, System.Nullable<int> langId, System.Nullable<int> currencyID, System.Nullable<int> jobAdmFeeMatID, System.Nullable<int> matGrpID, string custCode1, string custCode2, string custCode3, string custCode4, string custCode5, string custNo, string adrL1, string adrL2, string postCode, string countryCode, string cityName, string tel1, string tel2, string fax, string telMobile, string webAdr, System.Nullable<bool> createFileFolders, System.Nullable<int> primaryCompId, System.Nullable<int> stateId, System.Nullable<int> countyId, string publicRegNum, System.Nullable<int> debtorCompId, System.Nullable<int> creditMaxCheck, System.Nullable<decimal> creditMaxAmount, string custAccountNum, System.Nullable<bool> custAccountNumRequiredOnInv, System.Nullable<bool> custOrderNoRequiredOnInv, string custOrderNoTitle, string colorRGB, string email) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("resName", resName);
            parameters.Add("custTypeId", custTypeId);
            parameters.Add("serverFolderId", serverFolderId);
            parameters.Add("resFoldername", resFoldername);
            parameters.Add("empRespId", empRespId);
            parameters.Add("projectName", projectName);
            parameters.Add("teamID", teamID);
            parameters.Add("payTermId", payTermId);
            parameters.Add("pricelistId", pricelistId);
            parameters.Add("langId", langId);
            parameters.Add("currencyID", currencyID);
            parameters.Add("jobAdmFeeMatID", jobAdmFeeMatID);
            parameters.Add("matGrpID", matGrpID);
            parameters.Add("custCode1", custCode1);
            parameters.Add("custCode2", custCode2);
            parameters.Add("custCode3", custCode3);
            parameters.Add("custCode4", custCode4);
            parameters.Add("custCode5", custCode5);
            parameters.Add("custNo", custNo);
            parameters.Add("adrL1", adrL1);
            parameters.Add("adrL2", adrL2);
            parameters.Add("postCode", postCode);
            parameters.Add("countryCode", countryCode);
            parameters.Add("cityName", cityName);
            parameters.Add("tel1", tel1);
            parameters.Add("tel2", tel2);
            parameters.Add("fax", fax);
            parameters.Add("telMobile", telMobile);
            parameters.Add("webAdr", webAdr);
            parameters.Add("createFileFolders", createFileFolders);
            parameters.Add("primaryCompId", primaryCompId);
            parameters.Add("stateId", stateId);
            parameters.Add("countyId", countyId);
            parameters.Add("publicRegNum", publicRegNum);
            parameters.Add("debtorCompId", debtorCompId);
            parameters.Add("creditMaxCheck", creditMaxCheck);
            parameters.Add("creditMaxAmount", creditMaxAmount);
            parameters.Add("custAccountNum", custAccountNum);
            parameters.Add("custAccountNumRequiredOnInv", custAccountNumRequiredOnInv);
            parameters.Add("custOrderNoRequiredOnInv", custOrderNoRequiredOnInv);
            parameters.Add("custOrderNoTitle", custOrderNoTitle);
            parameters.Add("colorRGB", colorRGB);
            parameters.Add("email", email);
            this.ValidateMethod("ResCreateNewCustomer", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("ResCreateNewCustomer", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the ResCreateNewEmployee operation.
        /// </summary>
        /// <param name="resName">The value for the 'resName' parameter of the operation.</param>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="compDepId">The value for the 'compDepId' parameter of the operation.</param>
        /// <param name="aId">The value for the 'AID' parameter of the operation.</param>
        /// <param name="positionId">The value for the 'positionId' parameter of the operation.</param>
        /// <param name="managerId">The value for the 'managerId' parameter of the operation.</param>
        /// <param name="employDate">The value for the 'employDate' parameter of the operation.</param>
        /// <param name="resIni">The value for the 'resIni' parameter of the operation.</param>
        /// <param name="email">The value for the 'email' parameter of the operation.</param>
        /// <param name="userLogin">The value for the 'userLogin' parameter of the operation.</param>
        /// <param name="userPW">The value for the 'userPW' parameter of the operation.</param>
        /// <param name="userAcountType">The value for the 'userAcountType' parameter of the operation.</param>
        /// <param name="accessRoleId">The value for the 'accessRoleId' parameter of the operation.</param>
        /// <param name="newResId">The value for the 'newResId' parameter of the operation.</param>
        /// <param name="ignoreDup">The value for the 'ignoreDup' parameter of the operation.</param>
        /// <param name="forceResId">The value for the 'forceResId' parameter of the operation.</param>
        /// <param name="estimatedSalePrice">The value for the 'estimatedSalePrice' parameter of the operation.</param>
        /// <param name="costPrice">The value for the 'costPrice' parameter of the operation.</param>
        /// <param name="profitTarget">The value for the 'profitTarget' parameter of the operation.</param>
        /// <param name="generatePassword">The value for the 'generatePassword' parameter of the operation.</param>
        /// <param name="repProfileId">The value for the 'repProfileId' parameter of the operation.</param>
        /// <param name="interfaceLCID">The value for the 'interfaceLCID' parameter of the operation.</param>
        /// <param name="timeRegApproveManagerResId">The value for the 'timeRegApproveManagerResId' parameter of the operation.</param>
        /// <param name="substituteEmpId">The value for the 'substituteEmpId' parameter of the operation.</param>
        /// <param name="empPriceGroupId">The value for the 'empPriceGroupId' parameter of the operation.</param>
        /// <param name="birthday">The value for the 'birthday' parameter of the operation.</param>
        /// <param name="webadr">The value for the 'webadr' parameter of the operation.</param>
        /// <param name="linkedInURI">The value for the 'linkedInURI' parameter of the operation.</param>
        /// <param name="skypeAddress">The value for the 'skypeAddress' parameter of the operation.</param>
        /// <param name="faceBookAddress">The value for the 'faceBookAddress' parameter of the operation.</param>
        /// <param name="twitterAddress">The value for the 'twitterAddress' parameter of the operation.</param>
        /// <param name="countryId">The value for the 'countryId' parameter of the operation.</param>
        /// <param name="countryStateId">The value for the 'countryStateId' parameter of the operation.</param>
        /// <param name="countryCountyId">The value for the 'countryCountyId' parameter of the operation.</param>
        /// <param name="adrL1">The value for the 'adrL1' parameter of the operation.</param>
        /// <param name="postCodeNumber">The value for the 'postCodeNumber' parameter of the operation.</param>
        /// <param name="cityName">The value for the 'cityName' parameter of the operation.</param>
        /// <param name="branchekodeID">The value for the 'branchekodeID' parameter of the operation.</param>
        /// <param name="copyAccess">The value for the 'CopyAccess' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// The <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{T}.Value"/> property of <paramref name="callback"/> will return the value of the ResCreateNewEmployee operation.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<ResourceCreationResult> ResCreateNewEmployee(string resName, System.Nullable<int> compId, System.Nullable<int> compDepId, System.Nullable<int> aId, System.Nullable<int> positionId, System.Nullable<int> managerId, System.Nullable<System.DateTime> employDate, string resIni, string email, string userLogin, string userPW, System.Nullable<int> userAcountType, System.Nullable<int> accessRoleId, System.Nullable<int> newResId, System.Nullable<bool> ignoreDup, System.Nullable<bool> forceResId, System.Nullable<decimal> estimatedSalePrice, System.Nullable<decimal> costPrice, System.Nullable<decimal> profitTarget, bool generatePassword, System.Nullable<int> repProfileId, System.Nullable<int> interfaceLCID, System.Nullable<int> timeRegApproveManagerResId, System.Nullable<int> substituteEmpId, System.Nullable<int> empPriceGroupId, System.Nullable<System.DateTime> birthday, string webadr, string linkedInURI, string skypeAddress, string faceBookAddress, string twitterAddress, System.Nullable<int> countryId, System.Nullable<int> countryStateId, System.Nullable<int> countryCountyId, string adrL1, string postCodeNumber, string cityName, System.Nullable<int> branchekodeID, System.Nullable<int> copyAccess, System.Action<InvokeOperation<ResourceCreationResult>> callback, object userState) {
            // The employee call takes 39 positional parameters. Strings such as email, userLogin,
            // resIni and the social addresses sit next to each other, so argument order at call
            // sites must be checked against the signature.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resName", resName);
            parameters.Add("compId", compId);
            parameters.Add("compDepId", compDepId);
            // The key "aId" is what is sent, whatever spelling the doc comment shows for the
            // server parameter.
            parameters.Add("aId", aId);
            parameters.Add("positionId", positionId);
            parameters.Add("managerId", managerId);
            // employDate and birthday are nullable DateTimes. Their Kind is carried by the
            // serializer as set by the caller, and this code does not convert it.
            parameters.Add("employDate", employDate);
            parameters.Add("resIni", resIni);
            parameters.Add("email", email);
            parameters.Add("userLogin", userLogin);
            parameters.Add("userPW", userPW);
            parameters.Add("userAcountType", userAcountType);
            parameters.Add("accessRoleId", accessRoleId);
            parameters.Add("newResId", newResId);
            parameters.Add("ignoreDup", ignoreDup);
            parameters.Add("forceResId", forceResId);
            parameters.Add("estimatedSalePrice", estimatedSalePrice);
            parameters.Add("costPrice", costPrice);
            parameters.Add("profitTarget", profitTarget);
            // generatePassword is the only non-nullable bool here, so it is always sent as true or
            // false.
            parameters.Add("generatePassword", generatePassword);
            parameters.Add("repProfileId", repProfileId);
            parameters.Add("interfaceLCID", interfaceLCID);
            parameters.Add("timeRegApproveManagerResId", timeRegApproveManagerResId);
            parameters.Add("substituteEmpId", substituteEmpId);
            parameters.Add("empPriceGroupId", empPriceGroupId);
            parameters.Add("birthday", birthday);
            parameters.Add("webadr", webadr);
            parameters.Add("linkedInURI", linkedInURI);
            parameters.Add("skypeAddress", skypeAddress);
            parameters.Add("faceBookAddress", faceBookAddress);
            parameters.Add("twitterAddress", twitterAddress);
            parameters.Add("countryId", countryId);
            parameters.Add("countryStateId", countryStateId);
            parameters.Add("countryCountyId", countryCountyId);
            parameters.Add("adrL1", adrL1);
            parameters.Add("postCodeNumber", postCodeNumber);
            parameters.Add("cityName", cityName);
            parameters.Add("branchekodeID", branchekodeID);
            parameters.Add("copyAccess", copyAccess);
            this.ValidateMethod("ResCreateNewEmployee", parameters);
            // The result is a ResourceCreationResult object rather than a bare id. Callers read it
            // from Value after completion.
            return this.InvokeOperation<ResourceCreationResult>("ResCreateNewEmployee", typeof(ResourceCreationResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the ResCreateNewEmployee operation.
        /// </summary>
        /// <param name="resName">The value for the 'resName' parameter of the operation.</param>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="compDepId">The value for the 'compDepId' parameter of the operation.</param>
        /// <param name="aId">The value for the 'AID' parameter of the operation.</param>
        /// <param name="positionId">The value for the 'positionId' parameter of the operation.</param>
        /// <param name="managerId">The value for the 'managerId' parameter of the operation.</param>
        /// <param name="employDate">The value for the 'employDate' parameter of the operation.</param>
        /// <param name="resIni">The value for the 'resIni' parameter of the operation.</param>
        /// <param name="email">The value for the 'email' parameter of the operation.</param>
        /// <param name="userLogin">The value for the 'userLogin' parameter of the operation.</param>
        /// <param name="userPW">The value for the 'userPW' parameter of the operation.</param>
        /// <param name="userAcountType">The value for the 'userAcountType' parameter of the operation.</param>
        /// <param name="accessRoleId">The value for the 'accessRoleId' parameter of the operation.</param>
        /// <param name="newResId">The value for the 'newResId' parameter of the operation.</param>
        /// <param name="ignoreDup">The value for the 'ignoreDup' parameter of the operation.</param>
        /// <param name="forceResId">The value for the 'forceResId' parameter of the operation.</param>
        /// <param name="estimatedSalePrice">The value for the 'estimatedSalePrice' parameter of the operation.</param>
        /// <param name="costPrice">The value for the 'costPrice' parameter of the operation.</param>
        /// <param name="profitTarget">The value for the 'profitTarget' parameter of the operation.</param>
        /// <param name="generatePassword">The value for the 'generatePassword' parameter of the operation.</param>
        /// <param name="repProfileId">The value for the 'repProfileId' parameter of the operation.</param>
        /// <param name="interfaceLCID">The value for the 'interfaceLCID' parameter of the operation.</param>
        /// <param name="timeRegApproveManagerResId">The value for the 'timeRegApproveManagerResId' parameter of the operation.</param>
        /// <param name="substituteEmpId">The value for the 'substituteEmpId' parameter of the operation.</param>
        /// <param name="empPriceGroupId">The value for the 'empPriceGroupId' parameter of the operation.</param>
        /// <param name="birthday">The value for the 'birthday' parameter of the operation.</param>
        /// <param name="webadr">The value for the 'webadr' parameter of the operation.</param>
        /// <param name="linkedInURI">The value for the 'linkedInURI' parameter of the operation.</param>
        /// <param name="skypeAddress">The value for the 'skypeAddress' parameter of the operation.</param>
        /// <param name="faceBookAddress">The value for the 'faceBookAddress' parameter of the operation.</param>
        /// <param name="twitterAddress">The value for the 'twitterAddress' parameter of the operation.</param>
        /// <param name="countryId">The value for the 'countryId' parameter of the operation.</param>
        /// <param name="countryStateId">The value for the 'countryStateId' parameter of the operation.</param>
        /// <param name="countryCountyId">The value for the 'countryCountyId' parameter of the operation.</param>
        /// <param name="adrL1">The value for the 'adrL1' parameter of the operation.</param>
        /// <param name="postCodeNumber">The value for the 'postCodeNumber' parameter of the operation.</param>
        /// <param name="cityName">The value for the 'cityName' parameter of the operation.</param>
        /// <param name="branchekodeID">The value for the 'branchekodeID' parameter of the operation.</param>
        /// <param name="copyAccess">The value for the 'CopyAccess' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation<ResourceCreationResult> ResCreateNewEmployee(string resName, System.Nullable<int> compId, System.Nullable<int> compDepId, System.Nullable<int> aId, System.Nullable<int> positionId, System.Nullable<int> managerId, System.Nullable<System.DateTime> employDate, string resIni, string email, string userLogin, string userPW, System.Nullable<int> userAcountType, System.Nullable<int> accessRoleId, System.Nullable<int> newResId, System.Nullable<bool> ignoreDup, System.Nullable<bool> forceResId, System.Nullable<decimal> estimatedSalePrice, System.Nullable<decimal> costPrice, System.Nullable<decimal> profitTarget, bool generatePassword, System.Nullable<int> repProfileId, System.Nullable<int> interfaceLCID, System.Nullable<int> timeRegApproveManagerResId, System.Nullable<int> substituteEmpId, System.Nullable<int> empPriceGroupId, System.Nullable<System.DateTime> birthday, string webadr, string linkedInURI, string skypeAddress, string faceBookAddress, string twitterAddress, System.Nullable<int> countryId, System.Nullable<int> countryStateId, System.Nullable<int> countryCountyId, string adrL1, string postCodeNumber, string cityName, System.Nullable<int> branchekodeID, System.Nullable<int> copyAccess) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resName", resName);
            parameters.Add("compId", compId);
            parameters.Add("compDepId", compDepId);
            parameters.Add("aId", aId);
            parameters.Add("positionId", positionId);
            parameters.Add("managerId", managerId);
            parameters.Add("employDate", employDate);
            parameters.Add("resIni", resIni);
            parameters.Add("email", email);
            parameters.Add("userLogin", userLogin);
            parameters.Add("userPW", userPW);
            parameters.Add("userAcountType", userAcountType);
            parameters.Add("accessRoleId", accessRoleId);
            parameters.Add("newResId", newResId);
            parameters.Add("ignoreDup", ignoreDup);
            parameters.Add("forceResId", forceResId);
            parameters.Add("estimatedSalePrice", estimatedSalePrice);
            parameters.Add("costPrice", costPrice);
            parameters.Add("profitTarget", profitTarget);
            parameters.Add("generatePassword", generatePassword);
            parameters.Add("repProfileId", repProfileId);
            parameters.Add("interfaceLCID", interfaceLCID);
            parameters.Add("timeRegApproveManagerResId", timeRegApproveManagerResId);
            parameters.Add("substituteEmpId", substituteEmpId);
            parameters.Add("empPriceGroupId", empPriceGroupId);
            parameters.Add("birthday", birthday);
            parameters.Add("webadr", webadr);
            parameters.Add("linkedInURI", linkedInURI);
            parameters.Add("skypeAddress", skypeAddress);
            parameters.Add("faceBookAddress", faceBookAddress);
            parameters.Add("twitterAddress", twitterAddress);
            parameters.Add("countryId", countryId);
            parameters.Add("countryStateId", countryStateId);
            parameters.Add("countryCountyId", countryCountyId);
            parameters.Add("adrL1", adrL1);
            parameters.Add("postCodeNumber", postCodeNumber);
            parameters.Add("cityName", cityName);
            parameters.Add("branchekodeID", branchekodeID);
            parameters.Add("copyAccess", copyAccess);
            this.ValidateMethod("ResCreateNewEmployee", parameters);
            return ((InvokeOperation<ResourceCreationResult>)(this.InvokeOperation("ResCreateNewEmployee", typeof(ResourceCreationResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the ResCustReopen operation.
        /// </summary>
        /// <param name="resourceid">The value for the 'resourceid' parameter of the operation.</param>
        /// <param name="EmpCust">The value for the 'EmpCust' parameter of the operation.</param>
        /// <param name="AllPrice">The value for the 'AllPrice' parameter of the operation.</param>
        /// <param name="JobMethod">The value for the 'JobMethod' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation ResCustReopen(int resourceid, bool EmpCust, bool AllPrice, System.Nullable<int> JobMethod, System.Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceid", resourceid);
            // EmpCust and AllPrice are plain bools and are always sent, while JobMethod may be
            // null.
            parameters.Add("EmpCust", EmpCust);
            parameters.Add("AllPrice", AllPrice);
            parameters.Add("JobMethod", JobMethod);
            this.ValidateMethod("ResCustReopen", parameters);
            // Passing typeof(void) makes this an operation with no return value. Completion and
            // HasError are the only outcomes a caller can observe.
            return this.InvokeOperation("ResCustReopen", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the ResCustReopen operation.
        /// </summary>
        /// <param name="resourceid">The value for the 'resourceid' parameter of the operation.</param>
        /// <param name="EmpCust">The value for the 'EmpCust' parameter of the operation.</param>
        /// <param name="AllPrice">The value for the 'AllPrice' parameter of the operation.</param>
        /// <param name="JobMethod">The value for the 'JobMethod' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation ResCustReopen(int resourceid, bool EmpCust, bool AllPrice, System.Nullable<int> JobMethod) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceid", resourceid);
            parameters.Add("EmpCust", EmpCust);
            parameters.Add("AllPrice", AllPrice);
            parameters.Add("JobMethod", JobMethod);
            this.ValidateMethod("ResCustReopen", parameters);
            return ((InvokeOperation)(this.InvokeOperation("ResCustReopen", typeof(void), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the ResourceCreateConvert operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="resourceType">The value for the 'resourceType' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation ResourceCreateConvert(int resourceId, int resourceType, System.Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("resourceType", resourceType);
            this.ValidateMethod("ResourceCreateConvert", parameters);
            // resourceType is a plain int passed straight through. No range is checked on the
            // client, apart from what ValidateMethod enforces.
            return this.InvokeOperation("ResourceCreateConvert", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the ResourceCreateConvert operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="resourceType">The value for the 'resourceType' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation ResourceCreateConvert(int resourceId, int resourceType) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("resourceType", resourceType);
            this.ValidateMethod("ResourceCreateConvert", parameters);
            return ((InvokeOperation)(this.InvokeOperation("ResourceCreateConvert", typeof(void), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the ResourceDeActivate operation.
        /// </summary>
        /// <param name="uid">The value for the 'uid' parameter of the operation.</param>
        /// <param name="resourceid">The value for the 'resourceid' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation ResourceDeActivate(int uid, int resourceid, System.Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uid", uid);
            parameters.Add("resourceid", resourceid);
            this.ValidateMethod("ResourceDeActivate", parameters);
            // uid comes before resourceid, and both are ints. The same order applies to
            // ResourceReActivate.
            return this.InvokeOperation("ResourceDeActivate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the ResourceDeActivate operation.
        /// </summary>
        /// <param name="uid">The value for the 'uid' parameter of the operation.</param>
        /// <param name="resourceid">The value for the 'resourceid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation ResourceDeActivate(int uid, int resourceid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both IDs travel as separate named entries, so swapping the two int arguments at a
            // call site still compiles and silently targets the wrong record.
            parameters.Add("uid", uid);
            parameters.Add("resourceid", resourceid);
            this.ValidateMethod("ResourceDeActivate", parameters);
            return ((InvokeOperation)(this.InvokeOperation("ResourceDeActivate", typeof(void), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the ResourceReActivate operation.
        /// </summary>
        /// <param name="uid">The value for the 'uid' parameter of the operation.</param>
        /// <param name="resourceid">The value for the 'resourceid' parameter of the operation.</param>
        /// <param name="callback">
        /// The <see cref="System.Action"/> to invoke when the operation completes.
        /// </param>
        /// <param name="userState">The user state to pass to the <see cref="InvokeOperation{T}.UserState"/> property of the invoke operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation ResourceReActivate(int uid, int resourceid, System.Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uid", uid);
            parameters.Add("resourceid", resourceid);
            this.ValidateMethod("ResourceReActivate", parameters);
            return this.InvokeOperation("ResourceReActivate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the ResourceReActivate operation.
        /// </summary>
        /// <param name="uid">The value for the 'uid' parameter of the operation.</param>
        /// <param name="resourceid">The value for the 'resourceid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the asynchronous request.</returns>
        public InvokeOperation ResourceReActivate(int uid, int resourceid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uid", uid);
            parameters.Add("resourceid", resourceid);
            this.ValidateMethod("ResourceReActivate", parameters);
            return ((InvokeOperation)(this.InvokeOperation("ResourceReActivate", typeof(void), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> to contain the entities exposed through this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this once to build the container. The container's registrations
            // decide which entity types this context can hold.
            return new RessourceCreationDomainContextEntityContainer();
        }
        
        /// <summary>
        /// ServiceContract for the WorkBook.Server.Services.Selvovo.RessourceCreateion.RessourceCreationDomainService domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IRessourceCreationDomainServiceContract {
            
            // DomainService Operation(s)
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/AllowCreateNewCompany", ReplyAction="http://tempuri.org/RessourceCreationDomainService/AllowCreateNewCompanyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/AllowCreateNewCompanyDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAllowCreateNewCompany(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin method pairs with the End method of the same operation. The WCF async
            /// pattern requires both, with matching names and the same result type.
            /// </summary>
            int EndAllowCreateNewCompany(System.IAsyncResult result);
            
            /// <summary>
            /// The Action and ReplyAction strings must equal those of the server contract exactly.
            /// Some are split across concatenations only for line length, and the joined value is
            /// what counts.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/CheckVies", ReplyAction="http://tempuri.org/RessourceCreationDomainService/CheckViesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/CheckViesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckVies(string inCountryCode, string inVatNumber, System.AsyncCallback callback, object asyncState);
            
            bool EndCheckVies(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/RessourceCreationDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/ConvertTextBytesToUTF8DomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/RessourceCreationDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/CreateNewResource", ReplyAction="http://tempuri.org/RessourceCreationDomainService/CreateNewResourceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/CreateNewResourceDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateNewResource(string resName, System.Nullable<int> resType, System.Nullable<int> uID, System.Nullable<int> resParentId, System.Nullable<int> linkKey, System.Nullable<int> newResId, System.Nullable<int> aId, System.Nullable<bool> forceCreateNew, System.Nullable<bool> createFileFolders, string resFoldername, System.Nullable<bool> ignoreDup, System.AsyncCallback callback, object asyncState);
            
            int EndCreateNewResource(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/DoesEmailExist", ReplyAction="http://tempuri.org/RessourceCreationDomainService/DoesEmailExistResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/DoesEmailExistDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDoesEmailExist(string email, int ressId, System.AsyncCallback callback, object asyncState);
            
            bool EndDoesEmailExist(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query go out as an HTTP GET. Removing it moves the query to POST.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetAccessRoles", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetAccessRolesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetAccessRolesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccessRoles(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Queries end in a QueryResult of the entity type, which the context merges into the
            /// matching entity set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<AccessRole> EndGetAccessRoles(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetAccountManager", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetAccountManagerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetAccountManagerDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccountManager(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<AccountManager> EndGetAccountManager(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetBasicSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCompanies", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCompaniesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCompaniesDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<RessSel> EndGetCompanies(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCompanySettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCompList", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCompListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCompListDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<CompList> EndGetCompList(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCopyAccessPickList", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCopyAccessPickListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCopyAccessPickList" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCopyAccessPickList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<CopyAccessPickList> EndGetCopyAccessPickList(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCountries", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCountriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCountriesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountries(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Country> EndGetCountries(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCountryCounty", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCountryCountyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCountryCountyDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountryCounty(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<CountryCounty> EndGetCountryCounty(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCountryState", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCountryStateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCountryStateDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountryState(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<CountryState> EndGetCountryState(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCreateNewCustomerDefault", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCreateNewCustomerDefaultResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCreateNewCustomerDe" +
                "faultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCreateNewCustomerDefault(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetCreateNewCustomerDefaultValuesResult> EndGetCreateNewCustomerDefault(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCreateNewEmployeeDefaultValue", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCreateNewEmployeeDefaultValueResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCreateNewEmployeeDe" +
                "faultValueDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCreateNewEmployeeDefaultValue(int compId, System.Nullable<int> empid, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetCreateNewEmployeeDefaultValuesResult> EndGetCreateNewEmployeeDefaultValue(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCurrencyList", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCurrencyListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCurrencyListDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrencyList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Currency> EndGetCurrencyList(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCust", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCustResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCustDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCust(int custId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCust(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetCustomerBasedOnId", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetCustomerBasedOnIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetCustomerBasedOnIdD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerBasedOnId(int customerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This End method returns a bare Cust, matching the invoke operation that does not
            /// attach it to Custs.
            /// </summary>
            Cust EndGetCustomerBasedOnId(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetDataFromResource", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetDataFromResourceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetDataFromResourceD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDataFromResource(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetDataFromResource(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetDebtorArpAccountBasedOnCusto" +
                "merId", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetDebtorArpAccountBasedOnCustomerIdRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetDebtorArpAccountBase" +
                "dOnCustomerIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorArpAccountBasedOnCustomerId(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A nullable int return, so null is a legitimate reply from the server.
            /// </summary>
            System.Nullable<int> EndGetDebtorArpAccountBasedOnCustomerId(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetDepartments", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetDepartmentsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetDepartmentsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDepartments(int company, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<RessSelAfd> EndGetDepartments(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetEmployeePrimaryActivities", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetEmployeePrimaryActivitiesResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetEmployeePrimaryAct" +
                "ivitiesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployeePrimaryActivities(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<PrimaryActivity> EndGetEmployeePrimaryActivities(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetEmpPriceGroup", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetEmpPriceGroupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetEmpPriceGroupDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpPriceGroup(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<EmpPriceGroup> EndGetEmpPriceGroup(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetInitialsFunction", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetInitialsFunctionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetInitialsFuncti" +
                "onDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetInitialsFunction(string name, System.AsyncCallback callback, object asyncState);
            
            string EndGetInitialsFunction(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetJobAdministrationFees", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetJobAdministrationFeesResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetJobAdministrationF" +
                "eesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobAdministrationFees(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<JobAdministrationFee> EndGetJobAdministrationFees(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetLanguages", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetLanguagesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetLanguagesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLanguages(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Lang> EndGetLanguages(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetMessageByIDDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetMessageByIDWithLcidD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetNearestSupervisors", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetNearestSupervisorsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetNearestSuperviso" +
                "rsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetNearestSupervisors(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetNearestSupervisors(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetPostCodes", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetPostCodesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetPostCodesDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPostCodes(string landeKode, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<PostCode> EndGetPostCodes(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetPriceLists", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetPriceListsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetPriceListsDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPriceLists(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<PriceList> EndGetPriceLists(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetPrimaryActivities", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetPrimaryActivitiesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetPrimaryActivitie" +
                "sDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPrimaryActivities(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<PrimaryActivity> EndGetPrimaryActivities(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetResourceSetting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// GetRessSingle keeps WebGet, even though its client query is not composable.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetRessSingle", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetRessSingleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetRessSingleDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessSingle(int ressId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<RessFull> EndGetRessSingle(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetSysTeams", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetSysTeamsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetSysTeamsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysTeams(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SysTeam> EndGetSysTeams(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/GetTitles", ReplyAction="http://tempuri.org/RessourceCreationDomainService/GetTitlesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/GetTitlesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTitles(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<EmpPost> EndGetTitles(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/NewUserLincenseAvailable", ReplyAction="http://tempuri.org/RessourceCreationDomainService/NewUserLincenseAvailableRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/NewUserLincenseAvai" +
                "lableDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginNewUserLincenseAvailable(int usertype, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Nullable bool, matching the three-state result of the client method.
            /// </summary>
            System.Nullable<bool> EndNewUserLincenseAvailable(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/ResCreateNewCustomer", ReplyAction="http://tempuri.org/RessourceCreationDomainService/ResCreateNewCustomerResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/ResCreateNewCustome" +
                "rDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResCreateNewCustomer(System.Nullable<int> resId, string resName, System.Nullable<int> custTypeId, System.Nullable<int> serverFolderId, string resFoldername, System.Nullable<int> empRespId, string projectName, System.Nullable<int> teamID, System.Nullable<int> payTermId, System.Nullable<int> pricelistId, System.Nullable<int> langId, System.Nullable<int> currencyID, System.Nullable<int> jobAdmFeeMatID, System.Nullable<int> matGrpID, string custCode1, string custCode2, string custCode3, string custCode4, string custCode5, string custNo, string adrL1, string adrL2, string postCode, string countryCode, string cityName, string tel1, string tel2, string fax, string telMobile, string webAdr, System.Nullable<bool> createFileFolders, System.Nullable<int> primaryCompId, System.Nullable<int> stateId, System.Nullable<int> countyId, string publicRegNum, System.Nullable<int> debtorCompId, System.Nullable<int> creditMaxCheck, System.Nullable<decimal> creditMaxAmount, string custAccountNum, System.Nullable<bool> custAccountNumRequiredOnInv, System.Nullable<bool> custOrderNoRequiredOnInv, string custOrderNoTitle, string colorRGB, string email, System.AsyncCallback callback, object asyncState);
            
            int EndResCreateNewCustomer(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/ResCreateNewEmployee", ReplyAction="http://tempuri.org/RessourceCreationDomainService/ResCreateNewEmployeeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/ResCreateNewEmploye" +
                "eDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResCreateNewEmployee(string resName, System.Nullable<int> compId, System.Nullable<int> compDepId, System.Nullable<int> aId, System.Nullable<int> positionId, System.Nullable<int> managerId, System.Nullable<System.DateTime> employDate, string resIni, string email, string userLogin, string userPW, System.Nullable<int> userAcountType, System.Nullable<int> accessRoleId, System.Nullable<int> newResId, System.Nullable<bool> ignoreDup, System.Nullable<bool> forceResId, System.Nullable<decimal> estimatedSalePrice, System.Nullable<decimal> costPrice, System.Nullable<decimal> profitTarget, bool generatePassword, System.Nullable<int> repProfileId, System.Nullable<int> interfaceLCID, System.Nullable<int> timeRegApproveManagerResId, System.Nullable<int> substituteEmpId, System.Nullable<int> empPriceGroupId, System.Nullable<System.DateTime> birthday, string webadr, string linkedInURI, string skypeAddress, string faceBookAddress, string twitterAddress, System.Nullable<int> countryId, System.Nullable<int> countryStateId, System.Nullable<int> countryCountyId, string adrL1, string postCodeNumber, string cityName, System.Nullable<int> branchekodeID, System.Nullable<int> copyAccess, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply deserializes into ResourceCreationResult, so that type's data contract
            /// must match the server's.
            /// </summary>
            ResourceCreationResult EndResCreateNewEmployee(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/ResCustReopen", ReplyAction="http://tempuri.org/RessourceCreationDomainService/ResCustReopenResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/ResCustReopenDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResCustReopen(int resourceid, bool EmpCust, bool AllPrice, System.Nullable<int> JobMethod, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void End methods still must be called to complete the exchange and to surface any
            /// DomainServiceFault.
            /// </summary>
            void EndResCustReopen(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/ResourceCreateConvert", ReplyAction="http://tempuri.org/RessourceCreationDomainService/ResourceCreateConvertResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/ResourceCreateConvert" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResourceCreateConvert(int resourceId, int resourceType, System.AsyncCallback callback, object asyncState);
            
            void EndResourceCreateConvert(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/ResourceDeActivate", ReplyAction="http://tempuri.org/RessourceCreationDomainService/ResourceDeActivateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/ResourceDeActivateDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResourceDeActivate(int uid, int resourceid, System.AsyncCallback callback, object asyncState);
            
            void EndResourceDeActivate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RessourceCreationDomainService/ResourceReActivate", ReplyAction="http://tempuri.org/RessourceCreationDomainService/ResourceReActivateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RessourceCreationDomainService/ResourceReActivateD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResourceReActivate(int uid, int resourceid, System.AsyncCallback callback, object asyncState);
            
            void EndResourceReActivate(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the <see cref="EntityContainer"/> for this domain service.
        /// </summary>
        internal sealed class RessourceCreationDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every set is registered with EntitySetOperations.None, so loaded entities are
            /// read-only on the client. Adding, removing or editing one, or submitting changes, is
            /// rejected by the framework. All creation and state changes therefore go through the
            /// invoke operations with flat parameter lists.
            /// </summary>
            public RessourceCreationDomainContextEntityContainer() {
                // AccessRole sets hold whatever GetAccessRolesQuery loads. Entries persist across
                // loads until the context or set is cleared.
                this.CreateEntitySet<AccessRole>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<AccountManager>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CompList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CopyAccessPickList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Country>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CountryCounty>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<CountryState>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Currency>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Custs receives only query loads from GetCustQuery, never the results of
                // GetCustomerBasedOnId.
                this.CreateEntitySet<Cust>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<EmpPost>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<EmpPriceGroup>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<GetCreateNewCustomerDefaultValuesResult>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<GetCreateNewEmployeeDefaultValuesResult>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobAdministrationFee>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Lang>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<PostCode>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<PriceList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // PrimaryActivity is likewise shared by GetPrimaryActivities and
                // GetEmployeePrimaryActivities. After both loads, the set holds the results of
                // both queries.
                this.CreateEntitySet<PrimaryActivity>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // This single Ress set is filled by both GetDataFromResource and
                // GetNearestSupervisors. Entities from the two loads merge by identity into the
                // same collection, so a view bound to Resses shows the union of whatever has been
                // loaded.
                this.CreateEntitySet<Ress>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<RessFull>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // RessSel is the entity type that GetCompaniesQuery loads.
                this.CreateEntitySet<RessSel>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // RessSelAfd is the entity type that GetDepartmentsQuery loads, for any company
                // requested.
                this.CreateEntitySet<RessSelAfd>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<SysTeam>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
