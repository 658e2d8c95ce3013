namespace WorkBook.Server.Services.Setup.Tax {
    using System;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to 'SalesTaxSetupDomainService'.
    /// </summary>
    public sealed class SalesTaxSetupDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SalesTaxSetupDomainContext"/> class.
        /// </summary>
        public SalesTaxSetupDomainContext() : 
                this(new WebDomainClient<ISalesTaxSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Tax-SalesTaxSetupDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SalesTaxSetupDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service this context should communicate with.</param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when <paramref name="serviceUri"/> is null.
        /// </exception>
        public SalesTaxSetupDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ISalesTaxSetupDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SalesTaxSetupDomainContext"/> class with the
        /// specified client.
        /// </summary>
        /// <param name="domainClient">Domain client responsible for transporting data to and from the service.</param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when <paramref name="domainClient"/> is null.
        /// </exception>
        public SalesTaxSetupDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Act"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Act> Acts {
            get {
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="CountySalesTax"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CountySalesTax> CountySalesTaxes {
            get {
                return base.EntityContainer.GetEntitySet<CountySalesTax>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="EffectiveTax"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<EffectiveTax> EffectiveTaxes {
            get {
                return base.EntityContainer.GetEntitySet<EffectiveTax>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="EffectiveTaxExpense"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<EffectiveTaxExpense> EffectiveTaxExpenses {
            get {
                return base.EntityContainer.GetEntitySet<EffectiveTaxExpense>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="FederalSalesTax"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FederalSalesTax> FederalSalesTaxes {
            get {
                return base.EntityContainer.GetEntitySet<FederalSalesTax>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="FinAccount"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinAccount> FinAccounts {
            get {
                return base.EntityContainer.GetEntitySet<FinAccount>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ProvinceSalesTax"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ProvinceSalesTax> ProvinceSalesTaxes {
            get {
                return base.EntityContainer.GetEntitySet<ProvinceSalesTax>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="SalesTaxCodeActivity"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SalesTaxCodeActivity> SalesTaxCodeActivities {
            get {
                return base.EntityContainer.GetEntitySet<SalesTaxCodeActivity>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="SalesTaxCodeJurisdiction"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SalesTaxCodeJurisdiction> SalesTaxCodeJurisdictions {
            get {
                return base.EntityContainer.GetEntitySet<SalesTaxCodeJurisdiction>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="SalesTaxCodeRate"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SalesTaxCodeRate> SalesTaxCodeRates {
            get {
                return base.EntityContainer.GetEntitySet<SalesTaxCodeRate>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="SalesTaxCode"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SalesTaxCode> SalesTaxCodes {
            get {
                return base.EntityContainer.GetEntitySet<SalesTaxCode>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="SalesTaxLinesAdvance"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SalesTaxLinesAdvance> SalesTaxLinesAdvances {
            get {
                return base.EntityContainer.GetEntitySet<SalesTaxLinesAdvance>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="SpecialSalesTax"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<SpecialSalesTax> SpecialSalesTaxes {
            get {
                return base.EntityContainer.GetEntitySet<SpecialSalesTax>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="StateSalesTax"/> entities on this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<StateSalesTax> StateSalesTaxes {
            get {
                return base.EntityContainer.GetEntitySet<StateSalesTax>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Act}"/> to query the <see cref="Act"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{Act}"/> that may be used to query the <see
        /// cref="Act"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Act> GetActsQuery() {
            this.ValidateMethod("GetActsQuery", null);
            return this.CreateQuery<Act>("GetActs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CountySalesTax}"/> to query the <see cref="CountySalesTax"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{CountySalesTax}"/> that may be used to query the <see
        /// cref="CountySalesTax"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<CountySalesTax> GetCountySalesTaxesQuery(int salesTaxCountryId, Nullable<int> parentTaxCodeId, int LevelNumber, int compId, bool HideInactiveTaxCodes) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("salesTaxCountryId", salesTaxCountryId);
            parameters.Add("parentTaxCodeId", parentTaxCodeId);
            parameters.Add("LevelNumber", LevelNumber);
            parameters.Add("compId", compId);
            parameters.Add("HideInactiveTaxCodes", HideInactiveTaxCodes);
            this.ValidateMethod("GetCountySalesTaxesQuery", parameters);
            return this.CreateQuery<CountySalesTax>("GetCountySalesTaxes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EffectiveTax}"/> to query the <see cref="EffectiveTax"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{EffectiveTax}"/> that may be used to query the <see
        /// cref="EffectiveTax"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EffectiveTax> GetExpenseTaxLinesAdvancedQuery(int taxCodeId, System.DateTime date, decimal totalAmount, Nullable<int> aid, int useType) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taxCodeId", taxCodeId);
            parameters.Add("date", date);
            parameters.Add("totalAmount", totalAmount);
            parameters.Add("aid", aid);
            parameters.Add("useType", useType);
            this.ValidateMethod("GetExpenseTaxLinesAdvancedQuery", parameters);
            return this.CreateQuery<EffectiveTax>("GetExpenseTaxLinesAdvanced", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EffectiveTaxExpense}"/> to query the <see cref="EffectiveTaxExpense"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{EffectiveTaxExpense}"/> that may be used to query the <see
        /// cref="EffectiveTaxExpense"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EffectiveTaxExpense> GetExpenseTaxLinesCanadaQuery(int taxCodeId, System.DateTime date, decimal totalAmount, int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taxCodeId", taxCodeId);
            parameters.Add("date", date);
            parameters.Add("totalAmount", totalAmount);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetExpenseTaxLinesCanadaQuery", parameters);
            return this.CreateQuery<EffectiveTaxExpense>("GetExpenseTaxLinesCanada", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EffectiveTax}"/> to query the <see cref="EffectiveTax"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{EffectiveTax}"/> that may be used to query the <see
        /// cref="EffectiveTax"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EffectiveTax> GetSalesTaxLinesQuery(int taxCodeId, System.DateTime date, decimal netAmount, int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taxCodeId", taxCodeId);
            parameters.Add("date", date);
            parameters.Add("netAmount", netAmount);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetSalesTaxLinesQuery", parameters);
            return this.CreateQuery<EffectiveTax>("GetSalesTaxLines", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EffectiveTaxExpense}"/> to query the <see cref="EffectiveTaxExpense"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{EffectiveTaxExpense}"/> that may be used to query the <see
        /// cref="EffectiveTaxExpense"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<EffectiveTaxExpense> GetExpenseTaxLinesUSQuery(int taxCodeId, System.DateTime date, decimal totalAmount, int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taxCodeId", taxCodeId);
            parameters.Add("date", date);
            parameters.Add("totalAmount", totalAmount);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetExpenseTaxLinesUSQuery", parameters);
            return this.CreateQuery<EffectiveTaxExpense>("GetExpenseTaxLinesUS", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FederalSalesTax}"/> to query the <see cref="FederalSalesTax"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{FederalSalesTax}"/> that may be used to query the <see
        /// cref="FederalSalesTax"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FederalSalesTax> GetFederalSalesTaxesQuery(int salesTaxCountryId, Nullable<int> parentTaxCodeId, int LevelNumber, int compId, bool HideInactiveTaxCodes) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("salesTaxCountryId", salesTaxCountryId);
            parameters.Add("parentTaxCodeId", parentTaxCodeId);
            parameters.Add("LevelNumber", LevelNumber);
            parameters.Add("compId", compId);
            parameters.Add("HideInactiveTaxCodes", HideInactiveTaxCodes);
            this.ValidateMethod("GetFederalSalesTaxesQuery", parameters);
            return this.CreateQuery<FederalSalesTax>("GetFederalSalesTaxes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinAccount}"/> to query the <see cref="FinAccount"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{FinAccount}"/> that may be used to query the <see
        /// cref="FinAccount"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<FinAccount> GetFinAccountsQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinAccountsQuery", parameters);
            return this.CreateQuery<FinAccount>("GetFinAccounts", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ProvinceSalesTax}"/> to query the <see cref="ProvinceSalesTax"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{ProvinceSalesTax}"/> that may be used to query the <see
        /// cref="ProvinceSalesTax"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ProvinceSalesTax> GetProvinceSalesTaxesQuery(int salesTaxCountryId, Nullable<int> parentTaxCodeId, int LevelNumber, int compId, bool HideInactiveTaxCodes) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("salesTaxCountryId", salesTaxCountryId);
            parameters.Add("parentTaxCodeId", parentTaxCodeId);
            parameters.Add("LevelNumber", LevelNumber);
            parameters.Add("compId", compId);
            parameters.Add("HideInactiveTaxCodes", HideInactiveTaxCodes);
            this.ValidateMethod("GetProvinceSalesTaxesQuery", parameters);
            return this.CreateQuery<ProvinceSalesTax>("GetProvinceSalesTaxes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SalesTaxCodeActivity}"/> to query the <see cref="SalesTaxCodeActivity"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{SalesTaxCodeActivity}"/> that may be used to query the <see
        /// cref="SalesTaxCodeActivity"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SalesTaxCodeActivity> GetSalesTaxCodeActivitiesQuery(int taxCodeId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taxCodeId", taxCodeId);
            this.ValidateMethod("GetSalesTaxCodeActivitiesQuery", parameters);
            return this.CreateQuery<SalesTaxCodeActivity>("GetSalesTaxCodeActivities", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SalesTaxCodeJurisdiction}"/> to query the <see cref="SalesTaxCodeJurisdiction"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{SalesTaxCodeJurisdiction}"/> that may be used to query the <see
        /// cref="SalesTaxCodeJurisdiction"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SalesTaxCodeJurisdiction> GetSalesTaxCodeJurisdictionsQuery(int countryId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("countryId", countryId);
            this.ValidateMethod("GetSalesTaxCodeJurisdictionsQuery", parameters);
            return this.CreateQuery<SalesTaxCodeJurisdiction>("GetSalesTaxCodeJurisdictions", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SalesTaxCodeRate}"/> to query the <see cref="SalesTaxCodeRate"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{SalesTaxCodeRate}"/> that may be used to query the <see
        /// cref="SalesTaxCodeRate"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SalesTaxCodeRate> GetSalesTaxCodeRatesQuery(int taxCodeId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taxCodeId", taxCodeId);
            this.ValidateMethod("GetSalesTaxCodeRatesQuery", parameters);
            return this.CreateQuery<SalesTaxCodeRate>("GetSalesTaxCodeRates", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SalesTaxCode}"/> to query the <see cref="SalesTaxCode"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{SalesTaxCode}"/> that may be used to query the <see
        /// cref="SalesTaxCode"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SalesTaxCode> GetSalesTaxCodeWithNoTaxSalesQuery() {
            this.ValidateMethod("GetSalesTaxCodeWithNoTaxSalesQuery", null);
            return this.CreateQuery<SalesTaxCode>("GetSalesTaxCodeWithNoTaxSales", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SalesTaxLinesAdvance}"/> to query the <see cref="SalesTaxLinesAdvance"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{SalesTaxLinesAdvance}"/> that may be used to query the <see
        /// cref="SalesTaxLinesAdvance"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SalesTaxLinesAdvance> GetSalesTaxLinesAdvanceQuery(Nullable<int> taxCodeId, Nullable<System.DateTime> date, Nullable<int> aID, Nullable<decimal> netAmount, Nullable<int> useType, int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taxCodeId", taxCodeId);
            parameters.Add("date", date);
            parameters.Add("aID", aID);
            parameters.Add("netAmount", netAmount);
            parameters.Add("useType", useType);
            parameters.Add("compId", compId);
            this.ValidateMethod("GetSalesTaxLinesAdvanceQuery", parameters);
            return this.CreateQuery<SalesTaxLinesAdvance>("GetSalesTaxLinesAdvance", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SpecialSalesTax}"/> to query the <see cref="SpecialSalesTax"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{SpecialSalesTax}"/> that may be used to query the <see
        /// cref="SpecialSalesTax"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<SpecialSalesTax> GetSpecialSalesTaxesQuery(int salesTaxCountryId, Nullable<int> parentTaxCodeId, int LevelNumber, int compId, bool HideInactiveTaxCodes) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("salesTaxCountryId", salesTaxCountryId);
            parameters.Add("parentTaxCodeId", parentTaxCodeId);
            parameters.Add("LevelNumber", LevelNumber);
            parameters.Add("compId", compId);
            parameters.Add("HideInactiveTaxCodes", HideInactiveTaxCodes);
            this.ValidateMethod("GetSpecialSalesTaxesQuery", parameters);
            return this.CreateQuery<SpecialSalesTax>("GetSpecialSalesTaxes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{StateSalesTax}"/> to query the <see cref="StateSalesTax"/> entities of this
        /// context.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{StateSalesTax}"/> that may be used to query the <see
        /// cref="StateSalesTax"/> entities of this context.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<StateSalesTax> GetStateSalesTaxesQuery(int salesTaxCountryId, Nullable<int> parentTaxCodeId, int LevelNumber, int compId, bool hideInactiveTaxCodes) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("salesTaxCountryId", salesTaxCountryId);
            parameters.Add("parentTaxCodeId", parentTaxCodeId);
            parameters.Add("LevelNumber", LevelNumber);
            parameters.Add("compId", compId);
            parameters.Add("hideInactiveTaxCodes", hideInactiveTaxCodes);
            this.ValidateMethod("GetStateSalesTaxesQuery", parameters);
            return this.CreateQuery<StateSalesTax>("GetStateSalesTaxes", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.ConvertTextBytesToUTF8(System.Byte[])"/> method asynchronously.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.ConvertTextBytesToUTF8(System.Byte[])"/> method asynchronously.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.ConvertTextBytesToUTF8String(System.Byte[])"/> method asynchronously.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.ConvertTextBytesToUTF8String(System.Byte[])"/> method asynchronously.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.GetBasicSetting(System.String, System.Boolean)"/> method asynchronously.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.GetBasicSetting(System.String, System.Boolean)"/> method asynchronously.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.GetCompanySetting(System.Int32, System.String, System.Boolean)"/> method asynchronously.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.GetCompanySetting(System.Int32, System.String, System.Boolean)"/> method asynchronously.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.GetMessageByID(System.Int32)"/> method asynchronously.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.GetMessageByID(System.Int32)"/> method asynchronously.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.GetMessageByIDWithLcid(System.Int32, System.Int32)"/> method asynchronously.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.GetMessageByIDWithLcid(System.Int32, System.Int32)"/> method asynchronously.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.GetResourceSetting(System.Int32, System.Int32)"/> method asynchronously.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.GetResourceSetting(System.Int32, System.Int32)"/> method asynchronously.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.SalesTaxCodeSetActive(System.Int32, System.Int32, System.Int32)"/> method asynchronously.
        /// </summary>
        /// <param name="CompId">The value for the 'CompId' parameter of the operation.</param>
        /// <param name="TaxCodeId">The value for the 'TaxCodeId' parameter of the operation.</param>
        /// <param name="IsActive">The value for the 'IsActive' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SalesTaxCodeSetActive(int CompId, int TaxCodeId, int IsActive, System.Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("CompId", CompId);
            parameters.Add("TaxCodeId", TaxCodeId);
            parameters.Add("IsActive", IsActive);
            this.ValidateMethod("SalesTaxCodeSetActive", parameters);
            return this.InvokeOperation("SalesTaxCodeSetActive", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.SalesTaxCodeSetActive(System.Int32, System.Int32, System.Int32)"/> method asynchronously.
        /// </summary>
        /// <param name="CompId">The value for the 'CompId' parameter of the operation.</param>
        /// <param name="TaxCodeId">The value for the 'TaxCodeId' parameter of the operation.</param>
        /// <param name="IsActive">The value for the 'IsActive' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SalesTaxCodeSetActive(int CompId, int TaxCodeId, int IsActive) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("CompId", CompId);
            parameters.Add("TaxCodeId", TaxCodeId);
            parameters.Add("IsActive", IsActive);
            this.ValidateMethod("SalesTaxCodeSetActive", parameters);
            return this.InvokeOperation("SalesTaxCodeSetActive", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.SalesTaxCreateSpecialTax(System.String, System.String, System.String, System.Int32, System.Int32)"/> method asynchronously.
        /// </summary>
        /// <param name="taxcode">The value for the 'taxcode' parameter of the operation.</param>
        /// <param name="taxname">The value for the 'taxname' parameter of the operation.</param>
        /// <param name="taxccodedescription">The value for the 'taxccodedescription' parameter of the operation.</param>
        /// <param name="parenttaxcodeid">The value for the 'parenttaxcodeid' parameter of the operation.</param>
        /// <param name="compid">The value for the 'compid' parameter of the operation.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SalesTaxCreateSpecialTax(string taxcode, string taxname, string taxccodedescription, int parenttaxcodeid, int compid, System.Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taxcode", taxcode);
            parameters.Add("taxname", taxname);
            parameters.Add("taxccodedescription", taxccodedescription);
            parameters.Add("parenttaxcodeid", parenttaxcodeid);
            parameters.Add("compid", compid);
            this.ValidateMethod("SalesTaxCreateSpecialTax", parameters);
            return this.InvokeOperation("SalesTaxCreateSpecialTax", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="SalesTaxSetupDomainService.SalesTaxCreateSpecialTax(System.String, System.String, System.String, System.Int32, System.Int32)"/> method asynchronously.
        /// </summary>
        /// <param name="taxcode">The value for the 'taxcode' parameter of the operation.</param>
        /// <param name="taxname">The value for the 'taxname' parameter of the operation.</param>
        /// <param name="taxccodedescription">The value for the 'taxccodedescription' parameter of the operation.</param>
        /// <param name="parenttaxcodeid">The value for the 'parenttaxcodeid' parameter of the operation.</param>
        /// <param name="compid">The value for the 'compid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SalesTaxCreateSpecialTax(string taxcode, string taxname, string taxccodedescription, int parenttaxcodeid, int compid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taxcode", taxcode);
            parameters.Add("taxname", taxname);
            parameters.Add("taxccodedescription", taxccodedescription);
            parameters.Add("parenttaxcodeid", parenttaxcodeid);
            parameters.Add("compid", compid);
            this.ValidateMethod("SalesTaxCreateSpecialTax", parameters);
            return this.InvokeOperation("SalesTaxCreateSpecialTax", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> for this <see cref="DomainContext"/>'s <see cref="EntitySet"/>s.
        /// </summary>
        /// <returns>A new container instance.</returns>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            return new SalesTaxSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Implementation of <see cref="EntityContainer"/> for this context.
        /// </summary>
        internal sealed class SalesTaxSetupDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="SalesTaxSetupDomainContextEntityContainer"/> class.
            /// </summary>
            public SalesTaxSetupDomainContextEntityContainer() {
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                this.CreateEntitySet<CountySalesTax>(EntitySetOperations.Edit);
                this.CreateEntitySet<EffectiveTax>(EntitySetOperations.None);
                this.CreateEntitySet<EffectiveTaxExpense>(EntitySetOperations.None);
                this.CreateEntitySet<FederalSalesTax>(EntitySetOperations.Edit);
                this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
                this.CreateEntitySet<ProvinceSalesTax>(EntitySetOperations.Edit);
                this.CreateEntitySet<SalesTaxCode>(EntitySetOperations.None);
                this.CreateEntitySet<SalesTaxCodeActivity>(EntitySetOperations.All);
                this.CreateEntitySet<SalesTaxCodeJurisdiction>(EntitySetOperations.All);
                this.CreateEntitySet<SalesTaxCodeRate>(EntitySetOperations.All);
                this.CreateEntitySet<SalesTaxLinesAdvance>(EntitySetOperations.None);
                this.CreateEntitySet<SpecialSalesTax>(EntitySetOperations.Edit);
                this.CreateEntitySet<StateSalesTax>(EntitySetOperations.Edit);
            }
        }
        
        /// <summary>
        /// Contract interface for the domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISalesTaxSetupDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/ConvertTextBytesToUTF8StringRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetActs' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetActs", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetActsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetActsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetActs' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndGetActs(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetCompanySettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCountySalesTaxes' operation.
            /// </summary>
            /// <param name="salesTaxCountryId">The value for the 'salesTaxCountryId' parameter of the operation.</param>
            /// <param name="parentTaxCodeId">The value for the 'parentTaxCodeId' parameter of the operation.</param>
            /// <param name="LevelNumber">The value for the 'LevelNumber' parameter of the operation.</param>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="HideInactiveTaxCodes">The value for the 'HideInactiveTaxCodes' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetCountySalesTaxes", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetCountySalesTaxesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetCountySalesTaxesDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountySalesTaxes(int salesTaxCountryId, System.Nullable<int> parentTaxCodeId, int LevelNumber, int compId, bool HideInactiveTaxCodes, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCountySalesTaxes' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CountySalesTax> EndGetCountySalesTaxes(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetExpenseTaxLinesAdvanced' operation.
            /// </summary>
            /// <param name="taxCodeId">The value for the 'taxCodeId' parameter of the operation.</param>
            /// <param name="date">The value for the 'date' parameter of the operation.</param>
            /// <param name="totalAmount">The value for the 'totalAmount' parameter of the operation.</param>
            /// <param name="aid">The value for the 'aid' parameter of the operation.</param>
            /// <param name="useType">The value for the 'useType' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetExpenseTaxLinesAdvanced", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetExpenseTaxLinesAdvancedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetExpenseTaxLinesAdvancedDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetExpenseTaxLinesAdvanced(int taxCodeId, System.DateTime date, decimal totalAmount, System.Nullable<int> aid, int useType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetExpenseTaxLinesAdvanced' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EffectiveTax> EndGetExpenseTaxLinesAdvanced(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetExpenseTaxLinesCanada' operation.
            /// </summary>
            /// <param name="taxCodeId">The value for the 'taxCodeId' parameter of the operation.</param>
            /// <param name="date">The value for the 'date' parameter of the operation.</param>
            /// <param name="totalAmount">The value for the 'totalAmount' parameter of the operation.</param>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetExpenseTaxLinesCanada", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetExpenseTaxLinesCanadaResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetExpenseTaxLinesCanadaDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetExpenseTaxLinesCanada(int taxCodeId, System.DateTime date, decimal totalAmount, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetExpenseTaxLinesCanada' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EffectiveTaxExpense> EndGetExpenseTaxLinesCanada(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetSalesTaxLines' operation.
            /// </summary>
            /// <param name="taxCodeId">The value for the 'taxCodeId' parameter of the operation.</param>
            /// <param name="date">The value for the 'date' parameter of the operation.</param>
            /// <param name="netAmount">The value for the 'netAmount' parameter of the operation.</param>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxLines", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxLinesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxLinesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSalesTaxLines(int taxCodeId, System.DateTime date, decimal netAmount, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetSalesTaxLines' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EffectiveTax> EndGetSalesTaxLines(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetExpenseTaxLinesUS' operation.
            /// </summary>
            /// <param name="taxCodeId">The value for the 'taxCodeId' parameter of the operation.</param>
            /// <param name="date">The value for the 'date' parameter of the operation.</param>
            /// <param name="totalAmount">The value for the 'totalAmount' parameter of the operation.</param>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetExpenseTaxLinesUS", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetExpenseTaxLinesUSResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetExpenseTaxLinesUSDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetExpenseTaxLinesUS(int taxCodeId, System.DateTime date, decimal totalAmount, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetExpenseTaxLinesUS' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EffectiveTaxExpense> EndGetExpenseTaxLinesUS(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetFederalSalesTaxes' operation.
            /// </summary>
            /// <param name="salesTaxCountryId">The value for the 'salesTaxCountryId' parameter of the operation.</param>
            /// <param name="parentTaxCodeId">The value for the 'parentTaxCodeId' parameter of the operation.</param>
            /// <param name="LevelNumber">The value for the 'LevelNumber' parameter of the operation.</param>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="HideInactiveTaxCodes">The value for the 'HideInactiveTaxCodes' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetFederalSalesTaxes", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetFederalSalesTaxesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetFederalSalesTaxesDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFederalSalesTaxes(int salesTaxCountryId, System.Nullable<int> parentTaxCodeId, int LevelNumber, int compId, bool HideInactiveTaxCodes, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFederalSalesTaxes' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<FederalSalesTax> EndGetFederalSalesTaxes(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetFinAccounts' operation.
            /// </summary>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetFinAccounts", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetFinAccountsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetFinAccountsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccounts(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFinAccounts' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<FinAccount> EndGetFinAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetMessageByIDDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetProvinceSalesTaxes' operation.
            /// </summary>
            /// <param name="salesTaxCountryId">The value for the 'salesTaxCountryId' parameter of the operation.</param>
            /// <param name="parentTaxCodeId">The value for the 'parentTaxCodeId' parameter of the operation.</param>
            /// <param name="LevelNumber">The value for the 'LevelNumber' parameter of the operation.</param>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="HideInactiveTaxCodes">The value for the 'HideInactiveTaxCodes' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetProvinceSalesTaxes", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetProvinceSalesTaxesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetProvinceSalesTaxesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetProvinceSalesTaxes(int salesTaxCountryId, System.Nullable<int> parentTaxCodeId, int LevelNumber, int compId, bool HideInactiveTaxCodes, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetProvinceSalesTaxes' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ProvinceSalesTax> EndGetProvinceSalesTaxes(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
            /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetSalesTaxCodeActivities' operation.
            /// </summary>
            /// <param name="taxCodeId">The value for the 'taxCodeId' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxCodeActivities", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxCodeActivitiesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxCodeActivitiesDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSalesTaxCodeActivities(int taxCodeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetSalesTaxCodeActivities' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SalesTaxCodeActivity> EndGetSalesTaxCodeActivities(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetSalesTaxCodeJurisdictions' operation.
            /// </summary>
            /// <param name="countryId">The value for the 'countryId' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxCodeJurisdictions", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxCodeJurisdictionsRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxCodeJurisdictionsDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSalesTaxCodeJurisdictions(int countryId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetSalesTaxCodeJurisdictions' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SalesTaxCodeJurisdiction> EndGetSalesTaxCodeJurisdictions(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetSalesTaxCodeRates' operation.
            /// </summary>
            /// <param name="taxCodeId">The value for the 'taxCodeId' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxCodeRates", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxCodeRatesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxCodeRatesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSalesTaxCodeRates(int taxCodeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetSalesTaxCodeRates' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SalesTaxCodeRate> EndGetSalesTaxCodeRates(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetSalesTaxCodeWithNoTaxSales' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxCodeWithNoTaxSales", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxCodeWithNoTaxSalesResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxCodeWithNoTaxSalesDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSalesTaxCodeWithNoTaxSales(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetSalesTaxCodeWithNoTaxSales' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SalesTaxCode> EndGetSalesTaxCodeWithNoTaxSales(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetSalesTaxLinesAdvance' operation.
            /// </summary>
            /// <param name="taxCodeId">The value for the 'taxCodeId' parameter of the operation.</param>
            /// <param name="date">The value for the 'date' parameter of the operation.</param>
            /// <param name="aID">The value for the 'aID' parameter of the operation.</param>
            /// <param name="netAmount">The value for the 'netAmount' parameter of the operation.</param>
            /// <param name="useType">The value for the 'useType' parameter of the operation.</param>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxLinesAdvance", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxLinesAdvanceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetSalesTaxLinesAdvanceDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSalesTaxLinesAdvance(System.Nullable<int> taxCodeId, System.Nullable<System.DateTime> date, System.Nullable<int> aID, System.Nullable<decimal> netAmount, System.Nullable<int> useType, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetSalesTaxLinesAdvance' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SalesTaxLinesAdvance> EndGetSalesTaxLinesAdvance(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetSpecialSalesTaxes' operation.
            /// </summary>
            /// <param name="salesTaxCountryId">The value for the 'salesTaxCountryId' parameter of the operation.</param>
            /// <param name="parentTaxCodeId">The value for the 'parentTaxCodeId' parameter of the operation.</param>
            /// <param name="LevelNumber">The value for the 'LevelNumber' parameter of the operation.</param>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="HideInactiveTaxCodes">The value for the 'HideInactiveTaxCodes' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetSpecialSalesTaxes", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetSpecialSalesTaxesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetSpecialSalesTaxesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSpecialSalesTaxes(int salesTaxCountryId, System.Nullable<int> parentTaxCodeId, int LevelNumber, int compId, bool HideInactiveTaxCodes, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetSpecialSalesTaxes' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SpecialSalesTax> EndGetSpecialSalesTaxes(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetStateSalesTaxes' operation.
            /// </summary>
            /// <param name="salesTaxCountryId">The value for the 'salesTaxCountryId' parameter of the operation.</param>
            /// <param name="parentTaxCodeId">The value for the 'parentTaxCodeId' parameter of the operation.</param>
            /// <param name="LevelNumber">The value for the 'LevelNumber' parameter of the operation.</param>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="hideInactiveTaxCodes">The value for the 'hideInactiveTaxCodes' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/GetStateSalesTaxes", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/GetStateSalesTaxesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/GetStateSalesTaxesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetStateSalesTaxes(int salesTaxCountryId, System.Nullable<int> parentTaxCodeId, int LevelNumber, int compId, bool hideInactiveTaxCodes, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetStateSalesTaxes' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<StateSalesTax> EndGetStateSalesTaxes(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SalesTaxCodeSetActive' operation.
            /// </summary>
            /// <param name="CompId">The value for the 'CompId' parameter of the operation.</param>
            /// <param name="TaxCodeId">The value for the 'TaxCodeId' parameter of the operation.</param>
            /// <param name="IsActive">The value for the 'IsActive' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/SalesTaxCodeSetActive", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/SalesTaxCodeSetActiveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/SalesTaxCodeSetActiveDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSalesTaxCodeSetActive(int CompId, int TaxCodeId, int IsActive, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SalesTaxCodeSetActive' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            void EndSalesTaxCodeSetActive(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SalesTaxCreateSpecialTax' operation.
            /// </summary>
            /// <param name="taxcode">The value for the 'taxcode' parameter of the operation.</param>
            /// <param name="taxname">The value for the 'taxname' parameter of the operation.</param>
            /// <param name="taxccodedescription">The value for the 'taxccodedescription' parameter of the operation.</param>
            /// <param name="parenttaxcodeid">The value for the 'parenttaxcodeid' parameter of the operation.</param>
            /// <param name="compid">The value for the 'compid' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/SalesTaxCreateSpecialTax", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/SalesTaxCreateSpecialTaxResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/SalesTaxCreateSpecialTaxDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSalesTaxCreateSpecialTax(string taxcode, string taxname, string taxccodedescription, int parenttaxcodeid, int compid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SalesTaxCreateSpecialTax' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            void EndSalesTaxCreateSpecialTax(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The value for the 'changeSet' parameter of the operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that can be used to track the asynchronous request.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SalesTaxSetupDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SalesTaxSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SalesTaxSetupDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous request.</param>
            /// <returns>The return value from the operation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
