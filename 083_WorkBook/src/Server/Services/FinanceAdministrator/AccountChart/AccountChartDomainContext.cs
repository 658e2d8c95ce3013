/*
 * Client-side proxy for the account-chart domain service, built on WCF RIA Services: it exposes
 * typed entity sets, factory methods for query operations and wrappers for invoke operations, and
 * all of them go through one DomainClient. A query factory only builds an EntityQuery and sends
 * nothing; the request goes out when the caller passes that query to Load, and the returned
 * entities are merged into the matching set of the shared EntityContainer. An invoke wrapper
 * validates its arguments and starts the remote call at once, returning an InvokeOperation whose
 * result arrives later. The nested container fixes which sets exist and which changes each set
 * accepts, and the nested contract lists the Begin/End pairs used on the wire, including
 * SubmitChanges for tracked edits.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel.Web;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services.FinanceAdministrator.AccountChart;

namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    #region 客户端上下文扩展

    /// <summary>
    /// 表示客户端应用程序的域服务的上下文。
    /// </summary>
    /// <de-DE>Servvice-Client-Kontext für Anwendung.</de-DE>
    public sealed class AccountChartDomainContext : DomainContext
    {
        #region 构造函数

        /// <summary>
        /// 初始化 <see cref="AccountChartDomainContext"/> 类的新实例。
        /// </summary>
        /// <de-DE>Initialisiert eine neue Instanz der  <see cref=" AccountChartDomainContext"/>-Klasse.</de-DE>
        public AccountChartDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<AccountChartDomainContext.IAccountChartDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-AccountChart-AccountChartDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// 初始化 <see cref="AccountChartDomainContext"/> 类的新实例。
        /// </summary>
        /// <de-DE>Initialisiert eine neue Instanz der  <see cref=" AccountChartDomainContext"/>-Klasse.</de-DE>
        /// <param name="serviceUri"> 服务的地址</param>
        /// <de-DE><para>Die Adresse für den Service.</para></de-DE>
        public AccountChartDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<AccountChartDomainContext.IAccountChartDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// 初始化 <see cref="AccountChartDomainContext"/> 类的新实例。
        /// </summary>
        /// <de-DE>Initialisiert eine neue Instanz der  <see cref=" AccountChartDomainContext"/>-Klasse.</de-DE>
        /// <param name="domainClient"> 要用于与服务通信的客户端</param>
        /// <de-DE><para>Der Client zur Kommunikation mit dem Dienst.</para></de-DE>
        public AccountChartDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        #endregion

        /// <summary>
        /// 获取 <see cref="WorkBook.Server.BusinessLogic.PickList"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp <see cref="WorkBook.Server.BusinessLogic.PickList"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<WorkBook.Server.BusinessLogic.PickList> PickLists
        {
            // The property holds nothing itself; each read asks the container for the set it
            // registered at construction, so every read returns the same collection and the same
            // cached entities.
            get
            {
                // Nine query factories below return PickList (AccountTypeList, DimChoice,
                // FinAccountTypeList, GetActVatByCompany, GetEmployeeListBasic, GetSalesTaxCode,
                // GetSourceForLineStyleCmb, LineStyle, SumTypeList), and all of them load into
                // this one set. It therefore holds rows from whichever of them have run, and a row
                // whose key matches a cached row is merged into that instance rather than added
                // twice. Read LoadOperation.Entities when only one query's rows are wanted. The
                // set is registered with EntitySetOperations.None, so it is read-only on the
                // client.
                return this.EntityContainer.GetEntitySet<WorkBook.Server.BusinessLogic.PickList>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="Dimension"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="Dimension"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<Dimension> Dimensions
        {
            // Like every set property here, the getter only works because the container
            // constructor registers Dimension; GetEntitySet throws for a type that was never
            // registered.
            get
            {
                // Fed by both DimensionListQuery and GetDataSourceForDimensionCmbQuery, so results
                // of the two accumulate in this one cache and are matched by key. The set is
                // read-only because the container registers it with EntitySetOperations.None.
                return this.EntityContainer.GetEntitySet<Dimension>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="FinAccountDim"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="FinAccountDim"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinAccountDim> FinAccountDims
        {
            // FinAccountDims is the only set registered with Add, Edit and Remove together, so it
            // is the one place where the client can create, change and delete entities and send
            // all three kinds of change back through SubmitChanges.
            get
            {
                // Filled by DimensionListByAccIdQuery. Rows loaded for one accountId stay cached
                // when a later call loads another accountId, so to show one account's dimensions,
                // filter the set or use the rows of that LoadOperation.
                return this.EntityContainer.GetEntitySet<FinAccountDim>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="DimensionID"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="DimensionID"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<DimensionID> DimensionIDs
        {
            // DimensionIDs is registered read-only, so calling Add or Remove on it throws
            // InvalidOperationException instead of queuing a change.
            get
            {
                // Its only source in this context is DimensionNameListGetQuery(compId), and rows
                // for different companies collect side by side in this one cache.
                return this.EntityContainer.GetEntitySet<DimensionID>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="TranslationList"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="TranslationList"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<TranslationList> TranslationLists
        {
            // TranslationLists is registered with Edit only: property changes on loaded rows are
            // tracked and go out with SubmitChanges, but Add and Remove on this set are refused by
            // the client.
            get
            {
                // Rows come from GetAccountTranslationQuery(accId); loading a second account's
                // translations leaves the first account's rows in the set.
                return this.EntityContainer.GetEntitySet<TranslationList>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="FinanceAccount"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="FinanceAccount"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinanceAccount> FinanceAccounts
        {
            // FinanceAccounts is read-only on the client, so entities in it cannot be added or
            // removed here. CreateFinanceAccount and FinanceAccountDelete below take an account
            // object or its ids directly instead of going through this set.
            get
            {
                // Shared by GetDataSouceForSumFromCmbQuery and
                // GetFinanceAccountByComIdAndAccountIdQuery; an account returned by both is held
                // once, and under the default LoadBehavior.KeepCurrent a second load does not
                // overwrite values already cached.
                return this.EntityContainer.GetEntitySet<FinanceAccount>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="DimensionDetailNameList"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="DimensionDetailNameList"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<DimensionDetailNameList> DimensionDetailNameLists
        {
            // Read-only set filled by GetDimensionDetailNameListQuery(dimNum).
            get
            {
                // Results for different dimNum values accumulate here, so filter by dimension when
                // binding to one list.
                return this.EntityContainer.GetEntitySet<DimensionDetailNameList>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="GetDimensionNameListResult"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="GetDimensionNameListResult"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<GetDimensionNameListResult> GetDimensionNameListResults
        {
            // Read-only set filled by GetDimensionNameListQuery, which takes no arguments, so
            // repeated loads return the same selection and merge into existing rows by key.
            get
            {
                // The entity type name carries a Result suffix; the set property simply adds an s,
                // giving GetDimensionNameListResults.
                return this.EntityContainer.GetEntitySet<GetDimensionNameListResult>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="DimensionHeadlineShow"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="DimensionHeadlineShow"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<DimensionHeadlineShow> DimensionHeadlineShows
        {
            // Read-only set filled by GetDimenttionHeadlineShowQuery.
            get
            {
                // The set is reached by its entity type DimensionHeadlineShow, while the query
                // that fills it uses the operation name "GetDimenttionHeadlineShow" exactly as the
                // server declares it.
                return this.EntityContainer.GetEntitySet<DimensionHeadlineShow>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="FinAccountPeriodBalanceListResult"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="FinAccountPeriodBalanceListResult"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinAccountPeriodBalanceListResult> FinAccountPeriodBalanceListResults
        {
            // Read-only set filled by GetFinAccountPeriodBalanceResultFunctionQuery(accId).
            get
            {
                // Balances for every account loaded so far stay together here; two loads for
                // different accId values leave the rows of both accounts in the set.
                return this.EntityContainer.GetEntitySet<FinAccountPeriodBalanceListResult>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="FinanceAccountEx"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="FinanceAccountEx"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinanceAccountEx> FinanceAccountExes
        {
            // FinanceAccountExes is registered with Edit and Remove but not Add. Loaded rows can
            // be changed or deleted and the changes go out with SubmitChanges, while Add on this
            // set throws.
            get
            {
                // Rows come from GetFinanceAccountsExQuery(compId, fromDate, toDate). Rows loaded
                // for an earlier date range stay cached when a new range is loaded, and rows
                // already cached keep their current values under the default load behavior.
                return this.EntityContainer.GetEntitySet<FinanceAccountEx>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="GetFinJournalPostingsDetailsResult"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="GetFinJournalPostingsDetailsResult"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<GetFinJournalPostingsDetailsResult> GetFinJournalPostingsDetailsResults
        {
            // One of three read-only journal-posting sets; each is filled by its own query, and
            // all three queries take the same compid, journalnumber and vouchnumber arguments.
            get
            {
                // Holds the rows of GetFinJournalPostingsDetailsQuery only; the Summerized and
                // UltraSummerized queries return other entity types and land in their own sets.
                return this.EntityContainer.GetEntitySet<GetFinJournalPostingsDetailsResult>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="GetFinJournalPostingsDetailsSummerizedResult"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="GetFinJournalPostingsDetailsSummerizedResult"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<GetFinJournalPostingsDetailsSummerizedResult> GetFinJournalPostingsDetailsSummerizedResults
        {
            // Read-only; filled only by GetFinJournalPostingsDetailsSummerizedQuery.
            get
            {
                // Kept apart from the detail rows because the entity type differs, so loading one
                // level never changes the cached rows of another.
                return this.EntityContainer.GetEntitySet<GetFinJournalPostingsDetailsSummerizedResult>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="GetFinJournalPostingsDetailsUltraSummerizedResult"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="GetFinJournalPostingsDetailsUltraSummerizedResult"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<GetFinJournalPostingsDetailsUltraSummerizedResult> GetFinJournalPostingsDetailsUltraSummerizedResults
        {
            // Read-only; filled only by GetFinJournalPostingsDetailsUltraSummerizedQuery.
            get
            {
                // The third level of the same journal lookup; all three sets can be loaded for one
                // voucher and read side by side.
                return this.EntityContainer.GetEntitySet<GetFinJournalPostingsDetailsUltraSummerizedResult>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="FinPostingDimensionTextWithPrimoResult"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="FinPostingDimensionTextWithPrimoResult"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinPostingDimensionTextWithPrimoResult> FinPostingDimensionTextWithPrimoResults
        {
            // Shared by GetFinPostingDimensionTextQuery and GetFinPostingHistoryQuery, both of
            // which return FinPostingDimensionTextWithPrimoResult.
            get
            {
                // A page loaded earlier stays cached when the next page or a history query is
                // loaded, so the set can hold more than one page; bind to the LoadOperation's
                // entities when only the current page should show.
                return this.EntityContainer.GetEntitySet<FinPostingDimensionTextWithPrimoResult>();
            }
        }
        
        /// <summary>
        /// 获取 <see cref="AccountType"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="AccountType"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<AccountType> AccountTypes
        {
            // Read-only set filled only by GetSourceForAccTypeCmbQuery.
            get
            {
                // AccountTypeListQuery and FinAccountTypeListQuery do not feed this set despite
                // their names, because their entity type is PickList.
                return this.EntityContainer.GetEntitySet<AccountType>();
            }
        }

        /// <summary>
        /// 获取 <see cref="FinDimSetup"/> 实体的查询。
        /// </summary>
        /// <de-DE>Ruft den Abfragevorgang für Entitätstyp  <see cref="FinDimSetup"/> ab.</de-DE>
        public System.ServiceModel.DomainServices.Client.EntitySet<FinDimSetup> FinDimSetups
        {
            // Read-only set filled by GetSourceForDimensionCmbQuery(compId).
            get
            {
                // Not the same set as Dimensions: GetDataSourceForDimensionCmbQuery returns
                // Dimension and lands there, while GetSourceForDimensionCmbQuery returns
                // FinDimSetup and lands here.
                return this.EntityContainer.GetEntitySet<FinDimSetup>();
            }
        }

        /// <summary>
        /// 创建 AccountTypeList 操作的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。
        /// </summary>
        /// <returns>已创建的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}"/> für den Vorgang "AccountTypeList".</para></de-DE>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> AccountTypeListQuery()
        {
            // Validation runs before the query is built so an invalid argument throws here,
            // synchronously, without a request. ValidateMethod looks up the method on this context
            // by the given name, so the string must stay equal to the C# method name; null means
            // there are no parameters to check.
            this.ValidateMethod("AccountTypeListQuery", null);
            // "AccountTypeList" names the server query and must match the contract's
            // BeginAccountTypeList. false says the query has no side effects, which allows the
            // HTTP GET that the contract's WebGet enables. true makes it composable, so Where,
            // OrderBy, Skip and Take added by the caller are sent along and evaluated on the
            // server.
            return this.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("AccountTypeList", null, false, true);
        }
        
        /// <summary>
        /// 创建 DimChoice 操作的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。
        /// </summary>
        /// <returns>已创建的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}"/> für den Vorgang "DimChoice".</para></de-DE>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> DimChoiceQuery()
        {
            // Parameterless query, so null is passed for the parameters and validation has nothing
            // to check beyond the method lookup.
            this.ValidateMethod("DimChoiceQuery", null);
            // Returns PickList rows, which join those of the other eight PickList queries in the
            // shared PickLists set.
            return this.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("DimChoice", null, false, true);
        }
        
        /// <summary>
        /// 创建 DimensionList 操作的 <see cref="EntityQuery{Dimension}" />。
        /// </summary>
        /// <returns>已创建的 <see cref="EntityQuery{Dimension}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{Dimension}"/> für den Vorgang "DimensionList".</para></de-DE>
        public EntityQuery<Dimension> DimensionListQuery()
        {
            // The validation name carries the Query suffix of the C# method, while the operation
            // name passed on the next line does not.
            this.ValidateMethod("DimensionListQuery", null);
            // Same Dimension type as GetDataSourceForDimensionCmbQuery, so both queries write into
            // the Dimensions set and can merge rows by key.
            return this.CreateQuery<Dimension>("DimensionList", null, false, true);
        }
        
        /// <summary>
        /// 创建 DimensionListByAccId 操作的 <see cref="EntityQuery{FinAccountDim}" />。
        /// </summary>
        /// <param name="accountId">accountId 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{FinAccountDim}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{FinAccountDim}"/> für den Vorgang "DimensionListByAccId".</para></de-DE>
        public EntityQuery<FinAccountDim> DimensionListByAccIdQuery(int accountId)
        {
            // A new dictionary is built on each call, so queries created earlier keep their own
            // argument values and are not changed by later calls.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must equal the server parameter name because arguments are bound by name,
            // not position; DimensionListByAccIdQuery(42) yields {"accountId": 42}, sent as a
            // named argument of the GET request.
            parameters.Add("accountId", accountId);
            // The filled dictionary is validated before CreateQuery, so an argument rejected by a
            // validation rule throws here and no request is made.
            this.ValidateMethod("DimensionListByAccIdQuery", parameters);
            // Results go into FinAccountDims, the fully editable set, so rows loaded by this query
            // can be changed or deleted and sent back with SubmitChanges.
            return this.CreateQuery<FinAccountDim>("DimensionListByAccId", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 DimensionNameListGet 操作的 <see cref="EntityQuery{DimensionID}" />。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{DimensionID}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{DimensionID}"/> für den Vorgang "DimensionNameListGet".</para></de-DE>
        public EntityQuery<DimensionID> DimensionNameListGetQuery(int compId)
        {
            // Each call allocates its own parameter dictionary; Dictionary.Add would throw on a
            // repeated key, and every key here is added once.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is an int, so it cannot be null; 0 or a negative id is still passed through
            // unchanged, since nothing on the client checks the range.
            parameters.Add("compId", compId);
            // The dictionary passed here is the same instance handed to CreateQuery next, so
            // validation sees exactly the values that will be sent.
            this.ValidateMethod("DimensionNameListGetQuery", parameters);
            // DimensionNameListGetQuery(5) builds a composable GET query with {"compId": 5} whose
            // DimensionID rows land in the read-only DimensionIDs set.
            return this.CreateQuery<DimensionID>("DimensionNameListGet", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 FinAccountTypeList 操作的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。
        /// </summary>
        /// <returns>已创建的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}"/> für den Vorgang "FinAccountTypeList".</para></de-DE>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> FinAccountTypeListQuery()
        {
            // Validated under its own C# name; it is separate from AccountTypeListQuery even
            // though both return PickList.
            this.ValidateMethod("FinAccountTypeListQuery", null);
            // Rows arrive in PickLists next to AccountTypeList rows; a row with a key already
            // cached by another PickList query is merged into the existing instance.
            return this.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("FinAccountTypeList", null, false, true);
        }
        
        /// <summary>
        /// 创建 GetAccountTranslation 操作的 <see cref="EntityQuery{TranslationList}" />。
        /// </summary>
        /// <param name="accId">accId 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{TranslationList}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{TranslationList}"/> für den Vorgang "GetAccountTranslation".</para></de-DE>
        public EntityQuery<TranslationList> GetAccountTranslationQuery(int accId)
        {
            // Arguments are boxed into an object-valued dictionary, the form that both
            // ValidateMethod and CreateQuery accept.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key here is "accId", whereas DimensionListByAccIdQuery uses "accountId"; each
            // must match its own server parameter name.
            parameters.Add("accId", accId);
            // Validation under the Query-suffixed C# name; a failure throws before any network
            // activity.
            this.ValidateMethod("GetAccountTranslationQuery", parameters);
            // TranslationList rows land in TranslationLists, which allows Edit only, so changed
            // translations can be submitted but not added or removed through the set.
            return this.CreateQuery<TranslationList>("GetAccountTranslation", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 GetActVatByCompany 操作的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}"/> für den Vorgang "GetActVatByCompany".</para></de-DE>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetActVatByCompanyQuery(int compId)
        {
            // The shape matches the other single-compId queries; only the operation name and
            // result type differ.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The company id is sent unchanged as the named argument "compId".
            parameters.Add("compId", compId);
            // Checks the argument against any validation declared for GetActVatByCompanyQuery
            // before the query object exists.
            this.ValidateMethod("GetActVatByCompanyQuery", parameters);
            // The results share PickLists with eight other queries, so a consumer must take this
            // query's rows from its LoadOperation to keep them apart.
            return this.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetActVatByCompany", parameters, false, true);
        }

        /// <summary>
        /// 创建 GetDataSouceForSumFromCmb 操作的 <see cref="EntityQuery{FinanceAccount}" />。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{FinanceAccount}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{FinanceAccount}"/> für den Vorgang "GetDataSouceForSumFromCmb".</para></de-DE>
        public EntityQuery<FinanceAccount> GetDataSouceForSumFromCmbQuery(int compId)
        {
            // The query name spells "Souce"; the C# name, the validation string and the operation
            // string must all keep that spelling to stay in step with the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The single argument is keyed "compId", as in the other per-company queries.
            parameters.Add("compId", compId);
            // Validation looks up GetDataSouceForSumFromCmbQuery by name, so renaming the method
            // without changing this string would break the lookup.
            this.ValidateMethod("GetDataSouceForSumFromCmbQuery", parameters);
            // Its FinanceAccount rows share the read-only FinanceAccounts set with
            // GetFinanceAccountByComIdAndAccountIdQuery.
            return this.CreateQuery<FinanceAccount>("GetDataSouceForSumFromCmb", parameters, false, true);
        }

        /// <summary>
        /// 创建 GetDataSourceForDimensionCmb 操作的 <see cref="EntityQuery{Dimension}" />。
        /// </summary>
        /// <returns>已创建的 <see cref="EntityQuery{Dimension}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{Dimension}"/> für den Vorgang "GetDataSourceForDimensionCmb".</para></de-DE>
        public EntityQuery<Dimension> GetDataSourceForDimensionCmbQuery()
        {
            // No parameters, so null is passed and only the method lookup can fail.
            this.ValidateMethod("GetDataSourceForDimensionCmbQuery", null);
            // Dimension rows from this query join those of DimensionListQuery in the Dimensions
            // set; because the query is composable, the caller can narrow them on the server with
            // Where.
            return this.CreateQuery<Dimension>("GetDataSourceForDimensionCmb", null, false, true);
        }
        
        /// <summary>
        /// 创建 GetDimensionDetailNameList 操作的 <see cref="EntityQuery{DimensionDetailNameList}" />。
        /// </summary>
        /// <param name="dimNum">dimNum 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{DimensionDetailNameList}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{DimensionDetailNameList}"/> für den Vorgang "GetDimensionDetailNameList".</para></de-DE>
        public EntityQuery<DimensionDetailNameList> GetDimensionDetailNameListQuery(int dimNum)
        {
            // The dictionary holds one entry, keyed "dimNum" to match the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // GetDimensionDetailNameListQuery(2) yields {"dimNum": 2}; the int is boxed and sent
            // as is.
            parameters.Add("dimNum", dimNum);
            // Validation precedes CreateQuery so a rejected dimNum never produces a request.
            this.ValidateMethod("GetDimensionDetailNameListQuery", parameters);
            // Rows land in DimensionDetailNameLists, where rows for several dimNum values can end
            // up together.
            return this.CreateQuery<DimensionDetailNameList>("GetDimensionDetailNameList", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 GetDimensionNameList 操作的 <see cref="EntityQuery{GetDimensionNameListResult}" />。
        /// </summary>
        /// <returns>已创建的 <see cref="EntityQuery{GetDimensionNameListResult}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{GetDimensionNameListResult}"/> für den Vorgang "GetDimensionNameList".</para></de-DE>
        public EntityQuery<GetDimensionNameListResult> GetDimensionNameListQuery()
        {
            // Parameterless; validation receives null parameters.
            this.ValidateMethod("GetDimensionNameListQuery", null);
            // Results land in GetDimensionNameListResults, a read-only set, so loaded rows are for
            // display only.
            return this.CreateQuery<GetDimensionNameListResult>("GetDimensionNameList", null, false, true);
        }
        
        /// <summary>
        /// 创建 GetDimenttionHeadlineShow 操作的 <see cref="EntityQuery{DimensionHeadlineShow}" />。
        /// </summary>
        /// <returns>已创建的 <see cref="EntityQuery{DimensionHeadlineShow}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{DimensionHeadlineShow}"/> für den Vorgang "GetDimenttionHeadlineShow".</para></de-DE>
        public EntityQuery<DimensionHeadlineShow> GetDimenttionHeadlineShowQuery()
        {
            // The validation string uses the same spelling as the C# method name, which it must
            // match for the lookup.
            this.ValidateMethod("GetDimenttionHeadlineShowQuery", null);
            // The operation string must equal the server operation name character for character,
            // because CreateQuery sends it as given.
            return this.CreateQuery<DimensionHeadlineShow>("GetDimenttionHeadlineShow", null, false, true);
        }
        
        /// <summary>
        /// 创建 GetEmployeeListBasic 操作的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。
        /// </summary>
        /// <returns>已创建的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}"/> für den Vorgang "GetEmployeeListBasic".</para></de-DE>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetEmployeeListBasicQuery()
        {
            // Parameterless validation; only the method lookup can fail.
            this.ValidateMethod("GetEmployeeListBasicQuery", null);
            // Employee rows come back as PickList and therefore share PickLists with unrelated
            // pick lists, so take them from this query's LoadOperation.
            return this.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetEmployeeListBasic", null, false, true);
        }
        
        /// <summary>
        /// 创建 GetFinAccountPeriodBalanceResultFunction 操作的 <see cref="EntityQuery{FinAccountPeriodBalanceListResult}" />。
        /// </summary>
        /// <param name="accId">accId 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{FinAccountPeriodBalanceListResult}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{FinAccountPeriodBalanceListResult}"/> für den Vorgang "GetFinAccountPeriodBalanceResultFunction".</para></de-DE>
        public EntityQuery<FinAccountPeriodBalanceListResult> GetFinAccountPeriodBalanceResultFunctionQuery(int accId)
        {
            // One-entry dictionary carrying the account id.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Keyed "accId"; with accId 7 the server receives {"accId": 7}.
            parameters.Add("accId", accId);
            // Validated under the full C# name, including the "Function" part of the operation
            // name plus the Query suffix.
            this.ValidateMethod("GetFinAccountPeriodBalanceResultFunctionQuery", parameters);
            // Results land in FinAccountPeriodBalanceListResults, read-only, and stay cached
            // across loads for different accounts.
            return this.CreateQuery<FinAccountPeriodBalanceListResult>("GetFinAccountPeriodBalanceResultFunction", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 GetFinanceAccountByComIdAndAccountId 操作的 <see cref="EntityQuery{FinanceAccount}" />。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <param name="accountId">accountId 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{FinanceAccount}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{FinanceAccount}"/> für den Vorgang "GetFinanceAccountByComIdAndAccountId".</para></de-DE>
        public EntityQuery<FinanceAccount> GetFinanceAccountByComIdAndAccountIdQuery(int compId, int accountId)
        {
            // Both ids are added under their own keys; the order of Add calls does not matter,
            // since binding is by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // First argument: the company id, keyed "compId".
            parameters.Add("compId", compId);
            // Second argument: the account id, keyed "accountId";
            // GetFinanceAccountByComIdAndAccountIdQuery(3, 120) yields {"compId": 3, "accountId":
            // 120}.
            parameters.Add("accountId", accountId);
            // Both values are validated together, before CreateQuery, against the method of that
            // name on this context.
            this.ValidateMethod("GetFinanceAccountByComIdAndAccountIdQuery", parameters);
            // A single account is expected by the name, but the result is still an EntityQuery
            // over a set; the caller reads it from the LoadOperation or FinanceAccounts, where it
            // merges with rows of the other FinanceAccount query.
            return this.CreateQuery<FinanceAccount>("GetFinanceAccountByComIdAndAccountId", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 GetFinanceAccountsEx 操作的 <see cref="EntityQuery{FinanceAccountEx}" />。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <param name="fromDate">fromDate 参数。</param>
        /// <param name="toDate">toDate 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{FinanceAccountEx}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{FinanceAccountEx}"/> für den Vorgang "GetFinanceAccountsEx".</para></de-DE>
        public EntityQuery<FinanceAccountEx> GetFinanceAccountsExQuery(int compId, System.DateTime fromDate, System.DateTime toDate)
        {
            // Three arguments: a company and a date range.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Company id, keyed "compId".
            parameters.Add("compId", compId);
            // fromDate is a DateTime struct and cannot be null; its Kind is sent along with the
            // value, so local and UTC dates can arrive at the server differently.
            parameters.Add("fromDate", fromDate);
            // toDate is added without any check that it is not earlier than fromDate; the client
            // accepts any pair and leaves that to the server.
            parameters.Add("toDate", toDate);
            // Validation covers all three entries before the query is built.
            this.ValidateMethod("GetFinanceAccountsExQuery", parameters);
            // Results land in FinanceAccountExes, which accepts Edit and Remove, so rows from this
            // query can be changed or deleted and then sent through SubmitChanges.
            return this.CreateQuery<FinanceAccountEx>("GetFinanceAccountsEx", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 GetFinJournalPostingsDetails 操作的 <see cref="EntityQuery{GetFinJournalPostingsDetailsResult}" />。
        /// </summary>
        /// <param name="compid">compid 参数。</param>
        /// <param name="journalnumber">journalnumber 参数。</param>
        /// <param name="vouchnumber">vouchnumber 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{GetFinJournalPostingsDetailsResult}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{GetFinJournalPostingsDetailsResult}"/> für den Vorgang "GetFinJournalPostingsDetails".</para></de-DE>
        public EntityQuery<GetFinJournalPostingsDetailsResult> GetFinJournalPostingsDetailsQuery(int compid, int journalnumber, string vouchnumber)
        {
            // Same three-argument shape is repeated by the Summerized and UltraSummerized queries
            // below.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key is lower-case "compid" here, unlike the "compId" of other operations,
            // because it must match this server operation's own parameter name.
            parameters.Add("compid", compid);
            // Journal number as an int, keyed "journalnumber".
            parameters.Add("journalnumber", journalnumber);
            // vouchnumber is a string and may be null or empty; the dictionary stores it as given
            // and validation is the only client-side check.
            parameters.Add("vouchnumber", vouchnumber);
            // Validation sees all three values, including a null vouchnumber, before the query is
            // created.
            this.ValidateMethod("GetFinJournalPostingsDetailsQuery", parameters);
            // Detail rows go into GetFinJournalPostingsDetailsResults; for the same voucher the
            // two summary levels are separate operations with their own sets.
            return this.CreateQuery<GetFinJournalPostingsDetailsResult>("GetFinJournalPostingsDetails", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 GetFinJournalPostingsDetailsSummerized 操作的 <see cref="EntityQuery{GetFinJournalPostingsDetailsSummerizedResult}" />。
        /// </summary>
        /// <param name="compid">compid 参数。</param>
        /// <param name="journalnumber">journalnumber 参数。</param>
        /// <param name="vouchnumber">vouchnumber 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{GetFinJournalPostingsDetailsSummerizedResult}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{GetFinJournalPostingsDetailsSummerizedResult}"/> für den Vorgang "GetFinJournalPostingsDetailsSummerized".</para></de-DE>
        public EntityQuery<GetFinJournalPostingsDetailsSummerizedResult> GetFinJournalPostingsDetailsSummerizedQuery(int compid, int journalnumber, string vouchnumber)
        {
            // Builds the same three arguments as the detail query; only the operation and result
            // type change.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Lower-case "compid" again, matching this operation's parameter name.
            parameters.Add("compid", compid);
            // Journal number, keyed "journalnumber".
            parameters.Add("journalnumber", journalnumber);
            // Voucher number string, forwarded unchanged, null included.
            parameters.Add("vouchnumber", vouchnumber);
            // Validated under GetFinJournalPostingsDetailsSummerizedQuery, the exact C# name.
            this.ValidateMethod("GetFinJournalPostingsDetailsSummerizedQuery", parameters);
            // Rows land in GetFinJournalPostingsDetailsSummerizedResults, apart from the detail
            // and ultra levels.
            return this.CreateQuery<GetFinJournalPostingsDetailsSummerizedResult>("GetFinJournalPostingsDetailsSummerized", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 GetFinJournalPostingsDetailsUltraSummerized 操作的 <see cref="EntityQuery{GetFinJournalPostingsDetailsUltraSummerizedResult}" />。
        /// </summary>
        /// <param name="compid">compid 参数。</param>
        /// <param name="journalnumber">journalnumber 参数。</param>
        /// <param name="vouchnumber">vouchnumber 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{GetFinJournalPostingsDetailsUltraSummerizedResult}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{GetFinJournalPostingsDetailsUltraSummerizedResult}"/> für den Vorgang "GetFinJournalPostingsDetailsUltraSummerized".</para></de-DE>
        public EntityQuery<GetFinJournalPostingsDetailsUltraSummerizedResult> GetFinJournalPostingsDetailsUltraSummerizedQuery(int compid, int journalnumber, string vouchnumber)
        {
            // Third of the journal lookups, built the same way as the other two.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "compid" key, as in the other two journal queries.
            parameters.Add("compid", compid);
            // "journalnumber" key.
            parameters.Add("journalnumber", journalnumber);
            // "vouchnumber" key; the value can be null.
            parameters.Add("vouchnumber", vouchnumber);
            // Validation by the C# method name before any request.
            this.ValidateMethod("GetFinJournalPostingsDetailsUltraSummerizedQuery", parameters);
            // Rows land in GetFinJournalPostingsDetailsUltraSummerizedResults; calling the three
            // journal queries with the same arguments fills the three sets for one voucher.
            return this.CreateQuery<GetFinJournalPostingsDetailsUltraSummerizedResult>("GetFinJournalPostingsDetailsUltraSummerized", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 GetFinPostingDimensionText 操作的 <see cref="EntityQuery{FinPostingDimensionTextWithPrimoResult}" />。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <param name="accId">accId 参数。</param>
        /// <param name="dateStart">dateStart 参数。</param>
        /// <param name="dateEnd">dateEnd 参数。</param>
        /// <param name="index">index 参数。</param>
        /// <param name="pageCount">pageCount 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{FinPostingDimensionTextWithPrimoResult}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{FinPostingDimensionTextWithPrimoResult}"/> für den Vorgang "GetFinPostingDimensionText".</para></de-DE>
        public EntityQuery<FinPostingDimensionTextWithPrimoResult> GetFinPostingDimensionTextQuery(int compId, int accId, System.DateTime dateStart, System.DateTime dateEnd, int index, int pageCount)
        {
            // Six arguments: the filter values compId, accId, dateStart and dateEnd, plus index
            // and pageCount for paging.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Company id, keyed "compId".
            parameters.Add("compId", compId);
            // Account id, keyed "accId".
            parameters.Add("accId", accId);
            // Start of the date range; as a DateTime struct it is never null.
            parameters.Add("dateStart", dateStart);
            // End of the date range; no ordering check against dateStart is made here.
            parameters.Add("dateEnd", dateEnd);
            // index is forwarded as is; the client does no arithmetic on it and does not check
            // that it is non-negative.
            parameters.Add("index", index);
            // pageCount is forwarded as is; a value of 0 is not rejected on the client.
            parameters.Add("pageCount", pageCount);
            // Validation covers all six entries together.
            this.ValidateMethod("GetFinPostingDimensionTextQuery", parameters);
            // GetFinPostingDimensionTextCount takes the same compId, accId, dateStart and dateEnd
            // without index and pageCount. Pass identical filter values to both so the total
            // describes the rows being paged, e.g. a count of 45 with pageCount 20 needs three
            // pages. Because the query is composable, the server-side paging arguments can also be
            // combined with client-added Skip or Take.
            return this.CreateQuery<FinPostingDimensionTextWithPrimoResult>("GetFinPostingDimensionText", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 GetFinPostingHistory 操作的 <see cref="EntityQuery{FinPostingDimensionTextWithPrimoResult}" />。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <param name="accountNo">accountNo 参数。</param>
        /// <param name="dateStart">dateStart 参数。</param>
        /// <param name="dateEnd">dateEnd 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{FinPostingDimensionTextWithPrimoResult}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{FinPostingDimensionTextWithPrimoResult}"/> für den Vorgang "GetFinPostingHistory".</para></de-DE>
        public EntityQuery<FinPostingDimensionTextWithPrimoResult> GetFinPostingHistoryQuery(int compId, string accountNo, System.DateTime dateStart
                                                                                            , System.DateTime dateEnd)
        {
            // Four arguments: a company, an account number string and a date range.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Company id, keyed "compId".
            parameters.Add("compId", compId);
            // The account is identified by the string accountNo here, not by the int accId used by
            // GetFinPostingDimensionTextQuery; a null string is stored and sent as null.
            parameters.Add("accountNo", accountNo);
            // Start date of the history window.
            parameters.Add("dateStart", dateStart);
            // End date of the history window.
            parameters.Add("dateEnd", dateEnd);
            // Validation of all four entries before building the query.
            this.ValidateMethod("GetFinPostingHistoryQuery", parameters);
            // Returns the same entity type as GetFinPostingDimensionTextQuery, so history rows and
            // dimension-text rows meet in one set and merge when their keys match.
            return this.CreateQuery<FinPostingDimensionTextWithPrimoResult>("GetFinPostingHistory", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 GetSalesTaxCode 操作的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。
        /// </summary>
        /// <returns>已创建的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}"/> für den Vorgang "GetSalesTaxCode".</para></de-DE>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetSalesTaxCodeQuery()
        {
            // Parameterless query; validation gets null.
            this.ValidateMethod("GetSalesTaxCodeQuery", null);
            // Tax codes come back as PickList rows in the shared PickLists set.
            return this.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetSalesTaxCode", null, false, true);
        }
        
        /// <summary>
        /// 创建 GetSourceForAccTypeCmb 操作的 <see cref="EntityQuery{AccountType}" />。
        /// </summary>
        /// <returns>已创建的 <see cref="EntityQuery{AccountType}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{AccountType}"/> für den Vorgang "GetSourceForAccTypeCmb".</para></de-DE>
        public EntityQuery<AccountType> GetSourceForAccTypeCmbQuery()
        {
            // Parameterless query; validation gets null.
            this.ValidateMethod("GetSourceForAccTypeCmbQuery", null);
            // Unlike the other "Cmb" sources here, this one returns AccountType, so its rows land
            // in AccountTypes and not in PickLists.
            return this.CreateQuery<AccountType>("GetSourceForAccTypeCmb", null, false, true);
        }

        /// <summary>
        /// 创建 GetSourceForDimensionCmb 操作的 <see cref="EntityQuery{FinDimSetup}" />。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{FinDimSetup}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{FinDimSetup}"/> für den Vorgang "GetSourceForDimensionCmb".</para></de-DE>
        public EntityQuery<FinDimSetup> GetSourceForDimensionCmbQuery(int compId)
        {
            // Single-parameter dictionary for the company.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "compId" key; GetSourceForDimensionCmbQuery(5) yields {"compId": 5}.
            parameters.Add("compId", compId);
            // Validated by the C# name before the query exists.
            this.ValidateMethod("GetSourceForDimensionCmbQuery", parameters);
            // FinDimSetup rows go into FinDimSetups, read-only on the client.
            return this.CreateQuery<FinDimSetup>("GetSourceForDimensionCmb", parameters, false, true);
        }
        
        /// <summary>
        /// 创建 GetSourceForLineStyleCmb 操作的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。
        /// </summary>
        /// <returns>已创建的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}"/> für den Vorgang "GetSourceForLineStyleCmb".</para></de-DE>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetSourceForLineStyleCmbQuery()
        {
            // Parameterless query; validation gets null.
            this.ValidateMethod("GetSourceForLineStyleCmbQuery", null);
            // Line-style options arrive as PickList rows and share PickLists with LineStyleQuery
            // and the other PickList queries.
            return this.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetSourceForLineStyleCmb", null, false, true);
        }
        
        /// <summary>
        /// 创建 LineStyle 操作的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。
        /// </summary>
        /// <returns>已创建的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}"/> für den Vorgang "LineStyle".</para></de-DE>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> LineStyleQuery()
        {
            // Parameterless; distinct from GetSourceForLineStyleCmbQuery although both return
            // PickList.
            this.ValidateMethod("LineStyleQuery", null);
            // A row returned by both LineStyle and GetSourceForLineStyleCmb with the same key is
            // held once in PickLists.
            return this.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("LineStyle", null, false, true);
        }
        
        /// <summary>
        /// 创建 SumTypeList 操作的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <returns>已创建的 <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}" />。</returns>
        /// <de-DE><para>Erstellt das <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}"/> für den Vorgang "SumTypeList".</para></de-DE>
        public EntityQuery<WorkBook.Server.BusinessLogic.PickList> SumTypeListQuery(int compId)
        {
            // SumTypeListQuery is the only PickList query in this context that takes a company id
            // as an argument, apart from GetActVatByCompanyQuery.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "compId" key for the company.
            parameters.Add("compId", compId);
            // Validated by the C# name before the query is created.
            this.ValidateMethod("SumTypeListQuery", parameters);
            // Results go into PickLists like the other pick lists; take them from this query's
            // LoadOperation to avoid mixing.
            return this.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("SumTypeList", parameters, false, true);
        }
        
        /// <summary>
        /// 调用 <see cref="AddDimension"/> 操作。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <param name="accId">accId 参数。</param>
        /// <param name="dimNum">dimNum 参数。</param>
        /// <param name="callback">调用完成时要调用的回调对象。</param>
        /// <param name="userState">异步调用的用户状态。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="AddDimension"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<System.Nullable<int>> AddDimension(int compId, int accId, int dimNum, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            // Unlike the query factories, invoke wrappers start the remote call as soon as they
            // run; there is no Load step.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Company id, keyed "compId".
            parameters.Add("compId", compId);
            // Account id, keyed "accId".
            parameters.Add("accId", accId);
            // Dimension number, keyed "dimNum"; AddDimension(1, 10, 2) sends {"compId": 1,
            // "accId": 10, "dimNum": 2}.
            parameters.Add("dimNum", dimNum);
            // Validation uses "AddDimension", the C# name without a suffix, and throws before the
            // call starts if an argument is rejected.
            this.ValidateMethod("AddDimension", parameters);
            // true marks the operation as having side effects, so it is sent as a POST rather than
            // a GET. The result type Nullable<int> means Value may be null even on success. The
            // callback runs when the call ends, with userState readable from the operation; on
            // failure HasError is set and the error is rethrown unless the callback calls
            // MarkErrorAsHandled.
            return this.InvokeOperation<System.Nullable<int>>("AddDimension", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// 调用 <see cref="AddDimension"/> 操作。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <param name="accId">accId 参数。</param>
        /// <param name="dimNum">dimNum 参数。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="AddDimension"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<System.Nullable<int>> AddDimension(int compId, int accId, int dimNum)
        {
            // Overload without a callback; the caller watches the returned operation's Completed
            // event or its IsComplete flag instead.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Same "compId" key as the callback overload; both must stay identical for the server
            // to bind them.
            parameters.Add("compId", compId);
            // "accId" key.
            parameters.Add("accId", accId);
            // "dimNum" key.
            parameters.Add("dimNum", dimNum);
            // Same validation name as the callback overload.
            this.ValidateMethod("AddDimension", parameters);
            // Passes null for the callback and user state. The cast to
            // InvokeOperation<Nullable<int>> holds only while the returned operation matches
            // typeof(Nullable<int>), so change the cast and the type argument together.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("AddDimension", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// 调用 <see cref="CheckDeleteFinanceAccount"/> 操作。
        /// </summary>
        /// <param name="accountId">accountId 参数。</param>
        /// <param name="callback">调用完成时要调用的回调对象。</param>
        /// <param name="userState">异步调用的用户状态。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="CheckDeleteFinanceAccount"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<int> CheckDeleteFinanceAccount(int accountId, Action<InvokeOperation<int>> callback, object userState)
        {
            // The account id is the only argument.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "accountId" key; CheckDeleteFinanceAccount(120) sends {"accountId": 120}.
            parameters.Add("accountId", accountId);
            // Validation before the call.
            this.ValidateMethod("CheckDeleteFinanceAccount", parameters);
            // Returns a plain int, never null, in Value once the call succeeds;
            // FinAccountDeletable below takes the same argument but returns a bool instead.
            return this.InvokeOperation<int>("CheckDeleteFinanceAccount", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// 调用 <see cref="CheckDeleteFinanceAccount"/> 操作。
        /// </summary>
        /// <param name="accountId">accountId 参数。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="CheckDeleteFinanceAccount"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<int> CheckDeleteFinanceAccount(int accountId)
        {
            // Callback-free overload with the same argument.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "accountId" key, matching the other overload.
            parameters.Add("accountId", accountId);
            // Same validation name.
            this.ValidateMethod("CheckDeleteFinanceAccount", parameters);
            // The cast to InvokeOperation<int> must stay in step with typeof(int); read Value only
            // after completion without error.
            return ((InvokeOperation<int>)(this.InvokeOperation("CheckDeleteFinanceAccount", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// 调用 <see cref="ConvertTextBytesToUTF8"/> 操作。
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The whole byte array travels in the request; nothing is encoded or converted on the
            // client.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The array is stored by reference and serialized when the call is sent; a null array
            // is stored as null.
            parameters.Add("data", data);
            // Validation of the byte array argument before sending.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The result is a new byte array deserialized from the response and returned in Value.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// 调用 <see cref="ConvertTextBytesToUTF8"/> 操作。
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // Callback-free form of the byte-array operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Same "data" key as the callback overload.
            parameters.Add("data", data);
            // Same validation name.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Cast must match typeof(byte[]).
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// 调用 <see cref="ConvertTextBytesToUTF8String"/> 操作。
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // Takes the same byte array as ConvertTextBytesToUTF8 but returns a string instead of
            // bytes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The array is sent as the "data" argument unchanged.
            parameters.Add("data", data);
            // Validation before the call starts.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Value is a string, which can be null even on success, since string is a reference
            // type.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// 调用 <see cref="ConvertTextBytesToUTF8String"/> 操作。
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // Callback-free form returning a string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "data" key, matching the other overload.
            parameters.Add("data", data);
            // Same validation name.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Cast must match typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// 调用 <see cref="CreateFinanceAccount"/> 操作。
        /// </summary>
        /// <param name="callback">调用完成时要调用的回调对象。</param>
        /// <param name="userState">异步调用的用户状态。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="CreateFinanceAccount"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<int> CreateFinanceAccount(FinanceAccount account, Action<InvokeOperation<int>> callback, object userState)
        {
            // The whole FinanceAccount entity is sent as one argument instead of being added to
            // FinanceAccounts, which is read-only and would refuse the add.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The entity goes under the key "account"; any of its property values are serialized
            // with it.
            parameters.Add("account", account);
            // Validation of the account argument before sending; a rejected account throws here.
            this.ValidateMethod("CreateFinanceAccount", parameters);
            // The int result arrives in Value after completion; the account object passed in is
            // not placed into the FinanceAccounts set by this call.
            return this.InvokeOperation<int>("CreateFinanceAccount", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// 调用 <see cref="CreateFinanceAccount"/> 操作。
        /// </summary>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="CreateFinanceAccount"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<int> CreateFinanceAccount(FinanceAccount account)
        {
            // Callback-free overload; the caller handles completion through the returned
            // operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "account" key, as in the other overload.
            parameters.Add("account", account);
            // Same validation name.
            this.ValidateMethod("CreateFinanceAccount", parameters);
            // Cast must match typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("CreateFinanceAccount", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// 调用 <see cref="DeleteDimension"/> 操作。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <param name="accId">accId 参数。</param>
        /// <param name="dimNum">dimNum 参数。</param>
        /// <param name="callback">调用完成时要调用的回调对象。</param>
        /// <param name="userState">异步调用的用户状态。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="DeleteDimension"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<int> DeleteDimension(int compId, int accId, int dimNum, Action<InvokeOperation<int>> callback, object userState)
        {
            // Same three arguments as AddDimension.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "compId" key.
            parameters.Add("compId", compId);
            // "accId" key.
            parameters.Add("accId", accId);
            // "dimNum" key; DeleteDimension(1, 10, 2) sends {"compId": 1, "accId": 10, "dimNum":
            // 2}.
            parameters.Add("dimNum", dimNum);
            // Validation before the call.
            this.ValidateMethod("DeleteDimension", parameters);
            // Returns a non-nullable int, whereas AddDimension with the same arguments returns
            // Nullable<int>.
            return this.InvokeOperation<int>("DeleteDimension", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// 调用 <see cref="DeleteDimension"/> 操作。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <param name="accId">accId 参数。</param>
        /// <param name="dimNum">dimNum 参数。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="DeleteDimension"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<int> DeleteDimension(int compId, int accId, int dimNum)
        {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "compId" key.
            parameters.Add("compId", compId);
            // "accId" key.
            parameters.Add("accId", accId);
            // "dimNum" key.
            parameters.Add("dimNum", dimNum);
            // Same validation name as the callback overload.
            this.ValidateMethod("DeleteDimension", parameters);
            // Cast must match typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("DeleteDimension", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// 调用 <see cref="FinAccountDeletable"/> 操作。
        /// </summary>
        /// <param name="accountId">accountId 参数。</param>
        /// <param name="callback">调用完成时要调用的回调对象。</param>
        /// <param name="userState">异步调用的用户状态。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="FinAccountDeletable"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<bool> FinAccountDeletable(int accountId, Action<InvokeOperation<bool>> callback, object userState)
        {
            // Single account id argument.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "accountId" key, as in CheckDeleteFinanceAccount.
            parameters.Add("accountId", accountId);
            // Validation before the call.
            this.ValidateMethod("FinAccountDeletable", parameters);
            // Value is a bool, false by default until the call completes, so read it only once the
            // operation has finished without error.
            return this.InvokeOperation<bool>("FinAccountDeletable", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// 调用 <see cref="FinAccountDeletable"/> 操作。
        /// </summary>
        /// <param name="accountId">accountId 参数。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="FinAccountDeletable"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<bool> FinAccountDeletable(int accountId)
        {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "accountId" key.
            parameters.Add("accountId", accountId);
            // Same validation name.
            this.ValidateMethod("FinAccountDeletable", parameters);
            // Cast must match typeof(bool).
            return ((InvokeOperation<bool>)(this.InvokeOperation("FinAccountDeletable", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// 调用 <see cref="FinanceAccountChangeNo"/> 操作。
        /// </summary>
        /// <param name="accId">accId 参数。</param>
        /// <param name="accNo">accNo 参数。</param>
        /// <param name="callback">调用完成时要调用的回调对象。</param>
        /// <param name="userState">异步调用的用户状态。</param>
        /// <returns>新的 <see cref="InvokeOperation"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="FinanceAccountChangeNo"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation FinanceAccountChangeNo(int accId, string accNo, Action<InvokeOperation> callback, object userState)
        {
            // Two arguments: the account id and the new account number string.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "accId" key.
            parameters.Add("accId", accId);
            // accNo is a string; null or empty is passed through unchanged.
            parameters.Add("accNo", accNo);
            // Validation of both arguments before sending.
            this.ValidateMethod("FinanceAccountChangeNo", parameters);
            // typeof(void) and the non-generic InvokeOperation mean no value comes back;
            // completion without HasError is the only success signal.
            return this.InvokeOperation("FinanceAccountChangeNo", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// 调用 <see cref="FinanceAccountChangeNo"/> 操作。
        /// </summary>
        /// <param name="accId">accId 参数。</param>
        /// <param name="accNo">accNo 参数。</param>
        /// <returns>新的 <see cref="InvokeOperation"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="FinanceAccountChangeNo"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation FinanceAccountChangeNo(int accId, string accNo)
        {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "accId" key.
            parameters.Add("accId", accId);
            // "accNo" key.
            parameters.Add("accNo", accNo);
            // Same validation name.
            this.ValidateMethod("FinanceAccountChangeNo", parameters);
            // No cast is needed because the operation has no result type.
            return this.InvokeOperation("FinanceAccountChangeNo", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// 调用 <see cref="FinanceAccountDelete"/> 操作。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <param name="accId">accId 参数。</param>
        /// <param name="callback">调用完成时要调用的回调对象。</param>
        /// <param name="userState">异步调用的用户状态。</param>
        /// <returns>新的 <see cref="InvokeOperation"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="FinanceAccountDelete"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation FinanceAccountDelete(System.Nullable<int> compId, System.Nullable<int> accId, Action<InvokeOperation> callback, object userState)
        {
            // Both ids are Nullable<int>, so either may be null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null Nullable<int> boxes to a null reference, so FinanceAccountDelete(null, 7)
            // stores {"compId": null, "accId": 7}.
            parameters.Add("compId", compId);
            // "accId" key; may also hold null.
            parameters.Add("accId", accId);
            // Validation sees the null values as they are.
            this.ValidateMethod("FinanceAccountDelete", parameters);
            // void result: completion without HasError is the only sign the delete ran.
            return this.InvokeOperation("FinanceAccountDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// 调用 <see cref="FinanceAccountDelete"/> 操作。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <param name="accId">accId 参数。</param>
        /// <returns>新的 <see cref="InvokeOperation"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="FinanceAccountDelete"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation FinanceAccountDelete(System.Nullable<int> compId, System.Nullable<int> accId)
        {
            // Callback-free overload with the same nullable arguments.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "compId" key; null allowed.
            parameters.Add("compId", compId);
            // "accId" key; null allowed.
            parameters.Add("accId", accId);
            // Same validation name.
            this.ValidateMethod("FinanceAccountDelete", parameters);
            // No cast because the operation returns nothing.
            return this.InvokeOperation("FinanceAccountDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// 调用 <see cref="GetBasicSetting"/> 操作。
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // The lookup key is a string, nameOrNumber, passed together with the throwException
            // flag.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // nameOrNumber is forwarded unchanged, null included.
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded; this client does nothing with it, and any effect
            // it has comes from the server.
            parameters.Add("throwException", throwException);
            // Validation before the call.
            this.ValidateMethod("GetBasicSetting", parameters);
            // Value is a string and may be null.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// 调用 <see cref="GetBasicSetting"/> 操作。
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "nameOrNumber" key.
            parameters.Add("nameOrNumber", nameOrNumber);
            // "throwException" key.
            parameters.Add("throwException", throwException);
            // Same validation name.
            this.ValidateMethod("GetBasicSetting", parameters);
            // Cast must match typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// 调用 <see cref="GetCompanySetting"/> 操作。
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Same as GetBasicSetting with a company id added in front.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "compId" key.
            parameters.Add("compId", compId);
            // "nameOrNumber" key.
            parameters.Add("nameOrNumber", nameOrNumber);
            // "throwException" key, forwarded only.
            parameters.Add("throwException", throwException);
            // Validation before the call.
            this.ValidateMethod("GetCompanySetting", parameters);
            // String result in Value, possibly null.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// 调用 <see cref="GetCompanySetting"/> 操作。
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "compId" key.
            parameters.Add("compId", compId);
            // "nameOrNumber" key.
            parameters.Add("nameOrNumber", nameOrNumber);
            // "throwException" key.
            parameters.Add("throwException", throwException);
            // Same validation name.
            this.ValidateMethod("GetCompanySetting", parameters);
            // Cast must match typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// 调用 <see cref="GetFinPostingDimensionTextCount"/> 操作。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <param name="accId">accId 参数。</param>
        /// <param name="dateStart">dateStart 参数。</param>
        /// <param name="dateEnd">dateEnd 参数。</param>
        /// <param name="callback">调用完成时要调用的回调对象。</param>
        /// <param name="userState">异步调用的用户状态。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="GetFinPostingDimensionTextCount"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<System.Nullable<long>> GetFinPostingDimensionTextCount(int compId, int accId, System.DateTime dateStart, System.DateTime dateEnd, Action<InvokeOperation<System.Nullable<long>>> callback, object userState)
        {
            // Same filter arguments as GetFinPostingDimensionTextQuery, without its index and
            // pageCount.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "compId" key.
            parameters.Add("compId", compId);
            // "accId" key.
            parameters.Add("accId", accId);
            // "dateStart" key.
            parameters.Add("dateStart", dateStart);
            // "dateEnd" key.
            parameters.Add("dateEnd", dateEnd);
            // Validation before the call.
            this.ValidateMethod("GetFinPostingDimensionTextCount", parameters);
            // The count comes back as Nullable<long>, so check HasValue before using it to work
            // out a page count; unlike the query, this is an invoke operation and starts at once.
            return this.InvokeOperation<System.Nullable<long>>("GetFinPostingDimensionTextCount", typeof(System.Nullable<long>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// 调用 <see cref="GetFinPostingDimensionTextCount"/> 操作。
        /// </summary>
        /// <param name="compId">compId 参数。</param>
        /// <param name="accId">accId 参数。</param>
        /// <param name="dateStart">dateStart 参数。</param>
        /// <param name="dateEnd">dateEnd 参数。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="GetFinPostingDimensionTextCount"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<System.Nullable<long>> GetFinPostingDimensionTextCount(int compId, int accId, System.DateTime dateStart, System.DateTime dateEnd)
        {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "compId" key.
            parameters.Add("compId", compId);
            // "accId" key.
            parameters.Add("accId", accId);
            // "dateStart" key.
            parameters.Add("dateStart", dateStart);
            // "dateEnd" key.
            parameters.Add("dateEnd", dateEnd);
            // Same validation name.
            this.ValidateMethod("GetFinPostingDimensionTextCount", parameters);
            // Cast must match typeof(Nullable<long>).
            return ((InvokeOperation<System.Nullable<long>>)(this.InvokeOperation("GetFinPostingDimensionTextCount", typeof(System.Nullable<long>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// 调用 <see cref="GetMessageByID"/> 操作。
        /// </summary>
        /// <param name="messageID">messageID 参数。</param>
        /// <param name="callback">调用完成时要调用的回调对象。</param>
        /// <param name="userState">异步调用的用户状态。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="GetMessageByID"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // One message id argument.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "messageID" key, with its upper-case ID as the server parameter names it.
            parameters.Add("messageID", messageID);
            // Validation before the call.
            this.ValidateMethod("GetMessageByID", parameters);
            // Message text in Value, possibly null.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// 调用 <see cref="GetMessageByID"/> 操作。
        /// </summary>
        /// <param name="messageID">messageID 参数。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="GetMessageByID"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "messageID" key.
            parameters.Add("messageID", messageID);
            // Same validation name.
            this.ValidateMethod("GetMessageByID", parameters);
            // Cast must match typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// 调用 <see cref="GetMessageByIDWithLcid"/> 操作。
        /// </summary>
        /// <param name="messageID">messageID 参数。</param>
        /// <param name="lcid">lcid 参数。</param>
        /// <param name="callback">调用完成时要调用的回调对象。</param>
        /// <param name="userState">异步调用的用户状态。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="GetMessageByIDWithLcid"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // GetMessageByID plus an lcid argument.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "messageID" key.
            parameters.Add("messageID", messageID);
            // lcid is forwarded unchanged as an int; the client does not check it against known
            // culture ids.
            parameters.Add("lcid", lcid);
            // Validation before the call.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Localized text in Value, possibly null.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// 调用 <see cref="GetMessageByIDWithLcid"/> 操作。
        /// </summary>
        /// <param name="messageID">messageID 参数。</param>
        /// <param name="lcid">lcid 参数。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="GetMessageByIDWithLcid"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "messageID" key.
            parameters.Add("messageID", messageID);
            // "lcid" key.
            parameters.Add("lcid", lcid);
            // Same validation name.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Cast must match typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// 调用 <see cref="GetResourceSetting"/> 操作。
        /// </summary>
        /// <param name="resourceId">resourceId 参数。</param>
        /// <param name="settingId">settingId 参数。</param>
        /// <param name="callback">调用完成时要调用的回调对象。</param>
        /// <param name="userState">异步调用的用户状态。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="GetResourceSetting"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Two int ids identify the setting.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "resourceId" key.
            parameters.Add("resourceId", resourceId);
            // "settingId" key; GetResourceSetting(4, 9) sends {"resourceId": 4, "settingId": 9}.
            parameters.Add("settingId", settingId);
            // Validation before the call.
            this.ValidateMethod("GetResourceSetting", parameters);
            // String result in Value, possibly null.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// 调用 <see cref="GetResourceSetting"/> 操作。
        /// </summary>
        /// <param name="resourceId">resourceId 参数。</param>
        /// <param name="settingId">settingId 参数。</param>
        /// <returns>新的 <see cref="InvokeOperation{T}"/> 实例。</returns>
        /// <de-DE><para>Ruft den <see cref="GetResourceSetting"/>-Vorgang auf.</para></de-DE>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // Callback-free overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // "resourceId" key.
            parameters.Add("resourceId", resourceId);
            // "settingId" key.
            parameters.Add("settingId", settingId);
            // Same validation name.
            this.ValidateMethod("GetResourceSetting", parameters);
            // Cast must match typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// 创建新的 <see cref="AccountChartDomainContext.AccountChartDomainContextEntityContainer"/> 实例。
        /// </summary>
        /// <returns>新的 <see cref="AccountChartDomainContext.AccountChartDomainContextEntityContainer"/> 实例。</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to obtain the container behind EntityContainer and
            // keeps the instance it returns. Every set property above reads from it, so a new
            // entity type needs both a CreateEntitySet call in the container and a property here.
            return new AccountChartDomainContextEntityContainer();
        }

        /// <summary>
        /// 表示此域上下文的实体容器。
        /// </summary>
        /// <de-DE>Ein Entitätscontainer für diesen Domainkontext.</de-DE>
        internal sealed class AccountChartDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Registers every entity set this context can hold; a type missing here cannot be
            /// loaded into the context, and GetEntitySet throws for it.
            /// </summary>
            public AccountChartDomainContextEntityContainer()
            {
                // PickList results of nine different queries share this one read-only set.
                this.CreateEntitySet<WorkBook.Server.BusinessLogic.PickList>(EntitySetOperations.None);
                // Read-only set for GetSourceForAccTypeCmb results.
                this.CreateEntitySet<AccountType>(EntitySetOperations.None);
                // Read-only set shared by DimensionList and GetDataSourceForDimensionCmb.
                this.CreateEntitySet<Dimension>(EntitySetOperations.None);
                // None means the client refuses Add, Edit and Remove on this set, so its rows can
                // only be loaded and read.
                this.CreateEntitySet<DimensionDetailNameList>(EntitySetOperations.None);
                // Read-only; changing a property of a loaded entity in a None set throws instead
                // of being tracked.
                this.CreateEntitySet<DimensionHeadlineShow>(EntitySetOperations.None);
                // Read-only set for DimensionNameListGet results.
                this.CreateEntitySet<DimensionID>(EntitySetOperations.None);
                // The only set allowing all three kinds of change; added, edited and removed
                // FinAccountDim entities are collected into the change set that SubmitChanges
                // sends through BeginSubmitChanges.
                this.CreateEntitySet<FinAccountDim>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // Read-only set for period balance results.
                this.CreateEntitySet<FinAccountPeriodBalanceListResult>(EntitySetOperations.None);
                // Read-only; creating and deleting accounts go through the CreateFinanceAccount
                // and FinanceAccountDelete invoke operations instead.
                this.CreateEntitySet<FinanceAccount>(EntitySetOperations.None);
                // Edit and Remove without Add: loaded rows can be changed or deleted and
                // submitted, but new rows cannot be added on the client.
                this.CreateEntitySet<FinanceAccountEx>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                // Read-only set for GetSourceForDimensionCmb results.
                this.CreateEntitySet<FinDimSetup>(EntitySetOperations.None);
                // Read-only set shared by GetFinPostingDimensionText and GetFinPostingHistory.
                this.CreateEntitySet<FinPostingDimensionTextWithPrimoResult>(EntitySetOperations.None);
                // Read-only set for GetDimensionNameList results.
                this.CreateEntitySet<GetDimensionNameListResult>(EntitySetOperations.None);
                // Read-only set for journal posting detail rows.
                this.CreateEntitySet<GetFinJournalPostingsDetailsResult>(EntitySetOperations.None);
                // Read-only set for the summarized journal rows.
                this.CreateEntitySet<GetFinJournalPostingsDetailsSummerizedResult>(EntitySetOperations.None);
                // Read-only set for the ultra-summarized journal rows.
                this.CreateEntitySet<GetFinJournalPostingsDetailsUltraSummerizedResult>(EntitySetOperations.None);
                // Edit only: translations can be changed and submitted, but rows cannot be added
                // or removed through the set.
                this.CreateEntitySet<TranslationList>(EntitySetOperations.Edit);
            }
        }

        /// <summary>
        /// Designates a service interface to be exposed as a DomainService interface within a Domain Service.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IAccountChartDomainServiceContract
        {
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/AccountTypeList", ReplyAction="http://tempuri.org/AccountChartDomainService/AccountTypeListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/AccountTypeListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginAccountTypeList(System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndAccountTypeList(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/AddDimension", ReplyAction="http://tempuri.org/AccountChartDomainService/AddDimensionResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/AddDimensionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddDimension(int compId, int accId, int dimNum, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            System.Nullable<int> EndAddDimension(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/CheckDeleteFinanceAccount", ReplyAction="http://tempuri.org/AccountChartDomainService/CheckDeleteFinanceAccountResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/CheckDeleteFinanceAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckDeleteFinanceAccount(int accountId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            int EndCheckDeleteFinanceAccount(System.IAsyncResult result);

            /// <remarks/>
            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/AccountChartDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/AccountChartDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/AccountChartDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <remarks/>
            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/AccountChartDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/AccountChartDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/AccountChartDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/CreateFinanceAccount", ReplyAction="http://tempuri.org/AccountChartDomainService/CreateFinanceAccountResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/CreateFinanceAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateFinanceAccount(FinanceAccount account, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            int EndCreateFinanceAccount(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/DeleteDimension", ReplyAction="http://tempuri.org/AccountChartDomainService/DeleteDimensionResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/DeleteDimensionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteDimension(int compId, int accId, int dimNum, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            int EndDeleteDimension(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/DimChoice", ReplyAction="http://tempuri.org/AccountChartDomainService/DimChoiceResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/DimChoiceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginDimChoice(System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndDimChoice(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/DimensionList", ReplyAction="http://tempuri.org/AccountChartDomainService/DimensionListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/DimensionListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginDimensionList(System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<Dimension> EndDimensionList(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/DimensionListByAccId", ReplyAction="http://tempuri.org/AccountChartDomainService/DimensionListByAccIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/DimensionListByAccIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginDimensionListByAccId(int accountId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<FinAccountDim> EndDimensionListByAccId(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/DimensionNameListGet", ReplyAction="http://tempuri.org/AccountChartDomainService/DimensionNameListGetResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/DimensionNameListGetDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginDimensionNameListGet(int compId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<DimensionID> EndDimensionNameListGet(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/FinAccountDeletable", ReplyAction="http://tempuri.org/AccountChartDomainService/FinAccountDeletableResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/FinAccountDeletableDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinAccountDeletable(int accountId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            bool EndFinAccountDeletable(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/FinAccountTypeList", ReplyAction="http://tempuri.org/AccountChartDomainService/FinAccountTypeListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/FinAccountTypeListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginFinAccountTypeList(System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndFinAccountTypeList(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/FinanceAccountChangeNo", ReplyAction="http://tempuri.org/AccountChartDomainService/FinanceAccountChangeNoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/FinanceAccountChangeNoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinanceAccountChangeNo(int accId, string accNo, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            void EndFinanceAccountChangeNo(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/FinanceAccountDelete", ReplyAction="http://tempuri.org/AccountChartDomainService/FinanceAccountDeleteResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/FinanceAccountDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinanceAccountDelete(System.Nullable<int> compId, System.Nullable<int> accId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            void EndFinanceAccountDelete(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetAccountTranslation", ReplyAction="http://tempuri.org/AccountChartDomainService/GetAccountTranslationResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetAccountTranslationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAccountTranslation(int accId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<TranslationList> EndGetAccountTranslation(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetActVatByCompany", ReplyAction="http://tempuri.org/AccountChartDomainService/GetActVatByCompanyResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetActVatByCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetActVatByCompany(int compId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetActVatByCompany(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/AccountChartDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/AccountChartDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetDataSouceForSumFromCmb", ReplyAction="http://tempuri.org/AccountChartDomainService/GetDataSouceForSumFromCmbResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetDataSouceForSumFromCmbDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDataSouceForSumFromCmb(int compId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<FinanceAccount> EndGetDataSouceForSumFromCmb(System.IAsyncResult result);

            /// <remarks/>
            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/AccountChartDomainService/GetDataSourceForDimensionCmb", ReplyAction = "http://tempuri.org/AccountChartDomainService/GetDataSourceForDimensionCmbResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/AccountChartDomainService/GetDataSourceForDimensionCmbDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDataSourceForDimensionCmb(System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<Dimension> EndGetDataSourceForDimensionCmb(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetDimensionDetailNameList", ReplyAction="http://tempuri.org/AccountChartDomainService/GetDimensionDetailNameListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetDimensionDetailNameListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimensionDetailNameList(int dimNum, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<DimensionDetailNameList> EndGetDimensionDetailNameList(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetDimensionNameList", ReplyAction="http://tempuri.org/AccountChartDomainService/GetDimensionNameListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetDimensionNameListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimensionNameList(System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<GetDimensionNameListResult> EndGetDimensionNameList(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetDimenttionHeadlineShow", ReplyAction="http://tempuri.org/AccountChartDomainService/GetDimenttionHeadlineShowResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetDimenttionHeadlineShowDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimenttionHeadlineShow(System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<DimensionHeadlineShow> EndGetDimenttionHeadlineShow(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetEmployeeListBasic", ReplyAction="http://tempuri.org/AccountChartDomainService/GetEmployeeListBasicResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetEmployeeListBasicDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetEmployeeListBasic(System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetEmployeeListBasic(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinAccountPeriodBalanceResultFunction", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinAccountPeriodBalanceResultFunctionResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinAccountPeriodBalanceResultFunctionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetFinAccountPeriodBalanceResultFunction(int accId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<FinAccountPeriodBalanceListResult> EndGetFinAccountPeriodBalanceResultFunction(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinanceAccountByComIdAndAccountId", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinanceAccountByComIdAndAccountIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinanceAccountByComIdAndAccountIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetFinanceAccountByComIdAndAccountId(int compId, int accountId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<FinanceAccount> EndGetFinanceAccountByComIdAndAccountId(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinanceAccountsEx", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinanceAccountsExResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinanceAccountsExDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetFinanceAccountsEx(int compId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<FinanceAccountEx> EndGetFinanceAccountsEx(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinJournalPostingsDetails", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinJournalPostingsDetailsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinJournalPostingsDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetFinJournalPostingsDetails(int compid, int journalnumber, string vouchnumber, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<GetFinJournalPostingsDetailsResult> EndGetFinJournalPostingsDetails(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinJournalPostingsDetailsSummerized", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinJournalPostingsDetailsSummerizedResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinJournalPostingsDetailsSummerizedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetFinJournalPostingsDetailsSummerized(int compid, int journalnumber, string vouchnumber, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<GetFinJournalPostingsDetailsSummerizedResult> EndGetFinJournalPostingsDetailsSummerized(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinJournalPostingsDetailsUltraSummerized", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinJournalPostingsDetailsUltraSummerizedResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinJournalPostingsDetailsUltraSummerizedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetFinJournalPostingsDetailsUltraSummerized(int compid, int journalnumber, string vouchnumber, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<GetFinJournalPostingsDetailsUltraSummerizedResult> EndGetFinJournalPostingsDetailsUltraSummerized(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinPostingDimensionText", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinPostingDimensionTextResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinPostingDimensionTextDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetFinPostingDimensionText(int compId, int accId, System.DateTime dateStart, System.DateTime dateEnd, int index, int pageCount, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<FinPostingDimensionTextWithPrimoResult> EndGetFinPostingDimensionText(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinPostingDimensionTextCount", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinPostingDimensionTextCountResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinPostingDimensionTextCountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinPostingDimensionTextCount(int compId, int accId, System.DateTime dateStart, System.DateTime dateEnd, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            System.Nullable<long> EndGetFinPostingDimensionTextCount(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetFinPostingHistory", ReplyAction="http://tempuri.org/AccountChartDomainService/GetFinPostingHistoryResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetFinPostingHistoryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetFinPostingHistory(int compId, string accountNo, System.DateTime dateStart, System.DateTime dateEnd, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<FinPostingDimensionTextWithPrimoResult> EndGetFinPostingHistory(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetMessageByID", ReplyAction="http://tempuri.org/AccountChartDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/AccountChartDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/AccountChartDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetSalesTaxCode", ReplyAction="http://tempuri.org/AccountChartDomainService/GetSalesTaxCodeResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetSalesTaxCodeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetSalesTaxCode(System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetSalesTaxCode(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetSourceForAccTypeCmb", ReplyAction="http://tempuri.org/AccountChartDomainService/GetSourceForAccTypeCmbResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetSourceForAccTypeCmbDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetSourceForAccTypeCmb(System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<AccountType> EndGetSourceForAccTypeCmb(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetSourceForDimensionCmb", ReplyAction="http://tempuri.org/AccountChartDomainService/GetSourceForDimensionCmbResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetSourceForDimensionCmbDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetSourceForDimensionCmb(int compId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<FinDimSetup> EndGetSourceForDimensionCmb(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/GetSourceForLineStyleCmb", ReplyAction="http://tempuri.org/AccountChartDomainService/GetSourceForLineStyleCmbResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/GetSourceForLineStyleCmbDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetSourceForLineStyleCmb(System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetSourceForLineStyleCmb(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/LineStyle", ReplyAction="http://tempuri.org/AccountChartDomainService/LineStyleResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/LineStyleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginLineStyle(System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndLineStyle(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/SumTypeList", ReplyAction="http://tempuri.org/AccountChartDomainService/SumTypeListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/SumTypeListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginSumTypeList(int compId, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndSumTypeList(System.IAsyncResult result);
            
            /// <remarks/>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AccountChartDomainService/SubmitChanges", ReplyAction="http://tempuri.org/AccountChartDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AccountChartDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <remarks/>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
    #endregion
}
