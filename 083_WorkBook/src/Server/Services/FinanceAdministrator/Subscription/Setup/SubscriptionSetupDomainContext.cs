#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup {
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'SubscriptionSetupDomainService' DomainService.
    /// </summary>
    public sealed class SubscriptionSetupDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubscriptionSetupDomainContext"/> class.
        /// </summary>
        public SubscriptionSetupDomainContext() : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<ISubscriptionSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Subscription-Setup-SubscriptionSetupDomainServ" +
                            "ice.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubscriptionSetupDomainContext"/> class.
        /// </summary>
        public SubscriptionSetupDomainContext(System.Uri serviceUri) : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<ISubscriptionSetupDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubscriptionSetupDomainContext"/> class with the specified <see cref="global::System.ServiceModel.DomainServices.Client.DomainClient"/>.
        /// </summary>
        public SubscriptionSetupDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Act"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<Act> Acts {
            get {
                // Throws if SubscriptionSetupDomainContextEntityContainer has no set for Act. This
                // property depends on the CreateEntitySet call in that constructor.
                return this.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ArpAccount"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<ArpAccount> ArpAccounts {
            get {
                return this.EntityContainer.GetEntitySet<ArpAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<WorkBook.Server.BusinessLogic.PickList> PickLists {
            get {
                // The PickLists set receives results from three different queries. See the
                // container constructor.
                return this.EntityContainer.GetEntitySet<WorkBook.Server.BusinessLogic.PickList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Currency"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<Currency> Currencies {
            get {
                // Currencies is editable. Changes made here are sent by SubmitChanges.
                return this.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionDetailNameList"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<DimensionDetailNameList> DimensionDetailNameLists {
            get {
                return this.EntityContainer.GetEntitySet<DimensionDetailNameList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionSetupView"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<DimensionSetupView> DimensionSetupViews {
            get {
                return this.EntityContainer.GetEntitySet<DimensionSetupView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Lang"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<Lang> Langs {
            get {
                return this.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Sub"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<Sub> Subs {
            get {
                // Subs is the main editable set. GetSubs and GetSubsEx both load into it.
                return this.EntityContainer.GetEntitySet<Sub>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsAttribute"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<SubsAttribute> SubsAttributes {
            get {
                return this.EntityContainer.GetEntitySet<SubsAttribute>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsDeleveryType"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<SubsDeleveryType> SubsDeleveryTypes {
            get {
                return this.EntityContainer.GetEntitySet<SubsDeleveryType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetSubsDimensionsResult"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<GetSubsDimensionsResult> GetSubsDimensionsResults {
            get {
                // This set allows only removals. See the container constructor.
                return this.EntityContainer.GetEntitySet<GetSubsDimensionsResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsDim"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<SubsDim> SubsDims {
            get {
                return this.EntityContainer.GetEntitySet<SubsDim>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsItemDependent"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<SubsItemDependent> SubsItemDependents {
            get {
                return this.EntityContainer.GetEntitySet<SubsItemDependent>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsItemGroup"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<SubsItemGroup> SubsItemGroups {
            get {
                return this.EntityContainer.GetEntitySet<SubsItemGroup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsItemLang"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<SubsItemLang> SubsItemLangs {
            get {
                return this.EntityContainer.GetEntitySet<SubsItemLang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsItemListPrice"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<SubsItemListPrice> SubsItemListPrices {
            get {
                return this.EntityContainer.GetEntitySet<SubsItemListPrice>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsItemList"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<SubsItemList> SubsItemLists {
            get {
                return this.EntityContainer.GetEntitySet<SubsItemList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsItem"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<SubsItem> SubsItems {
            get {
                return this.EntityContainer.GetEntitySet<SubsItem>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsItem1"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<SubsItem1> SubsItem1s {
            get {
                // SubsItem1 is read-only, unlike SubsItems.
                return this.EntityContainer.GetEntitySet<SubsItem1>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsSeq"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<SubsSeq> SubsSeqs {
            get {
                return this.EntityContainer.GetEntitySet<SubsSeq>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Attribute"/> entities that can be retrieved using this context.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<Attribute> Attributes {
            get {
                // Attribute here is the entity type in this namespace, not System.Attribute. Both
                // names are in scope inside generic arguments.
                return this.EntityContainer.GetEntitySet<Attribute>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="Act"/> entities using the
        /// query associated with 'ActivityList'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Act> ActivityListQuery() {
            // ValidateMethod checks the operation name and parameters against the validation
            // attributes on this generated method. It throws before any request is sent if they
            // fail. The name passed must equal this method's own name.
            this.ValidateMethod("ActivityListQuery", null);
            // The query has no side effects (false) and is composable (true). Callers may add
            // Where, OrderBy, Skip or Take, and those are serialized and applied on the server.
            // Because there are no side effects, the request can go as an HTTP GET, matching the
            // WebGet attribute on the contract.
            return base.CreateQuery<Act>("ActivityList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="ArpAccount"/> entities using the
        /// query associated with 'CreditorList'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<ArpAccount> CreditorListQuery() {
            this.ValidateMethod("CreditorListQuery", null);
            // Creditors load into the read-only ArpAccounts set.
            return base.CreateQuery<ArpAccount>("CreditorList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the
        /// query associated with 'DimensionList'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.BusinessLogic.PickList> DimensionListQuery() {
            this.ValidateMethod("DimensionListQuery", null);
            // DimensionList results go to PickLists together with SubsDimList and SubsItemList.
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("DimensionList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="Currency"/> entities using the
        /// query associated with 'GetCurrencies'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Currency> GetCurrenciesQuery() {
            this.ValidateMethod("GetCurrenciesQuery", null);
            return base.CreateQuery<Currency>("GetCurrencies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="Currency"/> entities using the
        /// query associated with 'GetCurrencyList'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Currency> GetCurrencyListQuery() {
            // Both GetCurrencies and GetCurrencyList fill the same Currencies set. Loading both
            // merges their results by entity key rather than keeping two lists.
            this.ValidateMethod("GetCurrencyListQuery", null);
            return base.CreateQuery<Currency>("GetCurrencyList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="DimensionDetailNameList"/> entities using the
        /// query associated with 'GetDimensionDetailList'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<DimensionDetailNameList> GetDimensionDetailListQuery() {
            this.ValidateMethod("GetDimensionDetailListQuery", null);
            return base.CreateQuery<DimensionDetailNameList>("GetDimensionDetailList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="DimensionSetupView"/> entities using the
        /// query associated with 'GetDimensionSetupView'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<DimensionSetupView> GetDimensionSetupViewQuery(int subsId) {
            // Parameter names in the dictionary must equal the server query method's parameter
            // names ("subsId" here). A mismatch is not caught at compile time and fails when the
            // server binds the request.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("subsId", subsId);
            // Validation runs after the parameters are collected, so attribute rules on subsId are
            // checked before the query object exists.
            this.ValidateMethod("GetDimensionSetupViewQuery", parameters);
            return base.CreateQuery<DimensionSetupView>("GetDimensionSetupView", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="DimensionSetupView"/> entities using the
        /// query associated with 'GetDimensionSetupViews'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<DimensionSetupView> GetDimensionSetupViewsQuery() {
            // Loads into the same DimensionSetupViews set as the single-id variant. The set is
            // read-only on the client.
            this.ValidateMethod("GetDimensionSetupViewsQuery", null);
            return base.CreateQuery<DimensionSetupView>("GetDimensionSetupViews", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="Lang"/> entities using the
        /// query associated with 'GetLangs'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Lang> GetLangsQuery() {
            this.ValidateMethod("GetLangsQuery", null);
            return base.CreateQuery<Lang>("GetLangs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="Sub"/> entities using the
        /// query associated with 'GetSubs'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Sub> GetSubsQuery() {
            this.ValidateMethod("GetSubsQuery", null);
            return base.CreateQuery<Sub>("GetSubs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsAttribute"/> entities using the
        /// query associated with 'GetSubsAttributes'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsAttribute> GetSubsAttributesQuery() {
            this.ValidateMethod("GetSubsAttributesQuery", null);
            // Loads every SubsAttribute. GetSubsAttributesWithId loads a subset into the same set.
            return base.CreateQuery<SubsAttribute>("GetSubsAttributes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsAttribute"/> entities using the
        /// query associated with 'GetSubsAttributesWithId'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsAttribute> GetSubsAttributesWithIdQuery(int subId) {
            // This query and GetSubsDimsWithId use "subId", while others use "subsId". The names
            // must match the server parameters exactly and must not be unified on only one side.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("subId", subId);
            this.ValidateMethod("GetSubsAttributesWithIdQuery", parameters);
            return base.CreateQuery<SubsAttribute>("GetSubsAttributesWithId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsDeleveryType"/> entities using the
        /// query associated with 'GetSubsDeleveryTypes'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsDeleveryType> GetSubsDeleveryTypesQuery() {
            this.ValidateMethod("GetSubsDeleveryTypesQuery", null);
            return base.CreateQuery<SubsDeleveryType>("GetSubsDeleveryTypes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="GetSubsDimensionsResult"/> entities using the
        /// query associated with 'GetSubsDimension'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<GetSubsDimensionsResult> GetSubsDimensionQuery(System.Nullable<int> subsId) {
            // subsId is nullable here, unlike GetDimensionSetupView. Null is added to the
            // dictionary and sent as a missing value. The server query decides what an absent id
            // returns.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("subsId", subsId);
            this.ValidateMethod("GetSubsDimensionQuery", parameters);
            return base.CreateQuery<GetSubsDimensionsResult>("GetSubsDimension", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsDim"/> entities using the
        /// query associated with 'GetSubsDims'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsDim> GetSubsDimsQuery() {
            this.ValidateMethod("GetSubsDimsQuery", null);
            // Loads every SubsDim. The WithId variant below narrows the load by subId but writes
            // into the same set.
            return base.CreateQuery<SubsDim>("GetSubsDims", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsDim"/> entities using the
        /// query associated with 'GetSubsDimsWithId'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsDim> GetSubsDimsWithIdQuery(int subId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("subId", subId);
            this.ValidateMethod("GetSubsDimsWithIdQuery", parameters);
            return base.CreateQuery<SubsDim>("GetSubsDimsWithId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="Sub"/> entities using the
        /// query associated with 'GetSubsEx'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Sub> GetSubsExQuery(int current) {
            // "current" is passed through to the server unchanged. Its meaning is defined only by
            // the server query GetSubsEx.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("current", current);
            this.ValidateMethod("GetSubsExQuery", parameters);
            return base.CreateQuery<Sub>("GetSubsEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsItemDependent"/> entities using the
        /// query associated with 'GetSubsItemDependents'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsItemDependent> GetSubsItemDependentsQuery(int current) {
            // The same parameter name, "current", is reused by several queries. Each server method
            // binds it by name, so all of them must keep it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("current", current);
            this.ValidateMethod("GetSubsItemDependentsQuery", parameters);
            return base.CreateQuery<SubsItemDependent>("GetSubsItemDependents", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsItemGroup"/> entities using the
        /// query associated with 'GetSubsItemGroupsEx'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsItemGroup> GetSubsItemGroupsExQuery() {
            this.ValidateMethod("GetSubsItemGroupsExQuery", null);
            // There is no plain GetSubsItemGroups query here. This is the only way to load
            // SubsItemGroup.
            return base.CreateQuery<SubsItemGroup>("GetSubsItemGroupsEx", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsItemLang"/> entities using the
        /// query associated with 'GetSubsItemLangs'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsItemLang> GetSubsItemLangsQuery(int current) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("current", current);
            this.ValidateMethod("GetSubsItemLangsQuery", parameters);
            // The per-item languages are filtered by current on the server.
            return base.CreateQuery<SubsItemLang>("GetSubsItemLangs", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsItemListPrice"/> entities using the
        /// query associated with 'GetSubsItemListPrices'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsItemListPrice> GetSubsItemListPricesQuery(int current) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("current", current);
            this.ValidateMethod("GetSubsItemListPricesQuery", parameters);
            // The list prices are filtered by current on the server.
            return base.CreateQuery<SubsItemListPrice>("GetSubsItemListPrices", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsItemList"/> entities using the
        /// query associated with 'GetSubsItemLists'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsItemList> GetSubsItemListsQuery() {
            this.ValidateMethod("GetSubsItemListsQuery", null);
            // Unfiltered. See GetSubsItemListsByIdQuery for the subsId filter.
            return base.CreateQuery<SubsItemList>("GetSubsItemLists", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsItemList"/> entities using the
        /// query associated with 'GetSubsItemListsById'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsItemList> GetSubsItemListsByIdQuery(int subsId) {
            // Filters item lists by subsId on the server. The results land in the same
            // SubsItemLists set as the unfiltered GetSubsItemLists query, so entities from both
            // calls merge by key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("subsId", subsId);
            this.ValidateMethod("GetSubsItemListsByIdQuery", parameters);
            return base.CreateQuery<SubsItemList>("GetSubsItemListsById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsItem"/> entities using the
        /// query associated with 'GetSubsItems'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsItem> GetSubsItemsQuery() {
            this.ValidateMethod("GetSubsItemsQuery", null);
            // Unfiltered. GetSubsItemsEx takes a nullable current instead.
            return base.CreateQuery<SubsItem>("GetSubsItems", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsItem1"/> entities using the
        /// query associated with 'GetSubsItems1'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsItem1> GetSubsItems1Query(System.Nullable<int> current) {
            // current is nullable for GetSubsItems1 and GetSubsItemsEx but not for the other
            // "current" queries. Passing null is allowed here and nowhere else.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("current", current);
            this.ValidateMethod("GetSubsItems1Query", parameters);
            return base.CreateQuery<SubsItem1>("GetSubsItems1", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsItem"/> entities using the
        /// query associated with 'GetSubsItemsEx'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsItem> GetSubsItemsExQuery(System.Nullable<int> current) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("current", current);
            this.ValidateMethod("GetSubsItemsExQuery", parameters);
            // GetSubsItemsEx returns SubsItem, while GetSubsItems1 returns SubsItem1. They go to
            // different sets with different edit rights.
            return base.CreateQuery<SubsItem>("GetSubsItemsEx", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsSeq"/> entities using the
        /// query associated with 'GetSubsSeqs'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsSeq> GetSubsSeqsQuery() {
            this.ValidateMethod("GetSubsSeqsQuery", null);
            // Loads the editable SubsSeq set.
            return base.CreateQuery<SubsSeq>("GetSubsSeqs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="Lang"/> entities using the
        /// query associated with 'LanguageList'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Lang> LanguageListQuery() {
            // LanguageList and GetLangs both return Lang and share the Langs set.
            this.ValidateMethod("LanguageListQuery", null);
            return base.CreateQuery<Lang>("LanguageList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="Attribute"/> entities using the
        /// query associated with 'SubsAttributeList'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<Attribute> SubsAttributeListQuery() {
            this.ValidateMethod("SubsAttributeListQuery", null);
            // Attributes are read-only. They are loaded only by this query.
            return base.CreateQuery<Attribute>("SubsAttributeList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the
        /// query associated with 'SubsDimList'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.BusinessLogic.PickList> SubsDimListQuery() {
            // SubsDimList returns PickList, not SubsDim. The results go to PickLists and are
            // read-only, even though SubsDims itself is editable.
            this.ValidateMethod("SubsDimListQuery", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("SubsDimList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="WorkBook.Server.BusinessLogic.PickList"/> entities using the
        /// query associated with 'SubsItemList'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.BusinessLogic.PickList> SubsItemListQuery() {
            // SubsItemList, despite its name, returns PickList entities, not SubsItemList
            // entities. Do not confuse it with GetSubsItemListsQuery.
            this.ValidateMethod("SubsItemListQuery", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("SubsItemList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to query <see cref="SubsSeq"/> entities using the
        /// query associated with 'SubsSequenceList'.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<SubsSeq> SubsSequenceListQuery() {
            // SubsSequenceList and GetSubsSeqs both load SubsSeq into one editable set.
            this.ValidateMethod("SubsSequenceListQuery", null);
            return base.CreateQuery<SubsSeq>("SubsSequenceList", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8' operation.</param>
        /// <param name="callback">An optional callback. The callback will be exercised after the completion of the invoke operation.</param>
        /// <param name="userState">An optional object representing the state of the operation. This object will be returned via the OperationResult when the callback is exercised.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            // A new dictionary is built on each call, so concurrent invocations never share
            // parameter state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Invoke operations are marked as having side effects (true). They are therefore sent
            // as POST rather than GET, and the contract methods carry no WebGet attribute. The
            // callback runs when the operation completes, including on failure. It should check
            // HasError and call MarkErrorAsHandled, or the error is rethrown.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8' operation.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload has the same wire call as the one above, with no callback or
            // userState.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Without a callback, the caller must watch the returned InvokeOperation, for example
            // its Completed event. An unhandled error is thrown when the operation finishes.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8String' operation.</param>
        /// <param name="callback">An optional callback. The callback will be exercised after the completion of the invoke operation.</param>
        /// <param name="userState">An optional object representing the state of the operation. This object will be returned via the OperationResult when the callback is exercised.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Returns the conversion as a string, while ConvertTextBytesToUTF8 returns bytes. Both
            // send the whole byte array in one request, so message size limits on the binding cap
            // how large the data can be.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the 'ConvertTextBytesToUTF8String' operation.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The callback-less form of ConvertTextBytesToUTF8String. The caller must observe
            // completion and errors on the returned operation.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetBasicSetting' operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetBasicSetting' operation.</param>
        /// <param name="callback">An optional callback. The callback will be exercised after the completion of the invoke operation.</param>
        /// <param name="userState">An optional object representing the state of the operation. This object will be returned via the OperationResult when the callback is exercised.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // throwException is sent to the server as given. When it is false, the server's
            // handling of a missing setting decides the returned string. When it is true, the
            // failure arrives as an error on the InvokeOperation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The result is a string even for numeric settings. Callers parse it themselves and
            // must allow for null.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetBasicSetting' operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetBasicSetting' operation.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The callback-less form of GetBasicSetting. Errors surface when the operation
            // completes unless they are marked as handled.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="callback">An optional callback. The callback will be exercised after the completion of the invoke operation.</param>
        /// <param name="userState">An optional object representing the state of the operation. This object will be returned via the OperationResult when the callback is exercised.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Parameters are added in the server method's parameter order and bound by name.
            // compId selects the company whose setting is read.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the 'GetCompanySetting' operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the 'GetCompanySetting' operation.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The callback-less form of GetCompanySetting. The parameters are the same as above.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByID' operation.</param>
        /// <param name="callback">An optional callback. The callback will be exercised after the completion of the invoke operation.</param>
        /// <param name="userState">An optional object representing the state of the operation. This object will be returned via the OperationResult when the callback is exercised.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Looks up a message by numeric id, with the language chosen on the server. Use
            // GetMessageByIDWithLcid to pick the language explicitly.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByID' operation.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The callback-less form of GetMessageByID.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="callback">An optional callback. The callback will be exercised after the completion of the invoke operation.</param>
        /// <param name="userState">An optional object representing the state of the operation. This object will be returned via the OperationResult when the callback is exercised.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // lcid is sent to the server as a plain int for locale selection.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the 'GetMessageByIDWithLcid' operation.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The callback-less form of GetMessageByIDWithLcid.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the 'GetResourceSetting' operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the 'GetResourceSetting' operation.</param>
        /// <param name="callback">An optional callback. The callback will be exercised after the completion of the invoke operation.</param>
        /// <param name="userState">An optional object representing the state of the operation. This object will be returned via the OperationResult when the callback is exercised.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Both ids are plain ints passed to the server. Their valid ranges are set by the
            // server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the 'GetResourceSetting' operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the 'GetResourceSetting' operation.</param>
        /// <returns>An InvokeOperation that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The callback-less form of GetResourceSetting.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="global::System.ServiceModel.DomainServices.Client.EntityContainer"/> class for this <see cref="global::System.ServiceModel.DomainServices.Client.DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="global::System.ServiceModel.DomainServices.Client.EntityContainer"/> instance.</returns>
        protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // Called once by the DomainContext base to build the container that backs
            // EntityContainer. It must return a fresh container so that two contexts never share
            // tracked entities.
            return new SubscriptionSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the service contract implemented by the 'SubscriptionSetupDomainService' DomainService.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface ISubscriptionSetupDomainServiceContract {
            
            /// <summary>
            /// Every Action and ReplyAction uses the same namespace prefix as the server contract.
            /// Changing it on one side only breaks message dispatch for every operation.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/ActivityList", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/ActivityListResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/ActivityListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginActivityList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns a QueryResult that carries the root entities plus any
            /// included related entities. This is how types such as DimensionPx and LangPx can
            /// arrive without queries of their own.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndActivityList(System.IAsyncResult result);
            
            /// <summary>
            /// This contract entry has no WebGet, matching its side-effect flag, so the byte array
            /// travels in a POST body.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/ConvertTextBytesToUTF8Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/ConvertTextBytesToUTF8DomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/ConvertTextBytesToUTF8StringResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/ConvertTextBytesToUTF8StringDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/CreditorList", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/CreditorListResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/CreditorListDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginCreditorList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccount> EndCreditorList(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/DimensionList", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/DimensionListResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/DimensionListDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginDimensionList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndDimensionList(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetBasicSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetCompanySettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetCurrencies", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetCurrenciesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetCurrenciesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Currency> EndGetCurrencies(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetCurrencyList", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetCurrencyListResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetCurrencyListDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrencyList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Currency> EndGetCurrencyList(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetDimensionDetailList", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetDimensionDetailListResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetDimensionDetailListD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensionDetailList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<DimensionDetailNameList> EndGetDimensionDetailList(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetDimensionSetupView", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetDimensionSetupViewResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetDimensionSetupViewDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensionSetupView(int subsId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<DimensionSetupView> EndGetDimensionSetupView(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetDimensionSetupViews", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetDimensionSetupViewsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetDimensionSetupViewsD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensionSetupViews(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<DimensionSetupView> EndGetDimensionSetupViews(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetLangs", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetLangsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetLangsDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetLangs(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Lang> EndGetLangs(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetMessageByIDDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetMessageByIDWithLcidResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetMessageByIDWithLcidDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetResourceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetResourceSettingD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubs", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubs(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Sub> EndGetSubs(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsAttributes", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsAttributesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsAttributesDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsAttributes(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsAttribute> EndGetSubsAttributes(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsAttributesWithId", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsAttributesWithIdResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsAttributesWithI" +
                "dDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsAttributesWithId(int subId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsAttribute> EndGetSubsAttributesWithId(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDeleveryTypes", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDeleveryTypesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDeleveryTypesD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsDeleveryTypes(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsDeleveryType> EndGetSubsDeleveryTypes(System.IAsyncResult result);
            
            /// <summary>
            /// The nullable subsId in the contract must match the nullable parameter on the client
            /// method and on the server. Making one side non-nullable breaks serialization.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDimension", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDimensionResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDimensionDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsDimension(System.Nullable<int> subsId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<GetSubsDimensionsResult> EndGetSubsDimension(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDims", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDimsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDimsDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsDims(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsDim> EndGetSubsDims(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDimsWithId", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDimsWithIdResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsDimsWithIdDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsDimsWithId(int subId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsDim> EndGetSubsDimsWithId(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsEx", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsExResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsExDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsEx(int current, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Sub> EndGetSubsEx(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemDependents", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemDependentsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemDependentsD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsItemDependents(int current, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsItemDependent> EndGetSubsItemDependents(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemGroupsEx", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemGroupsExResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemGroupsExDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsItemGroupsEx(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsItemGroup> EndGetSubsItemGroupsEx(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemLangs", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemLangsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemLangsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsItemLangs(int current, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsItemLang> EndGetSubsItemLangs(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemListPrices", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemListPricesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemListPrices" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsItemListPrices(int current, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsItemListPrice> EndGetSubsItemListPrices(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemLists", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemListsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemListsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsItemLists(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsItemList> EndGetSubsItemLists(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemListsById", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemListsByIdResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemListsByI" +
                "dDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsItemListsById(int subsId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsItemList> EndGetSubsItemListsById(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItems", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemsDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsItems(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsItem> EndGetSubsItems(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItems1", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItems1Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItems1Doma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsItems1(System.Nullable<int> current, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsItem1> EndGetSubsItems1(System.IAsyncResult result);
            
            /// <summary>
            /// Nullable current here must stay aligned with GetSubsItemsExQuery above.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemsEx", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemsExResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsItemsExDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsItemsEx(System.Nullable<int> current, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsItem> EndGetSubsItemsEx(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsSeqs", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/GetSubsSeqsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/GetSubsSeqsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsSeqs(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsSeq> EndGetSubsSeqs(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/LanguageList", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/LanguageListResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/LanguageListDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginLanguageList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Lang> EndLanguageList(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/SubsAttributeList", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/SubsAttributeListResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/SubsAttributeListD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginSubsAttributeList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Attribute> EndSubsAttributeList(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/SubsDimList", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/SubsDimListResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/SubsDimListDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginSubsDimList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndSubsDimList(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/SubsItemList", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/SubsItemListResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/SubsItemListDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginSubsItemList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndSubsItemList(System.IAsyncResult result);
            
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/SubsSequenceList", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/SubsSequenceListResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/SubsSequenceListD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginSubsSequenceList(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<SubsSeq> EndSubsSequenceList(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries every pending add, edit and remove across all editable sets in
            /// one call. If the server rejects one entry, the returned change set carries the
            /// errors and the client keeps its pending changes. The Action strings must match the
            /// server side exactly, or WCF cannot route the message.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubscriptionSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SubscriptionSetupDomainService/SubmitChangesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubscriptionSetupDomainService/SubmitChangesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned ChangeSetEntry list carries server-generated values, such as new keys
            /// and concurrency members, back to the client entities. Errors are reported per entry
            /// rather than only as an exception.
            /// </summary>
            System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The entity container holding the entity sets of the <see cref="SubscriptionSetupDomainContext"/>.
        /// </summary>
        internal sealed class SubscriptionSetupDomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// The sets created here decide which entity types this context can hold and what may
            /// be changed on the client. GetEntitySet&lt;T&gt;() in the properties above throws for
            /// any type not registered here. Every property getter therefore depends on a matching
            /// CreateEntitySet line. The EntitySetOperations flag is enforced on the client before
            /// SubmitChanges ever reaches the server. Widening a flag without a matching server
            /// insert, update or delete method makes the submit fail on the server instead.
            /// </summary>
            public SubscriptionSetupDomainContextEntityContainer() {
                // PickList is shared by DimensionList, SubsDimList and SubsItemList. All three
                // queries load into this one set, so results from one list can sit beside entities
                // from another unless the caller filters or clears them. The set is read-only.
                this.CreateEntitySet<WorkBook.Server.BusinessLogic.PickList>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Act>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<ArpAccount>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<Attribute>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Currency is created with All, so the client may add, edit and remove currencies
                // and send those changes through SubmitChanges. Lowering this to None makes any
                // client-side Add or Remove on Currencies throw InvalidOperationException. Check
                // every screen that edits currencies before changing it.
                this.CreateEntitySet<Currency>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<DimensionDetailNameList>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // DimensionPx has a set here but no public property on the context. It is
                // reachable only through EntityContainer.GetEntitySet<DimensionPx>(), usually
                // because related entities arrive with other query results. Removing this line
                // makes any load that returns DimensionPx fail, because the container has no set
                // to hold them.
                this.CreateEntitySet<DimensionPx>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<DimensionSetupView>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // GetSubsDimensionsResult allows only Remove. Rows from GetSubsDimension can be
                // deleted on the client but not added or edited. An Add, or a property change
                // tracked as an edit, throws InvalidOperationException. Submitting only sends
                // delete entries for this type.
                this.CreateEntitySet<GetSubsDimensionsResult>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove);
                this.CreateEntitySet<Lang>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                // LangPx, like DimensionPx, has no typed property on the context but still needs a
                // set. Otherwise entities of this type that come back with another query cannot be
                // attached. It is read-only (None).
                this.CreateEntitySet<LangPx>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Sub, SubsAttribute, SubsDeleveryType, SubsDim and the SubsItem family are fully
                // editable. Their changes are all gathered into a single change set by
                // SubmitChanges, which goes to the server's SubmitChanges operation in one
                // request.
                this.CreateEntitySet<Sub>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<SubsAttribute>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<SubsDeleveryType>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<SubsDim>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<SubsItem>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                // SubsItem1 is read-only, while SubsItem (above) allows All. Edits must go through
                // SubsItem entities. Changing a SubsItem1 entity throws on the client.
                this.CreateEntitySet<SubsItem1>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<SubsItemDependent>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<SubsItemGroup>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<SubsItemLang>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<SubsItemList>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<SubsItemListPrice>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                // SubsSeq is the last editable set. The order of CreateEntitySet calls does not
                // affect behavior, but every entity type the service can return must appear here.
                this.CreateEntitySet<SubsSeq>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
            }
        }
    }
}
