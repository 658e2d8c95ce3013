namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    // The posting dimension text rows are the account chart's entity (AccountChart namespace), which this context loads too.
    using FinPostingDimensionText = WorkBook.Server.Services.FinanceAdministrator.AccountChart.FinPostingDimensionText;



    /// <summary>
    /// The 'AccountChartDomainContext' DomainContext.
    /// </summary>
    public sealed partial class AccountChartDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext
    {
        /// <summary>
        /// Optional partial hook. The compiler removes the call below when no other part of the
        /// class implements it. It runs only from the domainClient constructor, after the base
        /// class is built, and the other two constructors chain into that one.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// Initializes a new instance of the 'AccountChartDomainContext' class.
        /// </summary>
        public AccountChartDomainContext() : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<IAccountChartDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-FinanceAdministrator-AccountChartDomainService.svc", global::System.UriKind.Relative)))
        {
        }


        /// <summary>
        /// Initializes a new instance of the 'AccountChartDomainContext' class with the specified 'serviceUri'.
        /// </summary>
        public AccountChartDomainContext(global::System.Uri serviceUri) : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<IAccountChartDomainServiceContract>(serviceUri))
        {
        }


        /// <summary>
        /// Initializes a new instance of the 'AccountChartDomainContext' class with the specified 'domainClient'.
        /// </summary>
        public AccountChartDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
            // Runs last, so an implementation can rely on the domain client and entity container
            // already being in place.
            this.OnCreated();
        }


        /// <summary>
        /// Gets the set of <see cref="DimensionID"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<DimensionID> DimensionIDs
        {
            get
            {
                // GetEntitySet throws if the type was not registered in
                // AccountChartDomainContextEntityContainer. Every entity property needs a matching
                // CreateEntitySet call.
                return base.EntityContainer.GetEntitySet<DimensionID>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="FinanceAccountBalance"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<FinanceAccountBalance> FinanceAccountBalances
        {
            get
            {
                // Filled only by FinAccountBalanceRSQuery, and read-only on the client.
                return base.EntityContainer.GetEntitySet<FinanceAccountBalance>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="AccountTranslation"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<AccountTranslation> AccountTranslations
        {
            get
            {
                // The one set registered for edit-only. Loaded AccountTranslation entities can be
                // changed and submitted, but not added or removed.
                return base.EntityContainer.GetEntitySet<AccountTranslation>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="ActVat"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<ActVat> ActVats
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ActVat>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="FinanceAccount"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<FinanceAccount> FinanceAccounts
        {
            get
            {
                // Four different queries load into this same set. Its contents are the union of
                // whatever has been loaded, not the result of the last query.
                return base.EntityContainer.GetEntitySet<FinanceAccount>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="GetDimensionNameListResultEx"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<GetDimensionNameListResultEx> GetDimensionNameListResultExes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetDimensionNameListResultEx>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="DimensionHeadlineShow"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<DimensionHeadlineShow> DimensionHeadlineShows
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DimensionHeadlineShow>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="EmpListBasic"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<EmpListBasic> EmpListBasics
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EmpListBasic>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="FinAccountDim"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<FinAccountDim> FinAccountDims
        {
            get
            {
                // Filled by GetFinAccountDimListByAccIdQuery. Entities from this set are also
                // passed as arguments to UpdateFinAccDimNum.
                return base.EntityContainer.GetEntitySet<FinAccountDim>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="FinPostingDimensionText"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<FinPostingDimensionText> FinPostingDimensionTexts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<FinPostingDimensionText>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="AccountType"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<AccountType> AccountTypes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<AccountType>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="FinDimSetup"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<FinDimSetup> FinDimSetups
        {
            get
            {
                return base.EntityContainer.GetEntitySet<FinDimSetup>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="LineStyle"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<LineStyle> LineStyles
        {
            get
            {
                return base.EntityContainer.GetEntitySet<LineStyle>();
            }
        }


        /// <summary>
        /// Gets the set of <see cref="Rec"/> entities that have been loaded into this domain context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<Rec> Recs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Rec>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> containing operations underlying this domain context.
        /// </summary>
        /// <returns>An instance of an <see cref="EntityContainer"/>.</returns>
        protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            // Called by the base DomainContext to build the container. Its registrations decide
            // which entity sets exist and which client-side changes each allows.
            return new AccountChartDomainContextEntityContainer();
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimensionID}"/> to query <see cref="DimensionID"/> entities using
        /// the 'DimensionNameListGet' query method.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId'.</param>
        /// <returns>A new <see cref="EntityQuery{DimensionID}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<DimensionID> DimensionNameListGetQuery(int compId)
        {
            // The parameter names used as keys must match the server method's parameter names
            // exactly, including case. Dictionary.Add throws if a key is added twice.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("compId", compId);
            // ValidateMethod checks the values against the validation attributes of the client
            // method with this name. A failure throws here, before any request is made.
            this.ValidateMethod("DimensionNameListGetQuery", valuePairs);
            // The arguments are false for hasSideEffects, matching the WebGet attribute on the
            // contract so the query may go out as a GET, and true for isComposable, so LINQ
            // operators can be added before loading.
            return base.CreateQuery<DimensionID>("DimensionNameListGet", valuePairs, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinanceAccountBalance}"/> to query <see cref="FinanceAccountBalance"/> entities using
        /// the 'FinAccountBalanceRS' query method.
        /// </summary>
        /// <param name="compid">The value to use for the 'compid'.</param>
        /// <param name="fromDate">The value to use for the 'fromDate'.</param>
        /// <param name="toDate">The value to use for the 'toDate'.</param>
        /// <param name="hideNullAccounts">The value to use for the 'hideNullAccounts'.</param>
        /// <param name="displayBalance">The value to use for the 'displayBalance'.</param>
        /// <returns>A new <see cref="EntityQuery{FinanceAccountBalance}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinanceAccountBalance> FinAccountBalanceRSQuery(global::System.Nullable<int> compid, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<bool> hideNullAccounts, global::System.Nullable<bool> displayBalance)
        {
            // The key here is "compid" in lower case, unlike the "compId" of the other methods. It
            // must keep matching the server parameter name, or the value does not bind.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            // All five arguments are nullable. A null value is still added under its key and sent
            // as null, not left out.
            valuePairs.Add("compid", compid);
            valuePairs.Add("fromDate", fromDate);
            valuePairs.Add("toDate", toDate);
            valuePairs.Add("hideNullAccounts", hideNullAccounts);
            valuePairs.Add("displayBalance", displayBalance);
            this.ValidateMethod("FinAccountBalanceRSQuery", valuePairs);
            // The server method name is "FinAccountBalanceRS", while the validation name carries
            // the Query suffix. The two strings are matched separately, so neither can be renamed
            // alone.
            return base.CreateQuery<FinanceAccountBalance>("FinAccountBalanceRS", valuePairs, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AccountTranslation}"/> to query <see cref="AccountTranslation"/> entities using
        /// the 'GetAccountTranslation' query method.
        /// </summary>
        /// <param name="accId">The value to use for the 'accId'.</param>
        /// <returns>A new <see cref="EntityQuery{AccountTranslation}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<AccountTranslation> GetAccountTranslationQuery(int accId)
        {
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("accId", accId);
            this.ValidateMethod("GetAccountTranslationQuery", valuePairs);
            return base.CreateQuery<AccountTranslation>("GetAccountTranslation", valuePairs, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActVat}"/> to query <see cref="ActVat"/> entities using
        /// the 'GetActVatByCompany' query method.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId'.</param>
        /// <returns>A new <see cref="EntityQuery{ActVat}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<ActVat> GetActVatByCompanyQuery(int compId)
        {
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("compId", compId);
            this.ValidateMethod("GetActVatByCompanyQuery", valuePairs);
            return base.CreateQuery<ActVat>("GetActVatByCompany", valuePairs, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinanceAccount}"/> to query <see cref="FinanceAccount"/> entities using
        /// the 'GetDataSouceForSumFromCmb' query method.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId'.</param>
        /// <returns>A new <see cref="EntityQuery{FinanceAccount}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinanceAccount> GetDataSouceForSumFromCmbQuery(int compId)
        {
            // The server method name spelling "GetDataSouceForSumFromCmb" is part of the wire
            // contract and must stay identical to the server.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("compId", compId);
            this.ValidateMethod("GetDataSouceForSumFromCmbQuery", valuePairs);
            return base.CreateQuery<FinanceAccount>("GetDataSouceForSumFromCmb", valuePairs, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetDimensionNameListResultEx}"/> to query <see cref="GetDimensionNameListResultEx"/> entities using
        /// the 'GetDimensionNameList' query method.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{GetDimensionNameListResultEx}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetDimensionNameListResultEx> GetDimensionNameListQuery()
        {
            // Passing null instead of an empty dictionary is how a parameterless query is
            // described to both ValidateMethod and CreateQuery.
            this.ValidateMethod("GetDimensionNameListQuery", null);
            return base.CreateQuery<GetDimensionNameListResultEx>("GetDimensionNameList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimensionHeadlineShow}"/> to query <see cref="DimensionHeadlineShow"/> entities using
        /// the 'GetDimenttionHeadlineShow' query method.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{DimensionHeadlineShow}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<DimensionHeadlineShow> GetDimenttionHeadlineShowQuery()
        {
            // The spelling "GetDimenttionHeadlineShow" is bound to the server operation name and
            // the contract Action URIs. It cannot be corrected on one side only.
            this.ValidateMethod("GetDimenttionHeadlineShowQuery", null);
            return base.CreateQuery<DimensionHeadlineShow>("GetDimenttionHeadlineShow", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{EmpListBasic}"/> to query <see cref="EmpListBasic"/> entities using
        /// the 'GetEmployeeListBasic' query method.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{EmpListBasic}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<EmpListBasic> GetEmployeeListBasicQuery()
        {
            this.ValidateMethod("GetEmployeeListBasicQuery", null);
            return base.CreateQuery<EmpListBasic>("GetEmployeeListBasic", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinAccountDim}"/> to query <see cref="FinAccountDim"/> entities using
        /// the 'GetFinAccountDimListByAccId' query method.
        /// </summary>
        /// <param name="accountId">The value to use for the 'accountId'.</param>
        /// <param name="userId">The value to use for the 'userId'.</param>
        /// <returns>A new <see cref="EntityQuery{FinAccountDim}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinAccountDim> GetFinAccountDimListByAccIdQuery(int accountId, int userId)
        {
            // The key order follows the server signature, but binding is by name, so only the key
            // strings matter.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("accountId", accountId);
            valuePairs.Add("userId", userId);
            this.ValidateMethod("GetFinAccountDimListByAccIdQuery", valuePairs);
            return base.CreateQuery<FinAccountDim>("GetFinAccountDimListByAccId", valuePairs, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinanceAccount}"/> to query <see cref="FinanceAccount"/> entities using
        /// the 'GetFinanceAccountByComIdAndAccountId' query method.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId'.</param>
        /// <param name="accountId">The value to use for the 'accountId'.</param>
        /// <returns>A new <see cref="EntityQuery{FinanceAccount}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinanceAccount> GetFinanceAccountByComIdAndAccountIdQuery(int compId, int accountId)
        {
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("compId", compId);
            valuePairs.Add("accountId", accountId);
            this.ValidateMethod("GetFinanceAccountByComIdAndAccountIdQuery", valuePairs);
            return base.CreateQuery<FinanceAccount>("GetFinanceAccountByComIdAndAccountId", valuePairs, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinanceAccount}"/> to query <see cref="FinanceAccount"/> entities using
        /// the 'GetFinanceAccountByCompany' query method.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId'.</param>
        /// <param name="keyword">The value to use for the 'keyword'.</param>
        /// <returns>A new <see cref="EntityQuery{FinanceAccount}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinanceAccount> GetFinanceAccountByCompanyQuery(int compId, string keyword)
        {
            // The keyword is a string and may be null. It is passed through unchanged, and how
            // null or empty is handled rests with the server.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("compId", compId);
            valuePairs.Add("keyword", keyword);
            this.ValidateMethod("GetFinanceAccountByCompanyQuery", valuePairs);
            return base.CreateQuery<FinanceAccount>("GetFinanceAccountByCompany", valuePairs, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinanceAccount}"/> to query <see cref="FinanceAccount"/> entities using
        /// the 'GetFinanceAccounts' query method.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{FinanceAccount}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinanceAccount> GetFinanceAccountsQuery()
        {
            this.ValidateMethod("GetFinanceAccountsQuery", null);
            return base.CreateQuery<FinanceAccount>("GetFinanceAccounts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinPostingDimensionText}"/> to query <see cref="FinPostingDimensionText"/> entities using
        /// the 'GetFinPostingDimensionText' query method.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId'.</param>
        /// <param name="accId">The value to use for the 'accId'.</param>
        /// <param name="dateStart">The value to use for the 'dateStart'.</param>
        /// <param name="dateEnd">The value to use for the 'dateEnd'.</param>
        /// <returns>A new <see cref="EntityQuery{FinPostingDimensionText}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinPostingDimensionText> GetFinPostingDimensionTextQuery(int compId, int accId, global::System.DateTime dateStart, global::System.DateTime dateEnd)
        {
            // dateStart and dateEnd are non-nullable here, unlike the nullable dates of
            // FinAccountBalanceRSQuery. Callers must always supply both.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("compId", compId);
            valuePairs.Add("accId", accId);
            valuePairs.Add("dateStart", dateStart);
            valuePairs.Add("dateEnd", dateEnd);
            this.ValidateMethod("GetFinPostingDimensionTextQuery", valuePairs);
            return base.CreateQuery<FinPostingDimensionText>("GetFinPostingDimensionText", valuePairs, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{AccountType}"/> to query <see cref="AccountType"/> entities using
        /// the 'GetSourceForAccTypeCmb' query method.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{AccountType}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<AccountType> GetSourceForAccTypeCmbQuery()
        {
            this.ValidateMethod("GetSourceForAccTypeCmbQuery", null);
            return base.CreateQuery<AccountType>("GetSourceForAccTypeCmb", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{FinDimSetup}"/> to query <see cref="FinDimSetup"/> entities using
        /// the 'GetSourceForDimensionCmb' query method.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId'.</param>
        /// <returns>A new <see cref="EntityQuery{FinDimSetup}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinDimSetup> GetSourceForDimensionCmbQuery(int compId)
        {
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("compId", compId);
            this.ValidateMethod("GetSourceForDimensionCmbQuery", valuePairs);
            return base.CreateQuery<FinDimSetup>("GetSourceForDimensionCmb", valuePairs, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{LineStyle}"/> to query <see cref="LineStyle"/> entities using
        /// the 'GetSourceForLineStyleCmb' query method.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{LineStyle}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<LineStyle> GetSourceForLineStyleCmbQuery()
        {
            this.ValidateMethod("GetSourceForLineStyleCmbQuery", null);
            return base.CreateQuery<LineStyle>("GetSourceForLineStyleCmb", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Rec}"/> to query <see cref="Rec"/> entities using
        /// the 'GetSourceForUseCmb' query method.
        /// </summary>
        /// <param name="userId">The value to use for the 'userId'.</param>
        /// <returns>A new <see cref="EntityQuery{Rec}"/> that may be executed.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Rec> GetSourceForUseCmbQuery(int userId)
        {
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("userId", userId);
            this.ValidateMethod("GetSourceForUseCmbQuery", valuePairs);
            return base.CreateQuery<Rec>("GetSourceForUseCmb", valuePairs, false, true);
        }
        
        /// <summary>
        /// Invokes the 'CheckDeleteFinanceAccount' operation.
        /// </summary>
        /// <param name="accountId">The value to use for the 'accountId'.</param>
        /// <param name="callback">The method to call when 'CheckDeleteFinanceAccount' completes.</param>
        /// <param name="userState">An optional user-defined state object passed to the method specified by the 'callback' parameter.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> CheckDeleteFinanceAccount(int accountId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            // This callback overload uses the generic base InvokeOperation. The callback receives
            // InvokeOperation<int>, whose Value is valid only once it completes without an error.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("accountId", accountId);
            this.ValidateMethod("CheckDeleteFinanceAccount", valuePairs);
            // The hasSideEffects argument is true, so the call is sent as a POST even though its
            // name reads like a check. The int result's meaning is defined by the server.
            return base.InvokeOperation<int>("CheckDeleteFinanceAccount", typeof(int), valuePairs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CheckDeleteFinanceAccount' operation.
        /// </summary>
        /// <param name="accountId">The value to use for the 'accountId'.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> CheckDeleteFinanceAccount(int accountId)
        {
            // This overload has no callback. The caller must observe the Completed event or poll
            // the returned operation instead.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("accountId", accountId);
            this.ValidateMethod("CheckDeleteFinanceAccount", valuePairs);
            // The non-generic base InvokeOperation returns the untyped operation type, so the cast
            // is needed. It holds because typeof(int) was passed as the return type.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("CheckDeleteFinanceAccount", typeof(int), valuePairs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'CreateFinanceAccount' operation.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId'.</param>
        /// <param name="newNo">The value to use for the 'newNo'.</param>
        /// <param name="accDesc">The value to use for the 'accDesc'.</param>
        /// <param name="accType">The value to use for the 'accType'.</param>
        /// <param name="accSumFrom">The value to use for the 'accSumFrom'.</param>
        /// <param name="lineNum">The value to use for the 'lineNum'.</param>
        /// <param name="allComp">The value to use for the 'allComp'.</param>
        /// <param name="callback">The method to call when 'CreateFinanceAccount' completes.</param>
        /// <param name="userState">An optional user-defined state object passed to the method specified by the 'callback' parameter.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> CreateFinanceAccount(global::System.Nullable<int> compId, string newNo, string accDesc, global::System.Nullable<int> accType, global::System.Nullable<int> accSumFrom, global::System.Nullable<int> lineNum, global::System.Nullable<bool> allComp, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            // compId, accType, accSumFrom, lineNum and allComp are nullable and are sent as null
            // when unset. newNo and accDesc are strings and may be null too.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("compId", compId);
            valuePairs.Add("newNo", newNo);
            valuePairs.Add("accDesc", accDesc);
            valuePairs.Add("accType", accType);
            valuePairs.Add("accSumFrom", accSumFrom);
            valuePairs.Add("lineNum", lineNum);
            valuePairs.Add("allComp", allComp);
            this.ValidateMethod("CreateFinanceAccount", valuePairs);
            // The int returned by CreateFinanceAccount comes from the server. The new account is
            // not added to the FinanceAccounts set, so a query must be reloaded to show it.
            return base.InvokeOperation<int>("CreateFinanceAccount", typeof(int), valuePairs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CreateFinanceAccount' operation.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId'.</param>
        /// <param name="newNo">The value to use for the 'newNo'.</param>
        /// <param name="accDesc">The value to use for the 'accDesc'.</param>
        /// <param name="accType">The value to use for the 'accType'.</param>
        /// <param name="accSumFrom">The value to use for the 'accSumFrom'.</param>
        /// <param name="lineNum">The value to use for the 'lineNum'.</param>
        /// <param name="allComp">The value to use for the 'allComp'.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> CreateFinanceAccount(global::System.Nullable<int> compId, string newNo, string accDesc, global::System.Nullable<int> accType, global::System.Nullable<int> accSumFrom, global::System.Nullable<int> lineNum, global::System.Nullable<bool> allComp)
        {
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("compId", compId);
            valuePairs.Add("newNo", newNo);
            valuePairs.Add("accDesc", accDesc);
            valuePairs.Add("accType", accType);
            valuePairs.Add("accSumFrom", accSumFrom);
            valuePairs.Add("lineNum", lineNum);
            valuePairs.Add("allComp", allComp);
            this.ValidateMethod("CreateFinanceAccount", valuePairs);
            // Same request as the callback overload above. Only the way completion is observed
            // differs.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("CreateFinanceAccount", typeof(int), valuePairs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'FinanceAccountChangeNo' operation.
        /// </summary>
        /// <param name="accId">The value to use for the 'accId'.</param>
        /// <param name="accNo">The value to use for the 'accNo'.</param>
        /// <param name="callback">The method to call when 'FinanceAccountChangeNo' completes.</param>
        /// <param name="userState">An optional user-defined state object passed to the method specified by the 'callback' parameter.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation FinanceAccountChangeNo(int accId, string accNo, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            // accNo is a string, so account numbers keep their form, such as leading zeros, for
            // the server to interpret.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("accId", accId);
            valuePairs.Add("accNo", accNo);
            this.ValidateMethod("FinanceAccountChangeNo", valuePairs);
            // typeof(void) marks an operation with no result. The returned InvokeOperation carries
            // only completion and error state.
            return base.InvokeOperation("FinanceAccountChangeNo", typeof(void), valuePairs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'FinanceAccountChangeNo' operation.
        /// </summary>
        /// <param name="accId">The value to use for the 'accId'.</param>
        /// <param name="accNo">The value to use for the 'accNo'.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation FinanceAccountChangeNo(int accId, string accNo)
        {
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("accId", accId);
            valuePairs.Add("accNo", accNo);
            this.ValidateMethod("FinanceAccountChangeNo", valuePairs);
            // The cast to the non-generic InvokeOperation matches the typeof(void) return type.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation)(this.InvokeOperation("FinanceAccountChangeNo", typeof(void), valuePairs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'FinanceAccountDelete' operation.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId'.</param>
        /// <param name="accId">The value to use for the 'accId'.</param>
        /// <param name="callback">The method to call when 'FinanceAccountDelete' completes.</param>
        /// <param name="userState">An optional user-defined state object passed to the method specified by the 'callback' parameter.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation FinanceAccountDelete(global::System.Nullable<int> compId, global::System.Nullable<int> accId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            // Both compId and accId are nullable here, unlike CheckDeleteFinanceAccount, which
            // takes a non-nullable accountId.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("compId", compId);
            valuePairs.Add("accId", accId);
            this.ValidateMethod("FinanceAccountDelete", valuePairs);
            // This call deletes on the server directly. Loaded FinanceAccount entities are not
            // removed from the client set, so callers must reload or detach them.
            return base.InvokeOperation("FinanceAccountDelete", typeof(void), valuePairs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'FinanceAccountDelete' operation.
        /// </summary>
        /// <param name="compId">The value to use for the 'compId'.</param>
        /// <param name="accId">The value to use for the 'accId'.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation FinanceAccountDelete(global::System.Nullable<int> compId, global::System.Nullable<int> accId)
        {
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("compId", compId);
            valuePairs.Add("accId", accId);
            this.ValidateMethod("FinanceAccountDelete", valuePairs);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation)(this.InvokeOperation("FinanceAccountDelete", typeof(void), valuePairs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to use for the 'nameOrNumber'.</param>
        /// <param name="callback">The method to call when 'GetBasicSetting' completes.</param>
        /// <param name="userState">An optional user-defined state object passed to the method specified by the 'callback' parameter.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // nameOrNumber is passed as a string, whether it holds a name or a number.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", valuePairs);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), valuePairs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to use for the 'nameOrNumber'.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", valuePairs);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), valuePairs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSettingAcceptNullValue' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to use for the 'nameOrNumber'.</param>
        /// <param name="callback">The method to call when 'GetBasicSettingAcceptNullValue' completes.</param>
        /// <param name="userState">An optional user-defined state object passed to the method specified by the 'callback' parameter.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // This is a separate server operation from GetBasicSetting and is called with the same
            // parameter shape. Which one to use depends on how the server treats a missing value.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", valuePairs);
            return base.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), valuePairs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSettingAcceptNullValue' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value to use for the 'nameOrNumber'.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber)
        {
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", valuePairs);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), valuePairs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value to use for the 'messageID'.</param>
        /// <param name="callback">The method to call when 'GetMessageByID' completes.</param>
        /// <param name="userState">An optional user-defined state object passed to the method specified by the 'callback' parameter.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // This returns the message text as a string, resolved by the server without a language
            // argument.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", valuePairs);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), valuePairs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value to use for the 'messageID'.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", valuePairs);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), valuePairs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value to use for the 'messageID'.</param>
        /// <param name="lcid">The value to use for the 'lcid'.</param>
        /// <param name="callback">The method to call when 'GetMessageByIDWithLcid' completes.</param>
        /// <param name="userState">An optional user-defined state object passed to the method specified by the 'callback' parameter.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // The lcid is passed through as an int. It is not checked on the client.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("messageID", messageID);
            valuePairs.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", valuePairs);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), valuePairs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value to use for the 'messageID'.</param>
        /// <param name="lcid">The value to use for the 'lcid'.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("messageID", messageID);
            valuePairs.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", valuePairs);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), valuePairs, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'UpdateFinAccDimNum' operation.
        /// </summary>
        /// <param name="oldDimNum">The value to use for the 'oldDimNum'.</param>
        /// <param name="newDimNum">The value to use for the 'newDimNum'.</param>
        /// <param name="callback">The method to call when 'UpdateFinAccDimNum' completes.</param>
        /// <param name="userState">An optional user-defined state object passed to the method specified by the 'callback' parameter.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> UpdateFinAccDimNum(FinAccountDim oldDimNum, FinAccountDim newDimNum, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            // Whole FinAccountDim entities are sent as parameters. Their current client values are
            // serialized, whether or not the changes were submitted.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("oldDimNum", oldDimNum);
            valuePairs.Add("newDimNum", newDimNum);
            this.ValidateMethod("UpdateFinAccDimNum", valuePairs);
            // This call goes through InvokeOperation, not SubmitChanges, so FinAccountDim entities
            // changed on the client stay marked as modified until they are submitted or rejected.
            return base.InvokeOperation<int>("UpdateFinAccDimNum", typeof(int), valuePairs, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'UpdateFinAccDimNum' operation.
        /// </summary>
        /// <param name="oldDimNum">The value to use for the 'oldDimNum'.</param>
        /// <param name="newDimNum">The value to use for the 'newDimNum'.</param>
        /// <returns>An operation instance.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> UpdateFinAccDimNum(FinAccountDim oldDimNum, FinAccountDim newDimNum)
        {
            // Same request as the callback overload, without a callback.
            Dictionary<string, object> valuePairs = new Dictionary<string, object>();
            valuePairs.Add("oldDimNum", oldDimNum);
            valuePairs.Add("newDimNum", newDimNum);
            this.ValidateMethod("UpdateFinAccDimNum", valuePairs);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("UpdateFinAccDimNum", typeof(int), valuePairs, true, null, null)));
        }
        
        /// <summary>
        /// Contains the service operations for the 'AccountChartDomainService'.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface IAccountChartDomainServiceContract
        {
            /// <summary>
            /// Begins asynchronous execution of the 'CheckDeleteFinanceAccount' operation.
            /// </summary>
            /// <param name="accountId">The 'accountId' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/CheckDeleteFinanceAccount", ReplyAction="http://tempuri.org/AccountChartDomainService/CheckDeleteFinanceAccountResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/CheckDeleteFinanceAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginCheckDeleteFinanceAccount(int accountId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'CheckDeleteFinanceAccount' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The 'CheckDeleteFinanceAccount' result.</returns>
            int EndCheckDeleteFinanceAccount(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'CreateFinanceAccount' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="newNo">The 'newNo' value.</param>
            /// <param name="accDesc">The 'accDesc' value.</param>
            /// <param name="accType">The 'accType' value.</param>
            /// <param name="accSumFrom">The 'accSumFrom' value.</param>
            /// <param name="lineNum">The 'lineNum' value.</param>
            /// <param name="allComp">The 'allComp' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/CreateFinanceAccount", ReplyAction="http://tempuri.org/AccountChartDomainService/CreateFinanceAccountResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/CreateFinanceAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginCreateFinanceAccount(global::System.Nullable<int> compId, string newNo, string accDesc, global::System.Nullable<int> accType, global::System.Nullable<int> accSumFrom, global::System.Nullable<int> lineNum, global::System.Nullable<bool> allComp, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'CreateFinanceAccount' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The 'CreateFinanceAccount' result.</returns>
            int EndCreateFinanceAccount(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'DimensionNameListGet' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/DimensionNameListGet", ReplyAction="http://tempuri.org/AccountChartDomainService/DimensionNameListGetResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/DimensionNameListGetDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginDimensionNameListGet(int compId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'DimensionNameListGet' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'DimensionNameListGet' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<DimensionID> EndDimensionNameListGet(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'FinAccountBalanceRS' operation.
            /// </summary>
            /// <param name="compid">The 'compid' value.</param>
            /// <param name="fromDate">The 'fromDate' value.</param>
            /// <param name="toDate">The 'toDate' value.</param>
            /// <param name="hideNullAccounts">The 'hideNullAccounts' value.</param>
            /// <param name="displayBalance">The 'displayBalance' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/FinAccountBalanceRS", ReplyAction="http://tempuri.org/AccountChartDomainService/FinAccountBalanceRSResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/FinAccountBalanceRSDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginFinAccountBalanceRS(global::System.Nullable<int> compid, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<bool> hideNullAccounts, global::System.Nullable<bool> displayBalance, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'FinAccountBalanceRS' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'FinAccountBalanceRS' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<FinanceAccountBalance> EndFinAccountBalanceRS(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'FinanceAccountChangeNo' operation.
            /// </summary>
            /// <param name="accId">The 'accId' value.</param>
            /// <param name="accNo">The 'accNo' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/FinanceAccountChangeNo", ReplyAction="http://tempuri.org/AccountChartDomainService/FinanceAccountChangeNoResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/FinanceAccountChangeNoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginFinanceAccountChangeNo(int accId, string accNo, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'FinanceAccountChangeNo' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            void EndFinanceAccountChangeNo(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'FinanceAccountDelete' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="accId">The 'accId' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/FinanceAccountDelete", ReplyAction="http://tempuri.org/AccountChartDomainService/FinanceAccountDeleteResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/FinanceAccountDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginFinanceAccountDelete(global::System.Nullable<int> compId, global::System.Nullable<int> accId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'FinanceAccountDelete' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            void EndFinanceAccountDelete(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetAccountTranslation' operation.
            /// </summary>
            /// <param name="accId">The 'accId' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetAccountTranslation", ReplyAction="http://tempuri.org/AccountChartDomainService/GetAccountTranslationResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetAccountTranslationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetAccountTranslation(int accId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetAccountTranslation' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetAccountTranslation' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<AccountTranslation> EndGetAccountTranslation(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetActVatByCompany' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetActVatByCompany", ReplyAction="http://tempuri.org/AccountChartDomainService/GetActVatByCompanyResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetActVatByCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetActVatByCompany(int compId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetActVatByCompany' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetActVatByCompany' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<ActVat> EndGetActVatByCompany(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/AccountChartDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The 'GetBasicSetting' result.</returns>
            string EndGetBasicSetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetBasicSettingAcceptNullValue' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/AccountChartDomainService/GetBasicSettingAcceptNullValueResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetBasicSettingAcceptNullValueDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetBasicSettingAcceptNullValue' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The 'GetBasicSettingAcceptNullValue' result.</returns>
            string EndGetBasicSettingAcceptNullValue(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetDataSouceForSumFromCmb' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetDataSouceForSumFromCmb", ReplyAction="http://tempuri.org/AccountChartDomainService/GetDataSouceForSumFromCmbResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetDataSouceForSumFromCmbDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetDataSouceForSumFromCmb(int compId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetDataSouceForSumFromCmb' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetDataSouceForSumFromCmb' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<FinanceAccount> EndGetDataSouceForSumFromCmb(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetDimensionNameList' operation.
            /// </summary>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetDimensionNameList", ReplyAction="http://tempuri.org/AccountChartDomainService/GetDimensionNameListResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetDimensionNameListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetDimensionNameList(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetDimensionNameList' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetDimensionNameList' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<GetDimensionNameListResultEx> EndGetDimensionNameList(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetDimenttionHeadlineShow' operation.
            /// </summary>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetDimenttionHeadlineShow", ReplyAction="http://tempuri.org/AccountChartDomainService/GetDimenttionHeadlineShowResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetDimenttionHeadlineShowDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetDimenttionHeadlineShow(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetDimenttionHeadlineShow' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetDimenttionHeadlineShow' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<DimensionHeadlineShow> EndGetDimenttionHeadlineShow(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetEmployeeListBasic' operation.
            /// </summary>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetEmployeeListBasic", ReplyAction="http://tempuri.org/AccountChartDomainService/GetEmployeeListBasicResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetEmployeeListBasicDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetEmployeeListBasic(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetEmployeeListBasic' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetEmployeeListBasic' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<EmpListBasic> EndGetEmployeeListBasic(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetFinAccountDimListByAccId' operation.
            /// </summary>
            /// <param name="accountId">The 'accountId' value.</param>
            /// <param name="userId">The 'userId' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinAccountDimListByAccId", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinAccountDimListByAccIdResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinAccountDimListByAccIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetFinAccountDimListByAccId(int accountId, int userId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetFinAccountDimListByAccId' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetFinAccountDimListByAccId' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<FinAccountDim> EndGetFinAccountDimListByAccId(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetFinanceAccountByComIdAndAccountId' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="accountId">The 'accountId' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinanceAccountByComIdAndAccountId", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinanceAccountByComIdAndAccountIdResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinanceAccountByComIdAndAccountIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetFinanceAccountByComIdAndAccountId(int compId, int accountId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetFinanceAccountByComIdAndAccountId' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetFinanceAccountByComIdAndAccountId' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<FinanceAccount> EndGetFinanceAccountByComIdAndAccountId(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetFinanceAccountByCompany' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="keyword">The 'keyword' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinanceAccountByCompany", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinanceAccountByCompanyResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinanceAccountByCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetFinanceAccountByCompany(int compId, string keyword, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetFinanceAccountByCompany' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetFinanceAccountByCompany' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<FinanceAccount> EndGetFinanceAccountByCompany(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetFinanceAccounts' operation.
            /// </summary>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinanceAccounts", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinanceAccountsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinanceAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetFinanceAccounts(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetFinanceAccounts' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetFinanceAccounts' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<FinanceAccount> EndGetFinanceAccounts(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetFinPostingDimensionText' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="accId">The 'accId' value.</param>
            /// <param name="dateStart">The 'dateStart' value.</param>
            /// <param name="dateEnd">The 'dateEnd' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinPostingDimensionText", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinPostingDimensionTextResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinPostingDimensionTextDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetFinPostingDimensionText(int compId, int accId, global::System.DateTime dateStart, global::System.DateTime dateEnd, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetFinPostingDimensionText' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetFinPostingDimensionText' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<FinPostingDimensionText> EndGetFinPostingDimensionText(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetMessageByID", ReplyAction="http://tempuri.org/AccountChartDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The 'GetMessageByID' result.</returns>
            string EndGetMessageByID(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value.</param>
            /// <param name="lcid">The 'lcid' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/AccountChartDomainService/GetMessageByIDWithLcidResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The 'GetMessageByIDWithLcid' result.</returns>
            string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetSourceForAccTypeCmb' operation.
            /// </summary>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetSourceForAccTypeCmb", ReplyAction="http://tempuri.org/AccountChartDomainService/GetSourceForAccTypeCmbResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetSourceForAccTypeCmbDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetSourceForAccTypeCmb(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetSourceForAccTypeCmb' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetSourceForAccTypeCmb' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<AccountType> EndGetSourceForAccTypeCmb(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetSourceForDimensionCmb' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetSourceForDimensionCmb", ReplyAction="http://tempuri.org/AccountChartDomainService/GetSourceForDimensionCmbResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetSourceForDimensionCmbDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetSourceForDimensionCmb(int compId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetSourceForDimensionCmb' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetSourceForDimensionCmb' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<FinDimSetup> EndGetSourceForDimensionCmb(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetSourceForLineStyleCmb' operation.
            /// </summary>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetSourceForLineStyleCmb", ReplyAction="http://tempuri.org/AccountChartDomainService/GetSourceForLineStyleCmbResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetSourceForLineStyleCmbDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetSourceForLineStyleCmb(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetSourceForLineStyleCmb' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetSourceForLineStyleCmb' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<LineStyle> EndGetSourceForLineStyleCmb(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'GetSourceForUseCmb' operation.
            /// </summary>
            /// <param name="userId">The 'userId' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetSourceForUseCmb", ReplyAction="http://tempuri.org/AccountChartDomainService/GetSourceForUseCmbResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetSourceForUseCmbDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetSourceForUseCmb(int userId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'GetSourceForUseCmb' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The <see cref="QueryResult{T}"/> containing the results of the 'GetSourceForUseCmb' operation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<Rec> EndGetSourceForUseCmb(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'UpdateFinAccDimNum' operation.
            /// </summary>
            /// <param name="oldDimNum">The 'oldDimNum' value.</param>
            /// <param name="newDimNum">The 'newDimNum' value.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/UpdateFinAccDimNum", ReplyAction="http://tempuri.org/AccountChartDomainService/UpdateFinAccDimNumResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/UpdateFinAccDimNumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginUpdateFinAccDimNum(FinAccountDim oldDimNum, FinAccountDim newDimNum, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'UpdateFinAccDimNum' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>The 'UpdateFinAccDimNum' result.</returns>
            int EndUpdateFinAccDimNum(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous execution of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">Collection of change set entries representing the operations to be performed.</param>
            /// <param name="callback">The callback delegate to invoke to end asynchronous execution.</param>
            /// <param name="asyncState">A user-defined state object.</param>
            /// <returns>An instance of an object that implements the <see cref="IAsyncResult"/> interface.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/SubmitChanges", ReplyAction="http://tempuri.org/AccountChartDomainService/SubmitChangesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginSubmitChanges(global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous execution of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous operation.</param>
            /// <returns>Collection of change set entries representing the result of the operation.</returns>
            global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(global::System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implements the client data context type containing operations exposed by the DomainService.
        /// </summary>
        internal sealed class AccountChartDomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="AccountChartDomainContextEntityContainer"/> class.
            /// </summary>
            public AccountChartDomainContextEntityContainer()
            {
                // Each entity type the context exposes must be registered here, because
                // GetEntitySet in the properties above looks the type up in this container.
                // EntitySetOperations.Edit lets only modified AccountTranslation entities go to
                // SubmitChanges; adding or removing them on the client is refused.
                this.CreateEntitySet<AccountTranslation>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // Sets created with EntitySetOperations.None are read-only on the client. They
                // only hold query results, and any Add or Remove on them throws before anything is
                // sent.
                this.CreateEntitySet<AccountType>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ActVat>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<DimensionHeadlineShow>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<DimensionID>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<EmpListBasic>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // FinAccountDim and FinanceAccount are the only sets opened for add, edit and
                // remove. Their changes are what BeginSubmitChanges carries to the server.
                this.CreateEntitySet<FinAccountDim>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                // FinanceAccount is also filled by GetDataSouceForSumFromCmb,
                // GetFinanceAccountByComIdAndAccountId, GetFinanceAccountByCompany and
                // GetFinanceAccounts. All four share this one set, so entities with the same key
                // from different queries merge into a single instance.
                this.CreateEntitySet<FinanceAccount>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<FinanceAccountBalance>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinDimSetup>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<FinPostingDimensionText>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<GetDimensionNameListResultEx>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<LineStyle>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Rec is loaded only by GetSourceForUseCmbQuery.
                this.CreateEntitySet<Rec>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
