namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'MiscellaneousCheckDomainContext' domain context.
    /// </summary>
    public sealed class MiscellaneousCheckDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MiscellaneousCheckDomainContext"/> class.
        /// </summary>
        public MiscellaneousCheckDomainContext() : 
                this(new WebDomainClient<IMiscellaneousCheckDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Daily-MiscellaneousCheckDoma" +
                            "inService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MiscellaneousCheckDomainContext"/> class.
        /// </summary>
        ///<param name="serviceUri">
        /// Uri of the service this domain context should connect to
        /// </param>
        public MiscellaneousCheckDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMiscellaneousCheckDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MiscellaneousCheckDomainContext"/> class.
        /// </summary>
        ///<param name="domainClient">
        /// The DomainClient instance to use for this context
        /// </param>
        public MiscellaneousCheckDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Account"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<Account> Accounts
        {
            get
            {
                // GetEntitySet throws if the container was not set up with this type, so each
                // property here needs a matching CreateEntitySet in the container.
                return this.EntityContainer.GetEntitySet<Account>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CountryCounty"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<CountryCounty> CountryCounties
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CountryCounty>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CountryState"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<CountryState> CountryStates
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CountryState>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpMiscCheque"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<ArpMiscCheque> ArpMiscCheques
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ArpMiscCheque>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpPayCheque"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<ArpPayCheque> ArpPayCheques
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ArpPayCheque>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Country"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<Country> Countries
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Country>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinAccount"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<FinAccount> FinAccounts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PayModeCrComp"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<PayModeCrComp> PayModeCrComps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<PayModeCrComp>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Account"/> entities using the 'GetAccounts' query.
        /// </summary>
        public EntityQuery<Account> GetAccountsQuery(Nullable<int> compId)
        {
            Dictionary<string, object> ps = new Dictionary<string, object>();
            // A null compId is sent as it is, and what null selects depends on the server query.
            ps.Add("compId", compId);
            // Checks the parameters against the query method before the query is built, so a bad
            // argument fails here and not on the server.
            this.ValidateMethod("GetAccountsQuery", ps);
            // The false flag means the query has no side effects, so it may be sent as an HTTP
            // GET, which matches WebGet on the contract. The true flag lets the caller add Where,
            // OrderBy, Skip and Take before loading.
            return base.CreateQuery<Account>("GetAccounts", ps, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="CountryCounty"/> entities using the 'GetAllCountryCounties' query.
        /// </summary>
        public EntityQuery<CountryCounty> GetAllCountryCountiesQuery()
        {
            this.ValidateMethod("GetAllCountryCountiesQuery", null);
            // No parameters are sent, so every county is loaded. The results land in the same
            // CountryCounties set that GetCountryCountyQuery fills, and entities are matched by
            // identity, so loading both does not add the same county twice.
            return base.CreateQuery<CountryCounty>("GetAllCountryCounties", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="CountryState"/> entities using the 'GetAllCountryStates' query.
        /// </summary>
        public EntityQuery<CountryState> GetAllCountryStatesQuery()
        {
            this.ValidateMethod("GetAllCountryStatesQuery", null);
            return base.CreateQuery<CountryState>("GetAllCountryStates", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ArpMiscCheque"/> entities using the 'GetArpMiscCheques' query.
        /// </summary>
        public EntityQuery<ArpMiscCheque> GetArpMiscChequesQuery(Nullable<int> compId)
        {
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("compId", compId);
            this.ValidateMethod("GetArpMiscChequesQuery", ps);
            // Loaded cheques go into the only editable set, and edits reach the service through
            // SubmitChanges on this context.
            return base.CreateQuery<ArpMiscCheque>("GetArpMiscCheques", ps, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ArpPayCheque"/> entities using the 'GetArpPayChecks' query.
        /// </summary>
        public EntityQuery<ArpPayCheque> GetArpPayChecksQuery(Nullable<int> compId)
        {
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("compId", compId);
            this.ValidateMethod("GetArpPayChecksQuery", ps);
            // The client method and the service operation are named GetArpPayChecks, while the
            // entity is ArpPayCheque. The name string must match the operation name on the
            // contract, not the entity.
            return base.CreateQuery<ArpPayCheque>("GetArpPayChecks", ps, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Country"/> entities using the 'GetCountries' query.
        /// </summary>
        public EntityQuery<Country> GetCountriesQuery()
        {
            this.ValidateMethod("GetCountriesQuery", null);
            return base.CreateQuery<Country>("GetCountries", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="CountryCounty"/> entities using the 'GetCountryCounty' query.
        /// </summary>
        public EntityQuery<CountryCounty> GetCountryCountyQuery(Nullable<int> countryId, Nullable<int> countryStateId)
        {
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("countryId", countryId);
            ps.Add("countryStateId", countryStateId);
            this.ValidateMethod("GetCountryCountyQuery", ps);
            // Both ids may be null, and each is sent as given. The results share the
            // CountryCounties set with GetAllCountryCountiesQuery.
            return base.CreateQuery<CountryCounty>("GetCountryCounty", ps, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="CountryState"/> entities using the 'GetCountryStates' query.
        /// </summary>
        public EntityQuery<CountryState> GetCountryStatesQuery(Nullable<int> countryId)
        {
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("countryId", countryId);
            this.ValidateMethod("GetCountryStatesQuery", ps);
            // Loads into the same CountryStates set as GetAllCountryStatesQuery, so earlier
            // results stay in the set unless the caller clears it.
            return base.CreateQuery<CountryState>("GetCountryStates", ps, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="FinAccount"/> entities using the 'GetFinAccounts' query.
        /// </summary>
        public EntityQuery<FinAccount> GetFinAccountsQuery(Nullable<int> compId)
        {
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("compId", compId);
            this.ValidateMethod("GetFinAccountsQuery", ps);
            return base.CreateQuery<FinAccount>("GetFinAccounts", ps, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PayModeCrComp"/> entities using the 'GetPayModeCrComps' query.
        /// </summary>
        public EntityQuery<PayModeCrComp> GetPayModeCrCompsQuery(Nullable<int> compId)
        {
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("compId", compId);
            this.ValidateMethod("GetPayModeCrCompsQuery", ps);
            return base.CreateQuery<PayModeCrComp>("GetPayModeCrComps", ps, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PayModeCrComp"/> entities using the 'GetPayModeCrCompsDefaultCheque' query.
        /// </summary>
        public EntityQuery<PayModeCrComp> GetPayModeCrCompsDefaultChequeQuery(Nullable<int> compId)
        {
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("compId", compId);
            this.ValidateMethod("GetPayModeCrCompsDefaultChequeQuery", ps);
            // Fills the same PayModeCrComps set as GetPayModeCrCompsQuery. After both have loaded,
            // the set holds the union, so a view of default cheque modes must filter them itself.
            return base.CreateQuery<PayModeCrComp>("GetPayModeCrCompsDefaultCheque", ps, false, true);
        }
        
        /// <summary>
        /// Creates the domain context entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // Each context builds its own container, so entities loaded through one context are
            // not shared with another.
            return new MiscellaneousCheckDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service contract interface definition.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMiscellaneousCheckDomainServiceContract
        {
            
            /// <summary>
            /// Begins an asynchronous invocation of the query method 'GetAccounts'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousCheckDomainService/GetAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousCheckDomainService/GetAccounts", ReplyAction="http://tempuri.org/MiscellaneousCheckDomainService/GetAccountsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAccounts(Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the query method 'GetAccounts'.
            /// </summary>
            QueryResult<Account> EndGetAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the query method 'GetAllCountryCounties'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousCheckDomainService/GetAllCountryCountiesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousCheckDomainService/GetAllCountryCounties", ReplyAction="http://tempuri.org/MiscellaneousCheckDomainService/GetAllCountryCountiesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllCountryCounties(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the query method 'GetAllCountryCounties'.
            /// </summary>
            QueryResult<CountryCounty> EndGetAllCountryCounties(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the query method 'GetAllCountryStates'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousCheckDomainService/GetAllCountryStatesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousCheckDomainService/GetAllCountryStates", ReplyAction="http://tempuri.org/MiscellaneousCheckDomainService/GetAllCountryStatesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllCountryStates(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the query method 'GetAllCountryStates'.
            /// </summary>
            QueryResult<CountryState> EndGetAllCountryStates(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the query method 'GetArpMiscCheques'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousCheckDomainService/GetArpMiscChequesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousCheckDomainService/GetArpMiscCheques", ReplyAction="http://tempuri.org/MiscellaneousCheckDomainService/GetArpMiscChequesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetArpMiscCheques(Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the query method 'GetArpMiscCheques'.
            /// </summary>
            QueryResult<ArpMiscCheque> EndGetArpMiscCheques(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the query method 'GetArpPayChecks'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousCheckDomainService/GetArpPayChecksDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousCheckDomainService/GetArpPayChecks", ReplyAction="http://tempuri.org/MiscellaneousCheckDomainService/GetArpPayChecksResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetArpPayChecks(Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the query method 'GetArpPayChecks'.
            /// </summary>
            QueryResult<ArpPayCheque> EndGetArpPayChecks(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the query method 'GetCountries'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousCheckDomainService/GetCountriesDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousCheckDomainService/GetCountries", ReplyAction="http://tempuri.org/MiscellaneousCheckDomainService/GetCountriesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountries(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the query method 'GetCountries'.
            /// </summary>
            QueryResult<Country> EndGetCountries(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the query method 'GetCountryCounty'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousCheckDomainService/GetCountryCountyDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousCheckDomainService/GetCountryCounty", ReplyAction="http://tempuri.org/MiscellaneousCheckDomainService/GetCountryCountyResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountryCounty(Nullable<int> countryId, Nullable<int> countryStateId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the query method 'GetCountryCounty'.
            /// </summary>
            QueryResult<CountryCounty> EndGetCountryCounty(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the query method 'GetCountryStates'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousCheckDomainService/GetCountryStatesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousCheckDomainService/GetCountryStates", ReplyAction="http://tempuri.org/MiscellaneousCheckDomainService/GetCountryStatesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountryStates(Nullable<int> countryId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the query method 'GetCountryStates'.
            /// </summary>
            QueryResult<CountryState> EndGetCountryStates(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the query method 'GetFinAccounts'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousCheckDomainService/GetFinAccountsDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousCheckDomainService/GetFinAccounts", ReplyAction="http://tempuri.org/MiscellaneousCheckDomainService/GetFinAccountsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccounts(Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the query method 'GetFinAccounts'.
            /// </summary>
            QueryResult<FinAccount> EndGetFinAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the query method 'GetPayModeCrComps'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousCheckDomainService/GetPayModeCrCompsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousCheckDomainService/GetPayModeCrComps", ReplyAction="http://tempuri.org/MiscellaneousCheckDomainService/GetPayModeCrCompsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPayModeCrComps(Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the query method 'GetPayModeCrComps'.
            /// </summary>
            QueryResult<PayModeCrComp> EndGetPayModeCrComps(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the query method 'GetPayModeCrCompsDefaultCheque'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousCheckDomainService/GetPayModeCrCompsDefault" +
                "ChequeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousCheckDomainService/GetPayModeCrCompsDefaultChequ" +
                "e", ReplyAction="http://tempuri.org/MiscellaneousCheckDomainService/GetPayModeCrCompsDefaultChequeResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPayModeCrCompsDefaultCheque(Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the query method 'GetPayModeCrCompsDefaultCheque'.
            /// </summary>
            QueryResult<PayModeCrComp> EndGetPayModeCrCompsDefaultCheque(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the operation 'SubmitChanges'.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousCheckDomainService/SubmitChangesDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousCheckDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MiscellaneousCheckDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the operation 'SubmitChanges'.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Defines the 'MiscellaneousCheckDomainContext' domain context's entity container.
        /// </summary>
        internal sealed class MiscellaneousCheckDomainContextEntityContainer : EntityContainer
        {
            
            public MiscellaneousCheckDomainContextEntityContainer()
            {
                // With EntitySetOperations.None, entities loaded into this set can be read and
                // bound but never submitted.
                this.CreateEntitySet<Account>(EntitySetOperations.None);
                // ArpMiscCheque is the only set that allows add, edit and remove. Every other set
                // is read-only, so adding to, changing or removing from any of them on the client
                // throws.
                this.CreateEntitySet<ArpMiscCheque>(EntitySetOperations.All);
                this.CreateEntitySet<ArpPayCheque>(EntitySetOperations.None);
                this.CreateEntitySet<Country>(EntitySetOperations.None);
                this.CreateEntitySet<CountryCounty>(EntitySetOperations.None);
                this.CreateEntitySet<CountryState>(EntitySetOperations.None);
                this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeCrComp>(EntitySetOperations.None);
            }
        }
    }
}
