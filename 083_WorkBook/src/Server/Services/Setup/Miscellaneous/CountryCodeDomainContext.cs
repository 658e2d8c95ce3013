#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;

    
    /// <summary>
    /// The 'CountryCodeDomainContext' DomainContext.
    /// </summary>
    public sealed class CountryCodeDomainContext : DomainContext
    {
        #region Client Extensibility Method Definitions

        /// <summary>
        /// This method is called from the constructor to allow the <see cref="DomainContext"/> to create the instance of <see cref="System.ServiceModel.DomainServices.Client.EntityContainer"/>
        /// that tracks Entity sets and manages local Entity type container (One EntityContainer per DomainContext).
        /// </summary>
        /// <returns>New instance of a <see cref="System.ServiceModel.DomainServices.Client.EntityContainer"/> derived type.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called once by the base DomainContext; the returned container fixes which entity
            // sets exist for the life of this context.
            return new CountryCodeDomainContextEntityContainer();
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryCodeDomainContext"/> class.
        /// </summary>
        public CountryCodeDomainContext() : this(new WebDomainClient<ICountryCodeDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-Miscellaneous-CountryCodeDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CountryCodeDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The DomainService Uri to connect to.</param>
        public CountryCodeDomainContext(Uri serviceUri) : this(new WebDomainClient<ICountryCodeDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryCodeDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public CountryCodeDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="CanadaProvince"/> entities that have been loaded into this <see cref="CountryCodeDomainContext"/>.
        /// </summary>
        public EntitySet<CanadaProvince> CanadaProvinces
        {
            get
            {
                // Returns the set from the container registered in the constructor; it only holds
                // what earlier loads brought in and is empty before any load completes.
                return this.EntityContainer.GetEntitySet<CanadaProvince>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Country"/> entities that have been loaded into this <see cref="CountryCodeDomainContext"/>.
        /// </summary>
        public EntitySet<Country> Countries
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Country>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="CountryCounty"/> entities that have been loaded into this <see cref="CountryCodeDomainContext"/>.
        /// </summary>
        public EntitySet<CountryCounty> CountryCounties
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CountryCounty>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="CountryState"/> entities that have been loaded into this <see cref="CountryCodeDomainContext"/>.
        /// </summary>
        public EntitySet<CountryState> CountryStates
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CountryState>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="TaxVatCodeListForJobExpenseEntry"/> entities that have been loaded into this <see cref="CountryCodeDomainContext"/>.
        /// </summary>
        public EntitySet<TaxVatCodeListForJobExpenseEntry> TaxVatCodeListForJobExpenseEntries
        {
            get
            {
                return this.EntityContainer.GetEntitySet<TaxVatCodeListForJobExpenseEntry>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="USState"/> entities that have been loaded into this <see cref="CountryCodeDomainContext"/>.
        /// </summary>
        public EntitySet<USState> USStates
        {
            get
            {
                return this.EntityContainer.GetEntitySet<USState>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CanadaProvince}"/> to query <see cref="CanadaProvince"/> entities using the 'GetCanadaProvinces' method.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{CanadaProvince}"/> for use in a LoadOperation or DataSource.</returns>
        public EntityQuery<CanadaProvince> GetCanadaProvincesQuery()
        {
            // A query without parameters passes null instead of an empty dictionary.
            this.ValidateMethod("GetCanadaProvincesQuery", null);
            return base.CreateQuery<CanadaProvince>("GetCanadaProvinces", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Country}"/> to query <see cref="Country"/> entities using the 'GetCountries' method.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{Country}"/> for use in a LoadOperation or DataSource.</returns>
        public EntityQuery<Country> GetCountriesQuery()
        {
            this.ValidateMethod("GetCountriesQuery", null);
            return base.CreateQuery<Country>("GetCountries", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{CountryCounty}"/> to query <see cref="CountryCounty"/> entities using the 'GetCountryCountiesBySalestaxmethod' method.
        /// </summary>
        /// <param name="salesTaxMethod">The value for the 'salesTaxMethod' parameter of the query method.</param>
        /// <param name="stateId">The value for the 'stateId' parameter of the query method.</param>
        /// <returns>An <see cref="EntityQuery{CountryCounty}"/> for use in a LoadOperation or DataSource.</returns>
        public EntityQuery<CountryCounty> GetCountryCountiesBySalestaxmethodQuery(int salesTaxMethod, Nullable<int> stateId)
        {
            // The dictionary keys must spell the server parameter names exactly, as ValidateMethod
            // and the request use them to bind values. Renaming a key without changing the server
            // breaks the call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("salesTaxMethod", salesTaxMethod);
            // A null stateId is still added as an entry, so the parameter is sent with no value
            // rather than left out.
            parameters.Add("stateId", stateId);
            // ValidateMethod runs before the query is built, so a bad parameter throws on the
            // calling thread instead of during the load.
            this.ValidateMethod("GetCountryCountiesBySalestaxmethodQuery", parameters);
            // The last two arguments mark the query as having no side effects and as returning a
            // collection, which together allow it to go over GET.
            return base.CreateQuery<CountryCounty>("GetCountryCountiesBySalestaxmethod", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{CountryState}"/> to query <see cref="CountryState"/> entities using the 'GetCountryStatesBySalestaxmethod' method.
        /// </summary>
        /// <param name="salesTaxMethod">The value for the 'salesTaxMethod' parameter of the query method.</param>
        /// <returns>An <see cref="EntityQuery{CountryState}"/> for use in a LoadOperation or DataSource.</returns>
        public EntityQuery<CountryState> GetCountryStatesBySalestaxmethodQuery(int salesTaxMethod)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("salesTaxMethod", salesTaxMethod);
            this.ValidateMethod("GetCountryStatesBySalestaxmethodQuery", parameters);
            return base.CreateQuery<CountryState>("GetCountryStatesBySalestaxmethod", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TaxVatCodeListForJobExpenseEntry}"/> to query <see cref="TaxVatCodeListForJobExpenseEntry"/> entities using the 'GetTaxVatCodeListForJobExpenseEntry' method.
        /// </summary>
        /// <param name="jobid">The value for the 'jobid' parameter of the query method.</param>
        /// <returns>An <see cref="EntityQuery{TaxVatCodeListForJobExpenseEntry}"/> for use in a LoadOperation or DataSource.</returns>
        public EntityQuery<TaxVatCodeListForJobExpenseEntry> GetTaxVatCodeListForJobExpenseEntryQuery(int jobid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobid", jobid);
            this.ValidateMethod("GetTaxVatCodeListForJobExpenseEntryQuery", parameters);
            return base.CreateQuery<TaxVatCodeListForJobExpenseEntry>("GetTaxVatCodeListForJobExpenseEntry", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{USState}"/> to query <see cref="USState"/> entities using the 'GetUSStates' method.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{USState}"/> for use in a LoadOperation or DataSource.</returns>
        public EntityQuery<USState> GetUSStatesQuery()
        {
            this.ValidateMethod("GetUSStatesQuery", null);
            return base.CreateQuery<USState>("GetUSStates", null, false, true);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8'.</param>
        /// <param name="callback">The callback to invoke when the operation completes or encounters an error.</param>
        /// <param name="userState">The optional user state passed in to the <see cref="InvokeOperation"/> instance.</param>
        /// <returns>An <see cref="InvokeOperation{Byte[]}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument, true, marks the invoke as free of side effects, matching a pure
            // conversion. The result arrives only in the callback or on the returned operation
            // once it completes; it is never available when this method returns.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8'.</param>
        /// <returns>An <see cref="InvokeOperation{Byte[]}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback or user state, so the caller must watch the
            // returned operation's Completed event or its properties to read the value or error.
            return (InvokeOperation<byte[]>)base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8String'.</param>
        /// <param name="callback">The callback to invoke when the operation completes or encounters an error.</param>
        /// <param name="userState">The optional user state passed in to the <see cref="InvokeOperation"/> instance.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8String'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return (InvokeOperation<string>)base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetBasicSetting'.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetBasicSetting'.</param>
        /// <param name="callback">The callback to invoke when the operation completes or encounters an error.</param>
        /// <param name="userState">The optional user state passed in to the <see cref="InvokeOperation"/> instance.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed to the server unchanged, so whether a missing setting comes
            // back as a fault or as an ordinary result depends on the server honoring it.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetBasicSetting'.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetBasicSetting'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return (InvokeOperation<string>)base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the 'GetCompanySetting'.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetCompanySetting'.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetCompanySetting'.</param>
        /// <param name="callback">The callback to invoke when the operation completes or encounters an error.</param>
        /// <param name="userState">The optional user state passed in to the <see cref="InvokeOperation"/> instance.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance containing the results of the invoke operation.</returns>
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
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the 'GetCompanySetting'.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetCompanySetting'.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetCompanySetting'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return (InvokeOperation<string>)base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByID'.</param>
        /// <param name="callback">The callback to invoke when the operation completes or encounters an error.</param>
        /// <param name="userState">The optional user state passed in to the <see cref="InvokeOperation"/> instance.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByID'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return (InvokeOperation<string>)base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByIDWithLcid'.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the 'GetMessageByIDWithLcid'.</param>
        /// <param name="callback">The callback to invoke when the operation completes or encounters an error.</param>
        /// <param name="userState">The optional user state passed in to the <see cref="InvokeOperation"/> instance.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            // lcid is forwarded as a plain int; no culture check happens on the client.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByIDWithLcid'.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the 'GetMessageByIDWithLcid'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return (InvokeOperation<string>)base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the 'GetResourceSetting'.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the 'GetResourceSetting'.</param>
        /// <param name="callback">The callback to invoke when the operation completes or encounters an error.</param>
        /// <param name="userState">The optional user state passed in to the <see cref="InvokeOperation"/> instance.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the 'GetResourceSetting'.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the 'GetResourceSetting'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance containing the results of the invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return (InvokeOperation<string>)base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Contract for the DomainService-exposed RIA services.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ICountryCodeDomainServiceContract
        {
            
            /// <summary>
            /// Each Begin/End pair is the asynchronous pattern WCF needs in Silverlight, which has
            /// no synchronous calls. The Action strings must match the server contract exactly, or
            /// the call fails with an action-mismatch fault.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/CountryCodeDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/CountryCodeDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/ConvertTextBytesToUTF8StringDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CountryCodeDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// WebGet lets query operations go over HTTP GET. Only the entity queries carry it; the
            /// invoke operations use the default POST binding.
            /// </summary>
            [WebGet()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/GetCanadaProvinces", ReplyAction="http://tempuri.org/CountryCodeDomainService/GetCanadaProvincesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/GetCanadaProvincesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCanadaProvinces(System.AsyncCallback callback, object asyncState);
            
            QueryResult<CanadaProvince> EndGetCanadaProvinces(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CountryCodeDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);

            [WebGet()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/GetCountries", ReplyAction="http://tempuri.org/CountryCodeDomainService/GetCountriesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/GetCountriesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountries(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Country> EndGetCountries(System.IAsyncResult result);

            /// <summary>
            /// stateId is nullable here and in the query method, so a null state must be carried
            /// through as null and not replaced with zero.
            /// </summary>
            [WebGet()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/GetCountryCountiesBySalestaxmethod", ReplyAction="http://tempuri.org/CountryCodeDomainService/GetCountryCountiesBySalestaxmethodResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/GetCountryCountiesBySalestaxmethodDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountryCountiesBySalestaxmethod(int salesTaxMethod, Nullable<int> stateId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<CountryCounty> EndGetCountryCountiesBySalestaxmethod(System.IAsyncResult result);

            [WebGet()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/GetCountryStatesBySalestaxmethod", ReplyAction="http://tempuri.org/CountryCodeDomainService/GetCountryStatesBySalestaxmethodResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/GetCountryStatesBySalestaxmethodDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountryStatesBySalestaxmethod(int salesTaxMethod, System.AsyncCallback callback, object asyncState);
            
            QueryResult<CountryState> EndGetCountryStatesBySalestaxmethod(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CountryCodeDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/CountryCodeDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/CountryCodeDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);

            [WebGet()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/GetTaxVatCodeListForJobExpenseEntry", ReplyAction="http://tempuri.org/CountryCodeDomainService/GetTaxVatCodeListForJobExpenseEntryResp" +
                "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/GetTaxVatCodeListForJobExpenseEntryDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaxVatCodeListForJobExpenseEntry(int jobid, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TaxVatCodeListForJobExpenseEntry> EndGetTaxVatCodeListForJobExpenseEntry(System.IAsyncResult result);

            [WebGet()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/GetUSStates", ReplyAction="http://tempuri.org/CountryCodeDomainService/GetUSStatesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/GetUSStatesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUSStates(System.AsyncCallback callback, object asyncState);
            
            QueryResult<USState> EndGetUSStates(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges is the single write path for this service; with only PostCode
            /// editable, any change set sent through it holds PostCode entries only.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CountryCodeDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CountryCodeDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CountryCodeDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Defines the DomainContext's EntityContainer.
        /// </summary>
        internal sealed class CountryCodeDomainContextEntityContainer : EntityContainer
        {
            
            public CountryCodeDomainContextEntityContainer()
            {
                // Every entity type returned by a query or attached to this context needs a set
                // registered here; loading a type with no set fails. Adding a query for a new
                // entity type means adding its CreateEntitySet call too.
                this.CreateEntitySet<CanadaProvince>(EntitySetOperations.None);
                this.CreateEntitySet<Country>(EntitySetOperations.None);
                this.CreateEntitySet<CountryCounty>(EntitySetOperations.None);
                this.CreateEntitySet<CountryState>(EntitySetOperations.None);
                // PostCode is the only set created with Edit; all others use None, so they are
                // read-only on the client. PostCode has no public EntitySet property and no query
                // method here, so edits must come through entities attached by other means and
                // reach the server via SubmitChanges.
                this.CreateEntitySet<PostCode>(EntitySetOperations.Edit);
                this.CreateEntitySet<TaxVatCodeListForJobExpenseEntry>(EntitySetOperations.None);
                this.CreateEntitySet<USState>(EntitySetOperations.None);
            }
        }
    }
}
#pragma warning restore 1591
