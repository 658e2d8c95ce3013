namespace WorkBook.Server.Services.Setup.CompanySettings
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    /// <summary>
    /// The 'CompanySettingsDomainContext' class.
    /// </summary>
    public sealed class CompanySettingsDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanySettingsDomainContext"/> class.
        /// </summary>
        public CompanySettingsDomainContext() : 
                this(new WebDomainClient<ICompanySettingsDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-CompanySettings-CompanySettingsDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanySettingsDomainContext"/> class with the specified <paramref name="serviceUri"/>.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public CompanySettingsDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ICompanySettingsDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanySettingsDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to be used by the context.</param>
        public CompanySettingsDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        #region Entity Sets
        
        /// <summary>
        /// Gets the 'ArpAccounts' EntitySet.
        /// </summary>
        public EntitySet<ArpAccount> ArpAccounts
        {
            get
            {
                // Each EntitySet getter returns the set registered in the container, not a new
                // collection. Repeated reads give the same instance, and loaded entities
                // accumulate across loads until they are detached or cleared.
                return this.EntityContainer.GetEntitySet<ArpAccount>();
            }
        }
        
        /// <summary>
        /// Gets the 'Banks' EntitySet.
        /// </summary>
        public EntitySet<Bank> Banks
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Bank>();
            }
        }
        
        /// <summary>
        /// Gets the 'Comps' EntitySet.
        /// </summary>
        public EntitySet<Comp> Comps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Gets the 'CompActives' EntitySet.
        /// </summary>
        public EntitySet<CompActive> CompActives
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CompActive>();
            }
        }
        
        /// <summary>
        /// Gets the 'Companies' EntitySet.
        /// </summary>
        public EntitySet<Company> Companies
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Company>();
            }
        }
        
        /// <summary>
        /// Gets the 'CompVariables' EntitySet.
        /// </summary>
        public EntitySet<CompVariable> CompVariables
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CompVariable>();
            }
        }
        
        /// <summary>
        /// Gets the 'ConsolidationAccountCompanies' EntitySet.
        /// </summary>
        public EntitySet<ConsolidationAccountCompany> ConsolidationAccountCompanies
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ConsolidationAccountCompany>();
            }
        }

        /// <summary>
        /// Gets the 'ConsolidationFinAccounts' EntitySet.
        /// </summary>
        public EntitySet<ConsolidationFinAccount> ConsolidationFinAccounts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ConsolidationFinAccount>();
            }
        }

        /// <summary>
        /// Gets the 'ConsolidationCompanies' EntitySet.
        /// </summary>
        public EntitySet<ConsolidationCompany> ConsolidationCompanies
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ConsolidationCompany>();
            }
        }

        /// <summary>
        /// Gets the 'Countries' EntitySet.
        /// </summary>
        public EntitySet<Country> Countries
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Country>();
            }
        }

        /// <summary>
        /// Gets the 'ArpAccountTemps' EntitySet.
        /// </summary>
        public EntitySet<ArpAccountTemp> ArpAccountTemps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ArpAccountTemp>();
            }
        }

        /// <summary>
        /// Gets the 'Custs' EntitySet.
        /// </summary>
        public EntitySet<Cust> Custs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Cust>();
            }
        }

        /// <summary>
        /// Gets the 'PayMethodNewResults' EntitySet.
        /// </summary>
        public EntitySet<PayMethodNewResult> PayMethodNewResults
        {
            get
            {
                return this.EntityContainer.GetEntitySet<PayMethodNewResult>();
            }
        }

        /// <summary>
        /// Gets the 'EmpArpAccountViews' EntitySet.
        /// </summary>
        public EntitySet<EmpArpAccountView> EmpArpAccountViews
        {
            get
            {
                return this.EntityContainer.GetEntitySet<EmpArpAccountView>();
            }
        }

        /// <summary>
        /// Gets the 'Emps' EntitySet.
        /// </summary>
        public EntitySet<Emp> Emps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Emp>();
            }
        }

        /// <summary>
        /// Gets the 'EmpCreditorAccountTemps' EntitySet.
        /// </summary>
        public EntitySet<EmpCreditorAccountTemp> EmpCreditorAccountTemps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<EmpCreditorAccountTemp>();
            }
        }

        /// <summary>
        /// Gets the 'FinAccounts' EntitySet.
        /// </summary>
        public EntitySet<FinAccount> FinAccounts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinAccount>();
            }
        }

        /// <summary>
        /// Gets the 'FinAccs' EntitySet.
        /// </summary>
        public EntitySet<FinAcc> FinAccs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinAcc>();
            }
        }

        /// <summary>
        /// Gets the 'HolidayCalendarHeaders' EntitySet.
        /// </summary>
        public EntitySet<HolidayCalendarHeader> HolidayCalendarHeaders
        {
            get
            {
                return this.EntityContainer.GetEntitySet<HolidayCalendarHeader>();
            }
        }

        /// <summary>
        /// Gets the 'ICMains' EntitySet.
        /// </summary>
        public EntitySet<ICMain> ICMains
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ICMain>();
            }
        }

        /// <summary>
        /// Gets the 'JobFolderSetups' EntitySet.
        /// </summary>
        public EntitySet<JobFolderSetup> JobFolderSetups
        {
            get
            {
                return this.EntityContainer.GetEntitySet<JobFolderSetup>();
            }
        }

        /// <summary>
        /// Gets the 'JobNumberTables' EntitySet.
        /// </summary>
        public EntitySet<JobNumberTable> JobNumberTables
        {
            get
            {
                return this.EntityContainer.GetEntitySet<JobNumberTable>();
            }
        }

        /// <summary>
        /// Gets the 'PayModeCrNewResults' EntitySet.
        /// </summary>
        public EntitySet<PayModeCrNewResult> PayModeCrNewResults
        {
            get
            {
                return this.EntityContainer.GetEntitySet<PayModeCrNewResult>();
            }
        }

        /// <summary>
        /// Gets the 'PayModeCrTypes' EntitySet.
        /// </summary>
        public EntitySet<PayModeCrType> PayModeCrTypes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<PayModeCrType>();
            }
        }

        /// <summary>
        /// Gets the 'Resses' EntitySet.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }

        /// <summary>
        /// Gets the 'CountryStates' EntitySet.
        /// </summary>
        public EntitySet<CountryState> CountryStates
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CountryState>();
            }
        }

        /// <summary>
        /// Gets the 'SalesTaxCodes' EntitySet.
        /// </summary>
        public EntitySet<SalesTaxCode> SalesTaxCodes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<SalesTaxCode>();
            }
        }
        #endregion

        #region Invoke Methods
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetArpAccountForCreditorMapping' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<ArpAccount> GetArpAccountForCreditorMappingQuery()
        {
            // Query factories only build an EntityQuery. Nothing is sent until the query is passed
            // to Load. The false/true arguments mark the query as free of side effects (hence GET)
            // and composable, so callers may add Where, OrderBy, Skip or Take before loading.
            this.ValidateMethod("GetArpAccountForCreditorMappingQuery", null);
            return base.CreateQuery<ArpAccount>("GetArpAccountForCreditorMapping", null, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetArpAccounts' query.
        /// </summary>
        /// <param name="selectedCompanyId">Parameter 'selectedCompanyId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<ArpAccount> GetArpAccountsQuery(int selectedCompanyId)
        {
            // Parameter names are dictionary keys that must match the server method's parameter
            // names exactly. A misspelled key is not caught at compile time.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("selectedCompanyId", selectedCompanyId);
            // ValidateMethod checks the arguments against the client method's validation metadata
            // and throws before any request is made if they fail.
            this.ValidateMethod("GetArpAccountsQuery", parameters);
            return base.CreateQuery<ArpAccount>("GetArpAccounts", parameters, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetBanksByCompId' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Bank> GetBanksByCompIdQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetBanksByCompIdQuery", parameters);
            return base.CreateQuery<Bank>("GetBanksByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetComp' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Comp> GetCompQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompQuery", parameters);
            return base.CreateQuery<Comp>("GetComp", parameters, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetCompActives' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<CompActive> GetCompActivesQuery()
        {
            this.ValidateMethod("GetCompActivesQuery", null);
            return base.CreateQuery<CompActive>("GetCompActives", null, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetCompanies' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Company> GetCompaniesQuery()
        {
            this.ValidateMethod("GetCompaniesQuery", null);
            return base.CreateQuery<Company>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetCompany' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Comp> GetCompanyQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompanyQuery", parameters);
            // This query returns Comp, while GetCompanyById below returns Company. The results
            // land in different entity sets, so they are not interchangeable.
            return base.CreateQuery<Comp>("GetCompany", parameters, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetCompanyById' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Company> GetCompanyByIdQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompanyByIdQuery", parameters);
            return base.CreateQuery<Company>("GetCompanyById", parameters, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetCompVariables' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<CompVariable> GetCompVariablesQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompVariablesQuery", parameters);
            return base.CreateQuery<CompVariable>("GetCompVariables", parameters, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetConsolidationAccount' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<ConsolidationAccountCompany> GetConsolidationAccountQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetConsolidationAccountQuery", parameters);
            return base.CreateQuery<ConsolidationAccountCompany>("GetConsolidationAccount", parameters, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetConsolidationCompanies' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Comp> GetConsolidationCompaniesQuery()
        {
            this.ValidateMethod("GetConsolidationCompaniesQuery", null);
            // Returns Comp entities, not ConsolidationCompany. Its results go to the Comps set and
            // mix with those from GetComp, GetCompany and GetOperatingCompanies.
            return base.CreateQuery<Comp>("GetConsolidationCompanies", null, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetConsolidationFinAccounts' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<ConsolidationFinAccount> GetConsolidationFinAccountsQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetConsolidationFinAccountsQuery", parameters);
            return base.CreateQuery<ConsolidationFinAccount>("GetConsolidationFinAccounts", parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetConsolidationOperationCompanies' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<ConsolidationCompany> GetConsolidationOperationCompaniesQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetConsolidationOperationCompaniesQuery", parameters);
            // This is the query that fills ConsolidationCompanies, the only set allowed to submit
            // removals.
            return base.CreateQuery<ConsolidationCompany>("GetConsolidationOperationCompanies", parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetCountry' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Country> GetCountryQuery()
        {
            this.ValidateMethod("GetCountryQuery", null);
            return base.CreateQuery<Country>("GetCountry", null, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetCreditorList' query.
        /// </summary>
        /// <param name="selectedCompanyId">Parameter 'selectedCompanyId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<ArpAccountTemp> GetCreditorListQuery(int selectedCompanyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("selectedCompanyId", selectedCompanyId);
            this.ValidateMethod("GetCreditorListQuery", parameters);
            // GetCreditorList and GetDebtorList both load ArpAccountTemp. Results from both share
            // one set and merge by entity key, so the set does not by itself say which list an
            // entity came from.
            return base.CreateQuery<ArpAccountTemp>("GetCreditorList", parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetCustomerList' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Cust> GetCustomerListQuery()
        {
            this.ValidateMethod("GetCustomerListQuery", null);
            return base.CreateQuery<Cust>("GetCustomerList", null, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetDebtorList' query.
        /// </summary>
        /// <param name="selectedCompanyId">Parameter 'selectedCompanyId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<ArpAccountTemp> GetDebtorListQuery(int selectedCompanyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("selectedCompanyId", selectedCompanyId);
            this.ValidateMethod("GetDebtorListQuery", parameters);
            return base.CreateQuery<ArpAccountTemp>("GetDebtorList", parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetDefaultPayMethod' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<PayMethodNewResult> GetDefaultPayMethodQuery()
        {
            this.ValidateMethod("GetDefaultPayMethodQuery", null);
            return base.CreateQuery<PayMethodNewResult>("GetDefaultPayMethod", null, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetEmpArpAccountViews' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<EmpArpAccountView> GetEmpArpAccountViewsQuery()
        {
            this.ValidateMethod("GetEmpArpAccountViewsQuery", null);
            return base.CreateQuery<EmpArpAccountView>("GetEmpArpAccountViews", null, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetEmployeeCreditorAccounts' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<EmpCreditorAccountTemp> GetEmployeeCreditorAccountsQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetEmployeeCreditorAccountsQuery", parameters);
            return base.CreateQuery<EmpCreditorAccountTemp>("GetEmployeeCreditorAccounts", parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetEmployeeList' query.
        /// </summary>
        /// <param name="selectedCompanyId">Parameter 'selectedCompanyId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Emp> GetEmployeeListQuery(int selectedCompanyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("selectedCompanyId", selectedCompanyId);
            this.ValidateMethod("GetEmployeeListQuery", parameters);
            // GetEmployeeList, GetEmployeeListForCreditorMapping and GetEmployees all load into
            // the Emps set. Filter on the load operation's own Entities to see one query's result
            // alone.
            return base.CreateQuery<Emp>("GetEmployeeList", parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetEmployeeListForCreditorMapping' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Emp> GetEmployeeListForCreditorMappingQuery()
        {
            this.ValidateMethod("GetEmployeeListForCreditorMappingQuery", null);
            return base.CreateQuery<Emp>("GetEmployeeListForCreditorMapping", null, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetEmployees' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Emp> GetEmployeesQuery()
        {
            this.ValidateMethod("GetEmployeesQuery", null);
            return base.CreateQuery<Emp>("GetEmployees", null, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetExpDefaultAccount' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<FinAccount> GetExpDefaultAccountQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetExpDefaultAccountQuery", parameters);
            return base.CreateQuery<FinAccount>("GetExpDefaultAccount", parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetExpDefaultAccountOnAllComp' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<FinAccount> GetExpDefaultAccountOnAllCompQuery()
        {
            this.ValidateMethod("GetExpDefaultAccountOnAllCompQuery", null);
            return base.CreateQuery<FinAccount>("GetExpDefaultAccountOnAllComp", null, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetFinAcc' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<FinAcc> GetFinAccQuery()
        {
            this.ValidateMethod("GetFinAccQuery", null);
            return base.CreateQuery<FinAcc>("GetFinAcc", null, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetFinAcount' query.
        /// </summary>
        /// <param name="ownerCompanyID">Parameter 'ownerCompanyID' of type 'int'.</param>
        /// <param name="vendorCompanyID">Parameter 'vendorCompanyID' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<FinAccount> GetFinAcountQuery(int ownerCompanyID, int vendorCompanyID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ownerCompanyID", ownerCompanyID);
            parameters.Add("vendorCompanyID", vendorCompanyID);
            this.ValidateMethod("GetFinAcountQuery", parameters);
            // The parameter order here is owner then vendor, while GetInterCompany takes vendor
            // then owner. Positional callers must keep the order for each method.
            return base.CreateQuery<FinAccount>("GetFinAcount", parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetHolidayCalendars' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<HolidayCalendarHeader> GetHolidayCalendarsQuery()
        {
            this.ValidateMethod("GetHolidayCalendarsQuery", null);
            return base.CreateQuery<HolidayCalendarHeader>("GetHolidayCalendars", null, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetICMain' query.
        /// </summary>
        /// <param name="ownerCompany">Parameter 'ownerCompany' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<ICMain> GetICMainQuery(int ownerCompany)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ownerCompany", ownerCompany);
            this.ValidateMethod("GetICMainQuery", parameters);
            return base.CreateQuery<ICMain>("GetICMain", parameters, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetInterCompany' query.
        /// </summary>
        /// <param name="vendorCompany">Parameter 'vendorCompany' of type 'int'.</param>
        /// <param name="ownerCompany">Parameter 'ownerCompany' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<ICMain> GetInterCompanyQuery(int vendorCompany, int ownerCompany)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("vendorCompany", vendorCompany);
            parameters.Add("ownerCompany", ownerCompany);
            this.ValidateMethod("GetInterCompanyQuery", parameters);
            // Takes vendor first and owner second, the reverse of GetFinAcount.
            return base.CreateQuery<ICMain>("GetInterCompany", parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetJobFolderSetup' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<JobFolderSetup> GetJobFolderSetupQuery()
        {
            this.ValidateMethod("GetJobFolderSetupQuery", null);
            return base.CreateQuery<JobFolderSetup>("GetJobFolderSetup", null, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetJobNumberSetup' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<JobNumberTable> GetJobNumberSetupQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetJobNumberSetupQuery", parameters);
            return base.CreateQuery<JobNumberTable>("GetJobNumberSetup", parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetJobNumberSetupOnSpecificCust' query.
        /// </summary>
        /// <param name="custId">Parameter 'custId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<JobNumberTable> GetJobNumberSetupOnSpecificCustQuery(int custId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            this.ValidateMethod("GetJobNumberSetupOnSpecificCustQuery", parameters);
            return base.CreateQuery<JobNumberTable>("GetJobNumberSetupOnSpecificCust", parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetOperatingCompanies' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Comp> GetOperatingCompaniesQuery()
        {
            this.ValidateMethod("GetOperatingCompaniesQuery", null);
            return base.CreateQuery<Comp>("GetOperatingCompanies", null, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetPayMethods' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<PayModeCrType> GetPayMethodsQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPayMethodsQuery", parameters);
            // GetPayMethods and GetPayModeCrsByCompId both return PayModeCrType and share the same
            // read-only set.
            return base.CreateQuery<PayModeCrType>("GetPayMethods", parameters, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetPayModeCrNewResultByCompId' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<PayModeCrNewResult> GetPayModeCrNewResultByCompIdQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPayModeCrNewResultByCompIdQuery", parameters);
            return base.CreateQuery<PayModeCrNewResult>("GetPayModeCrNewResultByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetPayModeCrsByCompId' query.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<PayModeCrType> GetPayModeCrsByCompIdQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPayModeCrsByCompIdQuery", parameters);
            return base.CreateQuery<PayModeCrType>("GetPayModeCrsByCompId", parameters, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetResponsibleList' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<Ress> GetResponsibleListQuery()
        {
            this.ValidateMethod("GetResponsibleListQuery", null);
            return base.CreateQuery<Ress>("GetResponsibleList", null, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetSalesCountyState' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<CountryState> GetSalesCountyStateQuery()
        {
            this.ValidateMethod("GetSalesCountyStateQuery", null);
            return base.CreateQuery<CountryState>("GetSalesCountyState", null, false, true);
        }

        /// <summary>
        /// Returns an EntityQuery that represents the the invocation of the 'GetSalesTaxCodes' query.
        /// </summary>
        /// <returns>An EntityQuery that can be loaded to execute the query.</returns>
        public EntityQuery<SalesTaxCode> GetSalesTaxCodesQuery()
        {
            this.ValidateMethod("GetSalesTaxCodesQuery", null);
            return base.CreateQuery<SalesTaxCode>("GetSalesTaxCodes", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'AddConsolidationCompany' operation.
        /// </summary>
        /// <param name="activeCompanyId">Parameter 'activeCompanyId' of type 'int'.</param>
        /// <param name="operatingCompanyId">Parameter 'operatingCompanyId' of type 'int'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<int> AddConsolidationCompany(Nullable<int> activeCompanyId, Nullable<int> operatingCompanyId, Action<InvokeOperation<int>> callback, object userState)
        {
            // Invoke operations run immediately when called and are sent with side effects allowed
            // (POST). Unlike queries, they cannot be composed or deferred. Both ids are nullable
            // and are sent as null when not set, so the server receives the null and decides how
            // to treat it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("activeCompanyId", activeCompanyId);
            parameters.Add("operatingCompanyId", operatingCompanyId);
            this.ValidateMethod("AddConsolidationCompany", parameters);
            // The int result is available as Value only after completion. Reading it earlier
            // yields the default of 0.
            return this.InvokeOperation<int>("AddConsolidationCompany", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'AddConsolidationCompany' operation without a callback.
        /// </summary>
        /// <param name="activeCompanyId">Parameter 'activeCompanyId' of type 'int'.</param>
        /// <param name="operatingCompanyId">Parameter 'operatingCompanyId' of type 'int'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<int> AddConsolidationCompany(Nullable<int> activeCompanyId, Nullable<int> operatingCompanyId)
        {
            // The overload without a callback returns the same operation object. Completion must
            // be observed through its Completed event or IsComplete, and errors through HasError.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("activeCompanyId", activeCompanyId);
            parameters.Add("operatingCompanyId", operatingCompanyId);
            this.ValidateMethod("AddConsolidationCompany", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("AddConsolidationCompany", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConsolidationMapOperatingAccount' operation.
        /// </summary>
        /// <param name="consolidationCompanyId">Parameter 'consolidationCompanyId' of type 'int'.</param>
        /// <param name="operatingCompanyId">Parameter 'operatingCompanyId' of type 'int'.</param>
        /// <param name="consolidationCompanyAccountId">Parameter 'consolidationCompanyAccountId' of type 'int'.</param>
        /// <param name="operatingCompanyAccountId">Parameter 'operatingCompanyAccountId' of type 'int'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<int> ConsolidationMapOperatingAccount(Nullable<int> consolidationCompanyId, Nullable<int> operatingCompanyId, Nullable<int> consolidationCompanyAccountId, Nullable<int> operatingCompanyAccountId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("consolidationCompanyId", consolidationCompanyId);
            parameters.Add("operatingCompanyId", operatingCompanyId);
            parameters.Add("consolidationCompanyAccountId", consolidationCompanyAccountId);
            parameters.Add("operatingCompanyAccountId", operatingCompanyAccountId);
            this.ValidateMethod("ConsolidationMapOperatingAccount", parameters);
            return this.InvokeOperation<int>("ConsolidationMapOperatingAccount", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConsolidationMapOperatingAccount' operation without a callback.
        /// </summary>
        /// <param name="consolidationCompanyId">Parameter 'consolidationCompanyId' of type 'int'.</param>
        /// <param name="operatingCompanyId">Parameter 'operatingCompanyId' of type 'int'.</param>
        /// <param name="consolidationCompanyAccountId">Parameter 'consolidationCompanyAccountId' of type 'int'.</param>
        /// <param name="operatingCompanyAccountId">Parameter 'operatingCompanyAccountId' of type 'int'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<int> ConsolidationMapOperatingAccount(Nullable<int> consolidationCompanyId, Nullable<int> operatingCompanyId, Nullable<int> consolidationCompanyAccountId, Nullable<int> operatingCompanyAccountId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("consolidationCompanyId", consolidationCompanyId);
            parameters.Add("operatingCompanyId", operatingCompanyId);
            parameters.Add("consolidationCompanyAccountId", consolidationCompanyAccountId);
            parameters.Add("operatingCompanyAccountId", operatingCompanyAccountId);
            this.ValidateMethod("ConsolidationMapOperatingAccount", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("ConsolidationMapOperatingAccount", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConsolidationRemoveOperatingComp' operation.
        /// </summary>
        /// <param name="consolidationCompanyId">Parameter 'consolidationCompanyId' of type 'int'.</param>
        /// <param name="operatingCompanyId">Parameter 'operatingCompanyId' of type 'int'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<int> ConsolidationRemoveOperatingComp(Nullable<int> consolidationCompanyId, Nullable<int> operatingCompanyId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("consolidationCompanyId", consolidationCompanyId);
            parameters.Add("operatingCompanyId", operatingCompanyId);
            this.ValidateMethod("ConsolidationRemoveOperatingComp", parameters);
            return this.InvokeOperation<int>("ConsolidationRemoveOperatingComp", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConsolidationRemoveOperatingComp' operation without a callback.
        /// </summary>
        /// <param name="consolidationCompanyId">Parameter 'consolidationCompanyId' of type 'int'.</param>
        /// <param name="operatingCompanyId">Parameter 'operatingCompanyId' of type 'int'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<int> ConsolidationRemoveOperatingComp(Nullable<int> consolidationCompanyId, Nullable<int> operatingCompanyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("consolidationCompanyId", consolidationCompanyId);
            parameters.Add("operatingCompanyId", operatingCompanyId);
            this.ValidateMethod("ConsolidationRemoveOperatingComp", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("ConsolidationRemoveOperatingComp", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConsolidationRemoveOperatingCompCheck' operation.
        /// </summary>
        /// <param name="userId">Parameter 'userId' of type 'int'.</param>
        /// <param name="consolidationCompanyId">Parameter 'consolidationCompanyId' of type 'int'.</param>
        /// <param name="operatingCompanyId">Parameter 'operatingCompanyId' of type 'int'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<int> ConsolidationRemoveOperatingCompCheck(int userId, int consolidationCompanyId, int operatingCompanyId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("consolidationCompanyId", consolidationCompanyId);
            parameters.Add("operatingCompanyId", operatingCompanyId);
            this.ValidateMethod("ConsolidationRemoveOperatingCompCheck", parameters);
            // These ids are non-nullable, unlike the removal operation, so a value must always be
            // supplied.
            return this.InvokeOperation<int>("ConsolidationRemoveOperatingCompCheck", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConsolidationRemoveOperatingCompCheck' operation without a callback.
        /// </summary>
        /// <param name="userId">Parameter 'userId' of type 'int'.</param>
        /// <param name="consolidationCompanyId">Parameter 'consolidationCompanyId' of type 'int'.</param>
        /// <param name="operatingCompanyId">Parameter 'operatingCompanyId' of type 'int'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<int> ConsolidationRemoveOperatingCompCheck(int userId, int consolidationCompanyId, int operatingCompanyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("consolidationCompanyId", consolidationCompanyId);
            parameters.Add("operatingCompanyId", operatingCompanyId);
            this.ValidateMethod("ConsolidationRemoveOperatingCompCheck", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("ConsolidationRemoveOperatingCompCheck", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">Parameter 'data' of type '[System.Byte[]'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is serialized whole into the request body, and the result comes back
            // as a new array. Large inputs grow both the request and the response.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation without a callback.
        /// </summary>
        /// <param name="data">Parameter 'data' of type '[System.Byte[]'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">Parameter 'data' of type '[System.Byte[]'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same input as ConvertTextBytesToUTF8, but the server returns the decoded text as a
            // string instead of bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation without a callback.
        /// </summary>
        /// <param name="data">Parameter 'data' of type '[System.Byte[]'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'EmpArpAccountCreate' operation.
        /// </summary>
        /// <param name="employeeId">Parameter 'employeeId' of type 'int?'.</param>
        /// <param name="arpAccId">Parameter 'arpAccId' of type 'int?'.</param>
        /// <param name="useExpenseEntry">Parameter 'useExpenseEntry' of type 'bool?'.</param>
        /// <param name="useMileage">Parameter 'useMileage' of type 'bool?'.</param>
        /// <param name="useSubsistenceAllowance">Parameter 'useSubsistenceAllowance' of type 'bool?'.</param>
        /// <param name="displayInPersonalOutlays">Parameter 'displayInPersonalOutlays' of type 'bool?'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<Nullable<int>> EmpArpAccountCreate(Nullable<int> employeeId, Nullable<int> arpAccId, Nullable<bool> useExpenseEntry, Nullable<bool> useMileage, Nullable<bool> useSubsistenceAllowance, Nullable<bool> displayInPersonalOutlays, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("employeeId", employeeId);
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("useExpenseEntry", useExpenseEntry);
            parameters.Add("useMileage", useMileage);
            parameters.Add("useSubsistenceAllowance", useSubsistenceAllowance);
            parameters.Add("displayInPersonalOutlays", displayInPersonalOutlays);
            this.ValidateMethod("EmpArpAccountCreate", parameters);
            // Returns a nullable int. A completed call may carry a null Value, so callers must
            // check HasValue before using it.
            return this.InvokeOperation<Nullable<int>>("EmpArpAccountCreate", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'EmpArpAccountCreate' operation without a callback.
        /// </summary>
        /// <param name="employeeId">Parameter 'employeeId' of type 'int?'.</param>
        /// <param name="arpAccId">Parameter 'arpAccId' of type 'int?'.</param>
        /// <param name="useExpenseEntry">Parameter 'useExpenseEntry' of type 'bool?'.</param>
        /// <param name="useMileage">Parameter 'useMileage' of type 'bool?'.</param>
        /// <param name="useSubsistenceAllowance">Parameter 'useSubsistenceAllowance' of type 'bool?'.</param>
        /// <param name="displayInPersonalOutlays">Parameter 'displayInPersonalOutlays' of type 'bool?'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<Nullable<int>> EmpArpAccountCreate(Nullable<int> employeeId, Nullable<int> arpAccId, Nullable<bool> useExpenseEntry, Nullable<bool> useMileage, Nullable<bool> useSubsistenceAllowance, Nullable<bool> displayInPersonalOutlays)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("employeeId", employeeId);
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("useExpenseEntry", useExpenseEntry);
            parameters.Add("useMileage", useMileage);
            parameters.Add("useSubsistenceAllowance", useSubsistenceAllowance);
            parameters.Add("displayInPersonalOutlays", displayInPersonalOutlays);
            this.ValidateMethod("EmpArpAccountCreate", parameters);
            return ((InvokeOperation<Nullable<int>>)(base.InvokeOperation("EmpArpAccountCreate", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'EmpArpAccountDelete' operation.
        /// </summary>
        /// <param name="empArpAccountId">Parameter 'empArpAccountId' of type 'int?'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation EmpArpAccountDelete(Nullable<int> empArpAccountId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empArpAccountId", empArpAccountId);
            this.ValidateMethod("EmpArpAccountDelete", parameters);
            // A void operation. Success is signalled only by completion without HasError; there is
            // no return value to inspect.
            return this.InvokeOperation("EmpArpAccountDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'EmpArpAccountDelete' operation without a callback.
        /// </summary>
        /// <param name="empArpAccountId">Parameter 'empArpAccountId' of type 'int?'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation EmpArpAccountDelete(Nullable<int> empArpAccountId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empArpAccountId", empArpAccountId);
            this.ValidateMethod("EmpArpAccountDelete", parameters);
            return ((InvokeOperation)(base.InvokeOperation("EmpArpAccountDelete", typeof(void), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'EmpArpAccountDeleteForce' operation.
        /// </summary>
        /// <param name="empArpAccountId">Parameter 'empArpAccountId' of type 'int?'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation EmpArpAccountDeleteForce(Nullable<int> empArpAccountId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empArpAccountId", empArpAccountId);
            this.ValidateMethod("EmpArpAccountDeleteForce", parameters);
            // A separate server operation from EmpArpAccountDelete and is not a flag on it.
            // Choosing between the two is the caller's decision.
            return this.InvokeOperation("EmpArpAccountDeleteForce", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'EmpArpAccountDeleteForce' operation without a callback.
        /// </summary>
        /// <param name="empArpAccountId">Parameter 'empArpAccountId' of type 'int?'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation EmpArpAccountDeleteForce(Nullable<int> empArpAccountId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empArpAccountId", empArpAccountId);
            this.ValidateMethod("EmpArpAccountDeleteForce", parameters);
            return ((InvokeOperation)(base.InvokeOperation("EmpArpAccountDeleteForce", typeof(void), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'EmployeeCreateCreditor' operation.
        /// </summary>
        /// <param name="employeeId">Parameter 'employeeId' of type 'int?'.</param>
        /// <param name="creditorCompId">Parameter 'creditorCompId' of type 'int?'.</param>
        /// <param name="useExpenseEntry">Parameter 'useExpenseEntry' of type 'bool?'.</param>
        /// <param name="useMileage">Parameter 'useMileage' of type 'bool?'.</param>
        /// <param name="useSubsistenceAllowance">Parameter 'useSubsistenceAllowance' of type 'bool?'.</param>
        /// <param name="displayInPersonalOutlays">Parameter 'displayInPersonalOutlays' of type 'bool?'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<Nullable<int>> EmployeeCreateCreditor(Nullable<int> employeeId, Nullable<int> creditorCompId, Nullable<bool> useExpenseEntry, Nullable<bool> useMileage, Nullable<bool> useSubsistenceAllowance, Nullable<bool> displayInPersonalOutlays, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("employeeId", employeeId);
            parameters.Add("creditorCompId", creditorCompId);
            parameters.Add("useExpenseEntry", useExpenseEntry);
            parameters.Add("useMileage", useMileage);
            parameters.Add("useSubsistenceAllowance", useSubsistenceAllowance);
            parameters.Add("displayInPersonalOutlays", displayInPersonalOutlays);
            this.ValidateMethod("EmployeeCreateCreditor", parameters);
            // The second id is a company id (creditorCompId), whereas EmpArpAccountCreate takes an
            // account id (arpAccId). The two operations are not interchangeable.
            return this.InvokeOperation<Nullable<int>>("EmployeeCreateCreditor", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'EmployeeCreateCreditor' operation without a callback.
        /// </summary>
        /// <param name="employeeId">Parameter 'employeeId' of type 'int?'.</param>
        /// <param name="creditorCompId">Parameter 'creditorCompId' of type 'int?'.</param>
        /// <param name="useExpenseEntry">Parameter 'useExpenseEntry' of type 'bool?'.</param>
        /// <param name="useMileage">Parameter 'useMileage' of type 'bool?'.</param>
        /// <param name="useSubsistenceAllowance">Parameter 'useSubsistenceAllowance' of type 'bool?'.</param>
        /// <param name="displayInPersonalOutlays">Parameter 'displayInPersonalOutlays' of type 'bool?'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<Nullable<int>> EmployeeCreateCreditor(Nullable<int> employeeId, Nullable<int> creditorCompId, Nullable<bool> useExpenseEntry, Nullable<bool> useMileage, Nullable<bool> useSubsistenceAllowance, Nullable<bool> displayInPersonalOutlays)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("employeeId", employeeId);
            parameters.Add("creditorCompId", creditorCompId);
            parameters.Add("useExpenseEntry", useExpenseEntry);
            parameters.Add("useMileage", useMileage);
            parameters.Add("useSubsistenceAllowance", useSubsistenceAllowance);
            parameters.Add("displayInPersonalOutlays", displayInPersonalOutlays);
            this.ValidateMethod("EmployeeCreateCreditor", parameters);
            return ((InvokeOperation<Nullable<int>>)(base.InvokeOperation("EmployeeCreateCreditor", typeof(Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">Parameter 'nameOrNumber' of type 'string'.</param>
        /// <param name="throwException">Parameter 'throwException' of type 'bool'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is passed through to the server. When it is false, the caller must
            // expect a possibly empty or null string rather than an error.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation without a callback.
        /// </summary>
        /// <param name="nameOrNumber">Parameter 'nameOrNumber' of type 'string'.</param>
        /// <param name="throwException">Parameter 'throwException' of type 'bool'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetCompanyInfo' operation.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<Company> GetCompanyInfo(int compId, Action<InvokeOperation<Company>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompanyInfo", parameters);
            // The Company comes back through an invoke operation rather than a query, so this call
            // does not add it to the Companies set or track changes on it.
            return this.InvokeOperation<Company>("GetCompanyInfo", typeof(Company), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanyInfo' operation without a callback.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<Company> GetCompanyInfo(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompanyInfo", parameters);
            return ((InvokeOperation<Company>)(base.InvokeOperation("GetCompanyInfo", typeof(Company), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <param name="nameOrNumber">Parameter 'nameOrNumber' of type 'string'.</param>
        /// <param name="throwException">Parameter 'throwException' of type 'bool'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation without a callback.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <param name="nameOrNumber">Parameter 'nameOrNumber' of type 'string'.</param>
        /// <param name="throwException">Parameter 'throwException' of type 'bool'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetCreditorList2' operation.
        /// </summary>
        /// <param name="companyId">Parameter 'companyId' of type 'int'.</param>
        /// <param name="showBlocked">Parameter 'showBlocked' of type 'bool'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<IEnumerable<GetCreditorListResult>> GetCreditorList2(int companyId, bool showBlocked, Action<InvokeOperation<IEnumerable<GetCreditorListResult>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("showBlocked", showBlocked);
            this.ValidateMethod("GetCreditorList2", parameters);
            // Returns plain result objects rather than entities. They are not tracked in any
            // entity set and cannot be submitted.
            return this.InvokeOperation<IEnumerable<GetCreditorListResult>>("GetCreditorList2", typeof(IEnumerable<GetCreditorListResult>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCreditorList2' operation without a callback.
        /// </summary>
        /// <param name="companyId">Parameter 'companyId' of type 'int'.</param>
        /// <param name="showBlocked">Parameter 'showBlocked' of type 'bool'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<IEnumerable<GetCreditorListResult>> GetCreditorList2(int companyId, bool showBlocked)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("showBlocked", showBlocked);
            this.ValidateMethod("GetCreditorList2", parameters);
            return ((InvokeOperation<IEnumerable<GetCreditorListResult>>)(base.InvokeOperation("GetCreditorList2", typeof(IEnumerable<GetCreditorListResult>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">Parameter 'messageID' of type 'int'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation without a callback.
        /// </summary>
        /// <param name="messageID">Parameter 'messageID' of type 'int'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">Parameter 'messageID' of type 'int'.</param>
        /// <param name="lcid">Parameter 'lcid' of type 'int'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is passed as a plain int. The server resolves it; the client does not validate
            // it.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation without a callback.
        /// </summary>
        /// <param name="messageID">Parameter 'messageID' of type 'int'.</param>
        /// <param name="lcid">Parameter 'lcid' of type 'int'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">Parameter 'resourceId' of type 'int'.</param>
        /// <param name="settingId">Parameter 'settingId' of type 'int'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation without a callback.
        /// </summary>
        /// <param name="resourceId">Parameter 'resourceId' of type 'int'.</param>
        /// <param name="settingId">Parameter 'settingId' of type 'int'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'PayModeChangeBank' operation.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <param name="fromBank">Parameter 'fromBank' of type 'int?'.</param>
        /// <param name="toBank">Parameter 'toBank' of type 'int?'.</param>
        /// <param name="moveRed">Parameter 'moveRed' of type 'bool?'.</param>
        /// <param name="moveVendInv">Parameter 'moveVendInv' of type 'bool?'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<int> PayModeChangeBank(int compId, Nullable<int> fromBank, Nullable<int> toBank, Nullable<bool> moveRed, Nullable<bool> moveVendInv, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("fromBank", fromBank);
            parameters.Add("toBank", toBank);
            parameters.Add("moveRed", moveRed);
            parameters.Add("moveVendInv", moveVendInv);
            this.ValidateMethod("PayModeChangeBank", parameters);
            // fromBank, toBank, moveRed and moveVendInv are nullable and sent as-is. Null is
            // distinct from false for the two flags as far as this proxy is concerned.
            return this.InvokeOperation<int>("PayModeChangeBank", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PayModeChangeBank' operation without a callback.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <param name="fromBank">Parameter 'fromBank' of type 'int?'.</param>
        /// <param name="toBank">Parameter 'toBank' of type 'int?'.</param>
        /// <param name="moveRed">Parameter 'moveRed' of type 'bool?'.</param>
        /// <param name="moveVendInv">Parameter 'moveVendInv' of type 'bool?'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<int> PayModeChangeBank(int compId, Nullable<int> fromBank, Nullable<int> toBank, Nullable<bool> moveRed, Nullable<bool> moveVendInv)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("fromBank", fromBank);
            parameters.Add("toBank", toBank);
            parameters.Add("moveRed", moveRed);
            parameters.Add("moveVendInv", moveVendInv);
            this.ValidateMethod("PayModeChangeBank", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("PayModeChangeBank", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'PayModeCrCompDel' operation.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <param name="payModeId">Parameter 'payModeId' of type 'int'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<int> PayModeCrCompDel(int compId, int payModeId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("payModeId", payModeId);
            this.ValidateMethod("PayModeCrCompDel", parameters);
            return this.InvokeOperation<int>("PayModeCrCompDel", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PayModeCrCompDel' operation without a callback.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int'.</param>
        /// <param name="payModeId">Parameter 'payModeId' of type 'int'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation<int> PayModeCrCompDel(int compId, int payModeId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("payModeId", payModeId);
            this.ValidateMethod("PayModeCrCompDel", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("PayModeCrCompDel", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'SetNewJobNumber' operation.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int?'.</param>
        /// <param name="start">Parameter 'start' of type 'int?'.</param>
        /// <param name="end">Parameter 'end' of type 'int?'.</param>
        /// <param name="callback">Asynchronous operation callback.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation SetNewJobNumber(Nullable<int> compId, Nullable<int> start, Nullable<int> end, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("start", start);
            parameters.Add("end", end);
            this.ValidateMethod("SetNewJobNumber", parameters);
            // start and end are sent independently. The client does not check that start is below
            // end or that either is set.
            return this.InvokeOperation("SetNewJobNumber", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SetNewJobNumber' operation without a callback.
        /// </summary>
        /// <param name="compId">Parameter 'compId' of type 'int?'.</param>
        /// <param name="start">Parameter 'start' of type 'int?'.</param>
        /// <param name="end">Parameter 'end' of type 'int?'.</param>
        /// <returns>An operation instance that can be used to name the operation and check for errors once it is complete.</returns>
        public InvokeOperation SetNewJobNumber(Nullable<int> compId, Nullable<int> start, Nullable<int> end)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("start", start);
            parameters.Add("end", end);
            this.ValidateMethod("SetNewJobNumber", parameters);
            return ((InvokeOperation)(base.InvokeOperation("SetNewJobNumber", typeof(void), parameters, true, null, null)));
        }
        #endregion
        
        /// <summary>
        /// Called by the DomainContext base to build its container. Every EntitySet property on
        /// this class reads from the instance returned here.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new CompanySettingsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The WCF contract used by WebDomainClient. Each Action and ReplyAction string must match
        /// the server's operation names exactly. A renamed server method without a matching change
        /// here causes a contract mismatch at call time.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ICompanySettingsDomainServiceContract
        {
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/AddConsolidationCompany", ReplyAction="http://tempuri.org/CompanySettingsDomainService/AddConsolidationCompanyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/AddConsolidationCompanyDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddConsolidationCompany(Nullable<int> activeCompanyId, Nullable<int> operatingCompanyId, System.AsyncCallback callback, object asyncState);
        
            int EndAddConsolidationCompany(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/ConsolidationMapOperatingAccount", ReplyAction="http://tempuri.org/CompanySettingsDomainService/ConsolidationMapOperatingAccountResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/ConsolidationMapOperatingAccountDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConsolidationMapOperatingAccount(Nullable<int> consolidationCompanyId, Nullable<int> operatingCompanyId, Nullable<int> consolidationCompanyAccountId, Nullable<int> operatingCompanyAccountId, System.AsyncCallback callback, object asyncState);
        
            int EndConsolidationMapOperatingAccount(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/ConsolidationRemoveOperatingComp", ReplyAction="http://tempuri.org/CompanySettingsDomainService/ConsolidationRemoveOperatingCompResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/ConsolidationRemoveOperatingCompDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConsolidationRemoveOperatingComp(Nullable<int> consolidationCompanyId, Nullable<int> operatingCompanyId, System.AsyncCallback callback, object asyncState);
        
            int EndConsolidationRemoveOperatingComp(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/ConsolidationRemoveOperatingCompCheck", ReplyAction="http://tempuri.org/CompanySettingsDomainService/ConsolidationRemoveOperatingCompCheckResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/ConsolidationRemoveOperatingCompCheckD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConsolidationRemoveOperatingCompCheck(int userId, int consolidationCompanyId, int operatingCompanyId, System.AsyncCallback callback, object asyncState);
        
            int EndConsolidationRemoveOperatingCompCheck(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/CompanySettingsDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/CompanySettingsDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/EmpArpAccountCreate", ReplyAction="http://tempuri.org/CompanySettingsDomainService/EmpArpAccountCreateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/EmpArpAccountCreateDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginEmpArpAccountCreate(Nullable<int> employeeId, Nullable<int> arpAccId, Nullable<bool> useExpenseEntry, Nullable<bool> useMileage, Nullable<bool> useSubsistenceAllowance, Nullable<bool> displayInPersonalOutlays, System.AsyncCallback callback, object asyncState);
            
            Nullable<int> EndEmpArpAccountCreate(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/EmpArpAccountDelete", ReplyAction="http://tempuri.org/CompanySettingsDomainService/EmpArpAccountDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/EmpArpAccountDeleteDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginEmpArpAccountDelete(Nullable<int> empArpAccountId, System.AsyncCallback callback, object asyncState);
            
            void EndEmpArpAccountDelete(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/EmpArpAccountDeleteForce", ReplyAction="http://tempuri.org/CompanySettingsDomainService/EmpArpAccountDeleteForceResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/EmpArpAccountDeleteForceDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginEmpArpAccountDeleteForce(Nullable<int> empArpAccountId, System.AsyncCallback callback, object asyncState);
            
            void EndEmpArpAccountDeleteForce(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/EmployeeCreateCreditor", ReplyAction="http://tempuri.org/CompanySettingsDomainService/EmployeeCreateCreditorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/EmployeeCreateCreditorDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginEmployeeCreateCreditor(Nullable<int> employeeId, Nullable<int> creditorCompId, Nullable<bool> useExpenseEntry, Nullable<bool> useMileage, Nullable<bool> useSubsistenceAllowance, Nullable<bool> displayInPersonalOutlays, System.AsyncCallback callback, object asyncState);
            
            Nullable<int> EndEmployeeCreateCreditor(System.IAsyncResult result);

            /// <summary>
            /// Query operations carry WebGetAttribute, so they are sent as HTTP GET with their
            /// parameters in the query string. Invoke operations and SubmitChanges lack it and are
            /// sent as POST.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetArpAccountForCreditorMapping", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetArpAccountForCreditorMappingRespons" +
                "e")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetArpAccountForCreditorMappingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccountForCreditorMapping(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ArpAccount> EndGetArpAccountForCreditorMapping(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetArpAccounts", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetArpAccountsResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetArpAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccounts(int selectedCompanyId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ArpAccount> EndGetArpAccounts(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetBanksByCompId", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetBanksByCompIdResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetBanksByCompIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBanksByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Bank> EndGetBanksByCompId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetComp", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetCompResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetCompDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetComp(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Comp> EndGetComp(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetCompActives", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetCompActivesResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetCompActivesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompActives(System.AsyncCallback callback, object asyncState);
            
            QueryResult<CompActive> EndGetCompActives(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetCompanies", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetCompaniesResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetCompaniesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Company> EndGetCompanies(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetCompany", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetCompanyResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompany(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Comp> EndGetCompany(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetCompanyById", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetCompanyByIdResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetCompanyByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyById(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Company> EndGetCompanyById(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetCompanyInfo", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetCompanyInfoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetCompanyInfoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyInfo(int compId, System.AsyncCallback callback, object asyncState);
            
            Company EndGetCompanyInfo(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetCompVariables", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetCompVariablesResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetCompVariablesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompVariables(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<CompVariable> EndGetCompVariables(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetConsolidationAccount", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetConsolidationAccountResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetConsolidationAccountDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConsolidationAccount(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ConsolidationAccountCompany> EndGetConsolidationAccount(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetConsolidationCompanies", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetConsolidationCompaniesResponse" +
                "")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetConsolidationCompaniesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConsolidationCompanies(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Comp> EndGetConsolidationCompanies(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetConsolidationFinAccounts", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetConsolidationFinAccountsResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetConsolidationFinAccountsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConsolidationFinAccounts(int compId, System.AsyncCallback callback, object asyncState);

            QueryResult<ConsolidationFinAccount> EndGetConsolidationFinAccounts(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetConsolidationOperationCompanies", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetConsolidationOperationCompaniesRespo" +
                "nse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetConsolidationOperationCompanies" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetConsolidationOperationCompanies(int compId, System.AsyncCallback callback, object asyncState);

            QueryResult<ConsolidationCompany> EndGetConsolidationOperationCompanies(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetCountry", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetCountryResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetCountryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountry(System.AsyncCallback callback, object asyncState);

            QueryResult<Country> EndGetCountry(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetCreditorList", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetCreditorListResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetCreditorListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCreditorList(int selectedCompanyId, System.AsyncCallback callback, object asyncState);

            QueryResult<ArpAccountTemp> EndGetCreditorList(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetCreditorList2", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetCreditorList2Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetCreditorList2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCreditorList2(int companyId, bool showBlocked, System.AsyncCallback callback, object asyncState);
            
            IEnumerable<GetCreditorListResult> EndGetCreditorList2(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetCustomerList", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetCustomerListResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetCustomerListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerList(System.AsyncCallback callback, object asyncState);

            QueryResult<Cust> EndGetCustomerList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetDebtorList", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetDebtorListResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetDebtorListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorList(int selectedCompanyId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ArpAccountTemp> EndGetDebtorList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetDefaultPayMethod", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetDefaultPayMethodResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetDefaultPayMethodDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultPayMethod(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PayMethodNewResult> EndGetDefaultPayMethod(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetEmpArpAccountViews", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetEmpArpAccountViewsResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetEmpArpAccountViewsDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpArpAccountViews(System.AsyncCallback callback, object asyncState);
            
            QueryResult<EmpArpAccountView> EndGetEmpArpAccountViews(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetEmployeeList", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetEmployeeListResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetEmployeeListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployeeList(int selectedCompanyId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Emp> EndGetEmployeeList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetEmployeeCreditorAccounts", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetEmployeeCreditorAccountsResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetEmployeeCreditorAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployeeCreditorAccounts(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<EmpCreditorAccountTemp> EndGetEmployeeCreditorAccounts(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetEmployeeListForCreditorMapping", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetEmployeeListForCreditorMappingRes" +
                "ponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetEmployeeListForCreditorMapping" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployeeListForCreditorMapping(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Emp> EndGetEmployeeListForCreditorMapping(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetEmployees", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetEmployeesResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Emp> EndGetEmployees(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetExpDefaultAccount", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetExpDefaultAccountResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetExpDefaultAccountDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExpDefaultAccount(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAccount> EndGetExpDefaultAccount(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetExpDefaultAccountOnAllComp", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetExpDefaultAccountOnAllCompRespo" +
                "nse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetExpDefaultAccountOnAllComp" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExpDefaultAccountOnAllComp(System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAccount> EndGetExpDefaultAccountOnAllComp(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetFinAcc", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetFinAccResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetFinAccDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinAcc(System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAcc> EndGetFinAcc(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetFinAcount", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetFinAcountResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetFinAcountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinAcount(int ownerCompanyID, int vendorCompanyID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAccount> EndGetFinAcount(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetHolidayCalendars", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetHolidayCalendarsResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetHolidayCalendarsDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetHolidayCalendars(System.AsyncCallback callback, object asyncState);
            
            QueryResult<HolidayCalendarHeader> EndGetHolidayCalendars(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetICMain", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetICMainResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetICMainDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetICMain(int ownerCompany, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ICMain> EndGetICMain(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetInterCompany", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetInterCompanyResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetInterCompanyDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetInterCompany(int vendorCompany, int ownerCompany, System.AsyncCallback callback, object asyncState);

            QueryResult<ICMain> EndGetInterCompany(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetJobFolderSetup", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetJobFolderSetupResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetJobFolderSetupDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobFolderSetup(System.AsyncCallback callback, object asyncState);

            QueryResult<JobFolderSetup> EndGetJobFolderSetup(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetJobNumberSetup", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetJobNumberSetupResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetJobNumberSetupDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobNumberSetup(int compId, System.AsyncCallback callback, object asyncState);

            QueryResult<JobNumberTable> EndGetJobNumberSetup(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetJobNumberSetupOnSpecificCust", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetJobNumberSetupOnSpecificCustResp" +
                "onse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetJobNumberSetupOnSpecificCust" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobNumberSetupOnSpecificCust(int custId, System.AsyncCallback callback, object asyncState);

            QueryResult<JobNumberTable> EndGetJobNumberSetupOnSpecificCust(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetMessageByIDWithLcidDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetOperatingCompanies", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetOperatingCompaniesResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetOperatingCompaniesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetOperatingCompanies(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Comp> EndGetOperatingCompanies(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetPayMethods", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetPayMethodsResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetPayMethodsDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayMethods(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PayModeCrType> EndGetPayMethods(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetPayModeCrNewResultByCompId", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetPayModeCrNewResultByCompIdResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetPayModeCrNewResultByCompIdDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeCrNewResultByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PayModeCrNewResult> EndGetPayModeCrNewResultByCompId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetPayModeCrsByCompId", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetPayModeCrsByCompIdResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetPayModeCrsByCompIdDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeCrsByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PayModeCrType> EndGetPayModeCrsByCompId(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetResourceSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetResponsibleList", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetResponsibleListResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetResponsibleListDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResponsibleList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Ress> EndGetResponsibleList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetSalesCountyState", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetSalesCountyStateResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetSalesCountyStateDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSalesCountyState(System.AsyncCallback callback, object asyncState);
            
            QueryResult<CountryState> EndGetSalesCountyState(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/GetSalesTaxCodes", ReplyAction="http://tempuri.org/CompanySettingsDomainService/GetSalesTaxCodesResponse")]
            [WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/GetSalesTaxCodesDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSalesTaxCodes(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SalesTaxCode> EndGetSalesTaxCodes(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/PayModeChangeBank", ReplyAction="http://tempuri.org/CompanySettingsDomainService/PayModeChangeBankResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/PayModeChangeBankDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPayModeChangeBank(int compId, Nullable<int> fromBank, Nullable<int> toBank, Nullable<bool> moveRed, Nullable<bool> moveVendInv, System.AsyncCallback callback, object asyncState);
            
            int EndPayModeChangeBank(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/PayModeCrCompDel", ReplyAction="http://tempuri.org/CompanySettingsDomainService/PayModeCrCompDelResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/PayModeCrCompDelDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPayModeCrCompDel(int compId, int payModeId, System.AsyncCallback callback, object asyncState);
            
            int EndPayModeCrCompDel(System.IAsyncResult result);

            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/SetNewJobNumber", ReplyAction="http://tempuri.org/CompanySettingsDomainService/SetNewJobNumberResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/SetNewJobNumberDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSetNewJobNumber(Nullable<int> compId, Nullable<int> start, Nullable<int> end, System.AsyncCallback callback, object asyncState);
            
            void EndSetNewJobNumber(System.IAsyncResult result);
            
            /// <summary>
            /// Carries the change set built from the Edit and Remove sets. The server applies the
            /// entries and returns them with any server-side results and validation errors.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanySettingsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CompanySettingsDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanySettingsDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Holds one entity set per type the service can return. The context's GetEntitySet calls
        /// throw for any type that is not registered here, so every entity type used by a query
        /// needs a line in this constructor.
        /// </summary>
        internal sealed class CompanySettingsDomainContextEntityContainer : EntityContainer
        {
            
            public CompanySettingsDomainContextEntityContainer()
            {
                // Sets registered with None are read-only on the client. Adding, editing or
                // removing their entities fails locally. Changing a flag here also requires the
                // server service to expose the matching insert, update or delete method, or
                // submitting will fail.
                this.CreateEntitySet<ArpAccount>(EntitySetOperations.None);
                this.CreateEntitySet<ArpAccountTemp>(EntitySetOperations.None);
                this.CreateEntitySet<Bank>(EntitySetOperations.None);
                // Comp, Company, CompVariable, ConsolidationAccountCompany, EmpArpAccount,
                // EmpArpAccountView, ICMain, JobNumberTable and PayModeCrNewResult are registered
                // with Edit, so loaded entities of these types can be modified locally and sent
                // through SubmitChanges. Adding or removing them is not permitted by this flag.
                this.CreateEntitySet<Comp>(EntitySetOperations.Edit);
                this.CreateEntitySet<CompActive>(EntitySetOperations.None);
                this.CreateEntitySet<Company>(EntitySetOperations.Edit);
                this.CreateEntitySet<CompVariable>(EntitySetOperations.Edit);
                this.CreateEntitySet<ConsolidationAccountCompany>(EntitySetOperations.Edit);
                // ConsolidationCompany is the only set registered with Remove, so its entities can
                // be deleted locally and the deletion submitted. Editing or adding them is not
                // permitted.
                this.CreateEntitySet<ConsolidationCompany>(EntitySetOperations.Remove);
                this.CreateEntitySet<ConsolidationFinAccount>(EntitySetOperations.None);
                this.CreateEntitySet<Country>(EntitySetOperations.None);
                this.CreateEntitySet<CountryState>(EntitySetOperations.None);
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
                this.CreateEntitySet<EmpCreditorAccountTemp>(EntitySetOperations.Edit);
                this.CreateEntitySet<EmpArpAccount>(EntitySetOperations.Edit);
                this.CreateEntitySet<EmpArpAccountView>(EntitySetOperations.Edit);
                this.CreateEntitySet<FinAcc>(EntitySetOperations.None);
                this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
                this.CreateEntitySet<HolidayCalendarHeader>(EntitySetOperations.None);
                this.CreateEntitySet<ICMain>(EntitySetOperations.Edit);
                // This set and the EmpArpAccount set are registered but have no EntitySet property
                // on the context. They are reachable only through EntityContainer.GetEntitySet.
                this.CreateEntitySet<icMainInfo>(EntitySetOperations.None);
                this.CreateEntitySet<JobFolderSetup>(EntitySetOperations.None);
                this.CreateEntitySet<JobNumberTable>(EntitySetOperations.Edit);
                this.CreateEntitySet<PayMethodNewResult>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeCrNewResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<PayModeCrType>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<SalesTaxCode>(EntitySetOperations.None);
            }
        }
    }
}
