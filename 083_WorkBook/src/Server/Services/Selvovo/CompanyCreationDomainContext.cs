namespace WorkBook.Server.Services.Selvovo {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'CompanyCreationDomainService' DomainService.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
    public sealed partial class CompanyCreationDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyCreationDomainContext"/> class.
        /// </summary>
        public CompanyCreationDomainContext() : 
                this(new WebDomainClient<CompanyCreationDomainContext.ICompanyCreationDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Selvovo-CompanyCreationDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyCreationDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the DomainService.</param>
        public CompanyCreationDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<CompanyCreationDomainContext.ICompanyCreationDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyCreationDomainContext"/> class with the specified
        /// <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">
        /// The <see cref="DomainClient"/> instance to be used by the
        /// <see cref="DomainContext"/>.
        /// </param>
        public CompanyCreationDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Company"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<Company> Companies {
            get {
                return this.EntityContainer.GetEntitySet<Company>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompanyCreationCountry"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<CompanyCreationCountry> CompanyCreationCountries {
            get {
                return this.EntityContainer.GetEntitySet<CompanyCreationCountry>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompanyCreationCurrency"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<CompanyCreationCurrency> CompanyCreationCurrencies {
            get {
                return this.EntityContainer.GetEntitySet<CompanyCreationCurrency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompanyCreationEmployee"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<CompanyCreationEmployee> CompanyCreationEmployees {
            get {
                return this.EntityContainer.GetEntitySet<CompanyCreationEmployee>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CurrencyTable"/> entities that can be created, updated or deleted.
        /// </summary>
        public EntitySet<CurrencyTable> CurrencyTables {
            get {
                return this.EntityContainer.GetEntitySet<CurrencyTable>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetCompanies"/>.
        /// </summary>
        public EntityQuery<Company> GetCompaniesQuery() {
            this.ValidateMethod("GetCompaniesQuery", null);
            return base.CreateQuery<Company>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetCompanyCreationCountries"/>.
        /// </summary>
        public EntityQuery<CompanyCreationCountry> GetCompanyCreationCountriesQuery() {
            this.ValidateMethod("GetCompanyCreationCountriesQuery", null);
            return base.CreateQuery<CompanyCreationCountry>("GetCompanyCreationCountries", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetCompanyCreationCurrencys"/>.
        /// </summary>
        public EntityQuery<CompanyCreationCurrency> GetCompanyCreationCurrencysQuery(Nullable<bool> showIsBlocked) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("showIsBlocked", showIsBlocked);
            this.ValidateMethod("GetCompanyCreationCurrencysQuery", parameters);
            return base.CreateQuery<CompanyCreationCurrency>("GetCompanyCreationCurrencys", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetCompanyCreationEmployees"/>.
        /// </summary>
        public EntityQuery<CompanyCreationEmployee> GetCompanyCreationEmployeesQuery(Nullable<int> companyId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetCompanyCreationEmployeesQuery", parameters);
            return base.CreateQuery<CompanyCreationEmployee>("GetCompanyCreationEmployees", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke <see cref="GetCurrencyTable"/>.
        /// </summary>
        public EntityQuery<CurrencyTable> GetCurrencyTableQuery() {
            this.ValidateMethod("GetCurrencyTableQuery", null);
            return base.CreateQuery<CurrencyTable>("GetCurrencyTable", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="ConvertTextBytesToUTF8"/>.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="ConvertTextBytesToUTF8"/>.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="ConvertTextBytesToUTF8String"/>.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="ConvertTextBytesToUTF8String"/>.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="GetBasicSetting"/>.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="GetBasicSetting"/>.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="GetCompanySetting"/>.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="GetCompanySetting"/>.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="GetMessageByID"/>.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="GetMessageByID"/>.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="GetMessageByIDWithLcid"/>.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="GetMessageByIDWithLcid"/>.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="GetResourceSetting"/>.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="GetResourceSetting"/>.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="ResourceCreateNewCompany"/>.
        /// </summary>
        public InvokeOperation<int[]> ResourceCreateNewCompany(Nullable<int> companyType, string companyName, string companyInitial, Nullable<int> currencyId, string emailDomain, Nullable<int> copyCompanyId, Nullable<int> newJobPermission, Nullable<int> newJobMethod, Nullable<bool> copyFinSettings, Nullable<bool> inclPeriods, Nullable<int> jobNumberBegin, Nullable<int> jobNumberEnd, Nullable<int> countryId, Nullable<int> salesTaxMethodID, Nullable<System.DateTime> fiscalYearStart, Nullable<System.DateTime> fisalYearEnd, Nullable<int> employeeResponsibleId, Nullable<int> currencyTableId, Action<InvokeOperation<int[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyType", companyType);
            parameters.Add("companyName", companyName);
            parameters.Add("companyInitial", companyInitial);
            parameters.Add("currencyId", currencyId);
            parameters.Add("emailDomain", emailDomain);
            parameters.Add("copyCompanyId", copyCompanyId);
            parameters.Add("newJobPermission", newJobPermission);
            parameters.Add("newJobMethod", newJobMethod);
            parameters.Add("copyFinSettings", copyFinSettings);
            parameters.Add("inclPeriods", inclPeriods);
            parameters.Add("jobNumberBegin", jobNumberBegin);
            parameters.Add("jobNumberEnd", jobNumberEnd);
            parameters.Add("countryId", countryId);
            parameters.Add("salesTaxMethodID", salesTaxMethodID);
            parameters.Add("fiscalYearStart", fiscalYearStart);
            parameters.Add("fisalYearEnd", fisalYearEnd);
            parameters.Add("employeeResponsibleId", employeeResponsibleId);
            parameters.Add("currencyTableId", currencyTableId);
            this.ValidateMethod("ResourceCreateNewCompany", parameters);
            return base.InvokeOperation<int[]>("ResourceCreateNewCompany", typeof(int[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> instance to invoke <see cref="ResourceCreateNewCompany"/>.
        /// </summary>
        public InvokeOperation<int[]> ResourceCreateNewCompany(Nullable<int> companyType, string companyName, string companyInitial, Nullable<int> currencyId, string emailDomain, Nullable<int> copyCompanyId, Nullable<int> newJobPermission, Nullable<int> newJobMethod, Nullable<bool> copyFinSettings, Nullable<bool> inclPeriods, Nullable<int> jobNumberBegin, Nullable<int> jobNumberEnd, Nullable<int> countryId, Nullable<int> salesTaxMethodID, Nullable<System.DateTime> fiscalYearStart, Nullable<System.DateTime> fisalYearEnd, Nullable<int> employeeResponsibleId, Nullable<int> currencyTableId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyType", companyType);
            parameters.Add("companyName", companyName);
            parameters.Add("companyInitial", companyInitial);
            parameters.Add("currencyId", currencyId);
            parameters.Add("emailDomain", emailDomain);
            parameters.Add("copyCompanyId", copyCompanyId);
            parameters.Add("newJobPermission", newJobPermission);
            parameters.Add("newJobMethod", newJobMethod);
            parameters.Add("copyFinSettings", copyFinSettings);
            parameters.Add("inclPeriods", inclPeriods);
            parameters.Add("jobNumberBegin", jobNumberBegin);
            parameters.Add("jobNumberEnd", jobNumberEnd);
            parameters.Add("countryId", countryId);
            parameters.Add("salesTaxMethodID", salesTaxMethodID);
            parameters.Add("fiscalYearStart", fiscalYearStart);
            parameters.Add("fisalYearEnd", fisalYearEnd);
            parameters.Add("employeeResponsibleId", employeeResponsibleId);
            parameters.Add("currencyTableId", currencyTableId);
            this.ValidateMethod("ResourceCreateNewCompany", parameters);
            return ((InvokeOperation<int[]>)(this.InvokeOperation("ResourceCreateNewCompany", typeof(int[]), parameters, true, null, null)));
        }
        
        protected override EntityContainer CreateEntityContainer() {
            return new CompanyCreationDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the client feature used to invoke the operations and query methods exposed by the 'CompanyCreationDomainService' DomainService.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ICompanyCreationDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The <see cref="byte"/> containing the value of the 'data' parameter.</param>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/CompanyCreationDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/ConvertTextBytesToUTF8DomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginConvertTextBytesToUTF8' method.</param>
            /// <returns>The 'byte[]' containing the return value of the 'ConvertTextBytesToUTF8' operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The <see cref="byte"/> containing the value of the 'data' parameter.</param>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/CompanyCreationDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/ConvertTextBytesToUTF8StringDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginConvertTextBytesToUTF8String' method.</param>
            /// <returns>The 'string' containing the return value of the 'ConvertTextBytesToUTF8String' operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The <see cref="string"/> containing the value of the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The <see cref="bool"/> containing the value of the 'throwException' parameter.</param>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CompanyCreationDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginGetBasicSetting' method.</param>
            /// <returns>The 'string' containing the return value of the 'GetBasicSetting' operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'GetCompanies' operation.
            /// </summary>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/GetCompanies", ReplyAction="http://tempuri.org/CompanyCreationDomainService/GetCompaniesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/GetCompaniesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'GetCompanies' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginGetCompanies' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> object containing the results of the 'GetCompanies' operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Company> EndGetCompanies(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'GetCompanyCreationCountries' operation.
            /// </summary>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/GetCompanyCreationCountries", ReplyAction="http://tempuri.org/CompanyCreationDomainService/GetCompanyCreationCountriesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/GetCompanyCreationCountriesDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanyCreationCountries(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'GetCompanyCreationCountries' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginGetCompanyCreationCountries' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> object containing the results of the 'GetCompanyCreationCountries' operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CompanyCreationCountry> EndGetCompanyCreationCountries(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'GetCompanyCreationCurrencys' operation.
            /// </summary>
            /// <param name="showIsBlocked">The <see cref="bool"/> containing the value of the 'showIsBlocked' parameter.</param>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/GetCompanyCreationCurrencys", ReplyAction="http://tempuri.org/CompanyCreationDomainService/GetCompanyCreationCurrencysResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/GetCompanyCreationCurrencysDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanyCreationCurrencys(System.Nullable<bool> showIsBlocked, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'GetCompanyCreationCurrencys' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginGetCompanyCreationCurrencys' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> object containing the results of the 'GetCompanyCreationCurrencys' operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CompanyCreationCurrency> EndGetCompanyCreationCurrencys(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'GetCompanyCreationEmployees' operation.
            /// </summary>
            /// <param name="companyId">The <see cref="int"/> containing the value of the 'companyId' parameter.</param>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/GetCompanyCreationEmployees", ReplyAction="http://tempuri.org/CompanyCreationDomainService/GetCompanyCreationEmployeesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/GetCompanyCreationEmployeesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanyCreationEmployees(System.Nullable<int> companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'GetCompanyCreationEmployees' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginGetCompanyCreationEmployees' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> object containing the results of the 'GetCompanyCreationEmployees' operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CompanyCreationEmployee> EndGetCompanyCreationEmployees(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The <see cref="int"/> containing the value of the 'compId' parameter.</param>
            /// <param name="nameOrNumber">The <see cref="string"/> containing the value of the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The <see cref="bool"/> containing the value of the 'throwException' parameter.</param>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CompanyCreationDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginGetCompanySetting' method.</param>
            /// <returns>The 'string' containing the return value of the 'GetCompanySetting' operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'GetCurrencyTable' operation.
            /// </summary>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/GetCurrencyTable", ReplyAction="http://tempuri.org/CompanyCreationDomainService/GetCurrencyTableResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/GetCurrencyTableDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencyTable(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'GetCurrencyTable' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginGetCurrencyTable' method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> object containing the results of the 'GetCurrencyTable' operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CurrencyTable> EndGetCurrencyTable(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The <see cref="int"/> containing the value of the 'messageID' parameter.</param>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CompanyCreationDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/GetMessageByIDDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginGetMessageByID' method.</param>
            /// <returns>The 'string' containing the return value of the 'GetMessageByID' operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The <see cref="int"/> containing the value of the 'messageID' parameter.</param>
            /// <param name="lcid">The <see cref="int"/> containing the value of the 'lcid' parameter.</param>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/CompanyCreationDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/GetMessageByIDWithLcidDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginGetMessageByIDWithLcid' method.</param>
            /// <returns>The 'string' containing the return value of the 'GetMessageByIDWithLcid' operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The <see cref="int"/> containing the value of the 'resourceId' parameter.</param>
            /// <param name="settingId">The <see cref="int"/> containing the value of the 'settingId' parameter.</param>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/CompanyCreationDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/GetResourceSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginGetResourceSetting' method.</param>
            /// <returns>The 'string' containing the return value of the 'GetResourceSetting' operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation to the 'ResourceCreateNewCompany' operation.
            /// </summary>
            /// <param name="companyType">The <see cref="int"/> containing the value of the 'companyType' parameter.</param>
            /// <param name="companyName">The <see cref="string"/> containing the value of the 'companyName' parameter.</param>
            /// <param name="companyInitial">The <see cref="string"/> containing the value of the 'companyInitial' parameter.</param>
            /// <param name="currencyId">The <see cref="int"/> containing the value of the 'currencyId' parameter.</param>
            /// <param name="emailDomain">The <see cref="string"/> containing the value of the 'emailDomain' parameter.</param>
            /// <param name="copyCompanyId">The <see cref="int"/> containing the value of the 'copyCompanyId' parameter.</param>
            /// <param name="newJobPermission">The <see cref="int"/> containing the value of the 'newJobPermission' parameter.</param>
            /// <param name="newJobMethod">The <see cref="int"/> containing the value of the 'newJobMethod' parameter.</param>
            /// <param name="copyFinSettings">The <see cref="bool"/> containing the value of the 'copyFinSettings' parameter.</param>
            /// <param name="inclPeriods">The <see cref="bool"/> containing the value of the 'inclPeriods' parameter.</param>
            /// <param name="jobNumberBegin">The <see cref="int"/> containing the value of the 'jobNumberBegin' parameter.</param>
            /// <param name="jobNumberEnd">The <see cref="int"/> containing the value of the 'jobNumberEnd' parameter.</param>
            /// <param name="countryId">The <see cref="int"/> containing the value of the 'countryId' parameter.</param>
            /// <param name="salesTaxMethodID">The <see cref="int"/> containing the value of the 'salesTaxMethodID' parameter.</param>
            /// <param name="fiscalYearStart">The <see cref="System.DateTime"/> containing the value of the 'fiscalYearStart' parameter.</param>
            /// <param name="fisalYearEnd">The <see cref="System.DateTime"/> containing the value of the 'fisalYearEnd' parameter.</param>
            /// <param name="employeeResponsibleId">The <see cref="int"/> containing the value of the 'employeeResponsibleId' parameter.</param>
            /// <param name="currencyTableId">The <see cref="int"/> containing the value of the 'currencyTableId' parameter.</param>
            /// <param name="callback">The optional asynchronous callback method to invoke when the operation is complete.</param>
            /// <param name="asyncState">The optional state object to make available when the callback method is invoked.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the result of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CompanyCreationDomainService/ResourceCreateNewCompany", ReplyAction="http://tempuri.org/CompanyCreationDomainService/ResourceCreateNewCompanyResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CompanyCreationDomainService/ResourceCreateNewCompanyDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResourceCreateNewCompany(System.Nullable<int> companyType, string companyName, string companyInitial, System.Nullable<int> currencyId, string emailDomain, System.Nullable<int> copyCompanyId, System.Nullable<int> newJobPermission, System.Nullable<int> newJobMethod, System.Nullable<bool> copyFinSettings, System.Nullable<bool> inclPeriods, System.Nullable<int> jobNumberBegin, System.Nullable<int> jobNumberEnd, System.Nullable<int> countryId, System.Nullable<int> salesTaxMethodID, System.Nullable<System.DateTime> fiscalYearStart, System.Nullable<System.DateTime> fisalYearEnd, System.Nullable<int> employeeResponsibleId, System.Nullable<int> currencyTableId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation to the 'ResourceCreateNewCompany' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned from the original call to the 'BeginResourceCreateNewCompany' method.</param>
            /// <returns>The 'int[]' containing the return value of the 'ResourceCreateNewCompany' operation.</returns>
            int[] EndResourceCreateNewCompany(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the <see cref="DomainContext.EntityContainer"/> for this <see cref="DomainContext"/>.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "1.0.0.0")]
        internal sealed class CompanyCreationDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="CompanyCreationDomainContextEntityContainer"/> class.
            /// </summary>
            public CompanyCreationDomainContextEntityContainer() {
                this.CreateEntitySet<Company>(EntitySetOperations.None);
                this.CreateEntitySet<CompanyCreationCountry>(EntitySetOperations.None);
                this.CreateEntitySet<CompanyCreationCurrency>(EntitySetOperations.None);
                this.CreateEntitySet<CompanyCreationEmployee>(EntitySetOperations.None);
                this.CreateEntitySet<CurrencyIsoCode>(EntitySetOperations.None);
                this.CreateEntitySet<CurrencyTable>(EntitySetOperations.None);
            }
        }
    }
}
